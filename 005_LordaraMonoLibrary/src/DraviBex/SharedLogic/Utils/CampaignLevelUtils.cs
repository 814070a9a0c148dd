/*
 * Extension methods that copy a campaign level's bonus fields into SchoolBonuses and
 * AdditionEffects objects and build its display number.
 */
namespace DraviBex.SharedLogic.Utils
{
    using DraviBex.SharedLogic.Defs;
    using DraviBex.SharedLogic.Entities;

    public static class CampaignLevelUtils
	{
		public static SchoolBonuses GetSchoolBonuses(this CampaignLevelDef def)
		{
			return new SchoolBonuses
			{
				Banner = def.BannerBonus,
				Body = def.BodyBonus,
				Head = def.HeadBonus,
				Legs = def.LegsBonus,
				Weapon = def.WeaponBonus
			};
		}

		public static AdditionEffects GetAdditionEffects(this CampaignLevelDef def)
		{
			return new AdditionEffects
			{
				Attack = def.AdditionAttack,
				Energy = def.AdditionEnergy,
				Protection = def.AdditionProtection,
				Power = def.BotPower,
				SchoolBonuses = def.GetSchoolBonuses()
			};
		}

		public static string NumberLevel(this CampaignLevelDef def, SharedLogicCore sharedLogicCore)
		{
			// Tier position (1-based), a dot, then the level's position among that tier's levels;
			// e.g. second tier, third level gives "2.3". A failed match yields index -1, so that
			// part shows 0.
			return $"{sharedLogicCore.Defs.LevelTiers.FindIndex(x => x.Tier == def.Tier) + 1}.{sharedLogicCore.Defs.LevelDefs.FindAll(x => x.Tier == def.Tier).FindIndex(x => x.Id == def.Id) + 1}";
		}
	}
}

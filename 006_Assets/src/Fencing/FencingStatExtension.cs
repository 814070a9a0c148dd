using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using UnityDI;

namespace Fencing
{
	/// <summary>The analytics events the backends (FencingStatsBase) share: their names and parameters, made from the game's values.</summary>
	public class FencingStatExtension
	{
		public List<LogModel> GetLogBattleResult(BattleStatisticsContainer container)
		{
			return new List<LogModel>
			{
				new LogModel("AmountOfFight"),
				new LogModel("AmountFightWithStyle_" + container.StyleDef.Id),
				new LogModel("AmountOfAttackAction", Params("count", container.AmountOfAttackAction)),
				new LogModel("AmountOfDefendAction", Params("count", container.AmountOfDefendAction)),
				new LogModel("AmountOfSpecialAction", Params("count", container.AmountOfSpecialAction)),
				new LogModel("DistanceTraveled", Params("distance", (int) container.GetDistanceTraveled)),
				new LogModel(container.IsWin ? "AmountOfFightWon" : "AmountOfFightLoose", Params("number", container.NumberLevel)),
			};
		}

		public List<LogModel> GetLogStartFight(int level)
		{
			return new List<LogModel> {new LogModel("StartFight", Params("level", level))};
		}

		/// <summary>A fight started on a level not won yet, or on one won before.</summary>
		public List<LogModel> GetStateStartFight(SharedLogicCore sharedLogicCore, S.EventState eventState, int level, S.CampaignTier tier)
		{
			var parameters = Params("level", level);
			parameters["cityNumber"] = GetTierIndex(sharedLogicCore, tier).ToString();
			switch (eventState)
			{
				case S.EventState.Opened:
					return new List<LogModel> {new LogModel("StartUncompletedFight", parameters)};
				case S.EventState.Passed:
					return new List<LogModel> {new LogModel("StartCompletedFight", parameters), new LogModel("AmountOfStartCompletedFight")};
				default:
					return new List<LogModel>();
			}
		}

		public string GetLogBuyMoney(S.MoneyType moneyType)
		{
			switch (moneyType)
			{
				case S.MoneyType.MoneyTypeReal:
					return "AmountOfBuyHardMoney";
				case S.MoneyType.MoneyTypeIngame:
					return "AmountOfBuySoftMoney";
				default:
					return null;
			}
		}

		public List<LogModel> GetLogTransitionEquipment(Transition transition)
		{
			return GetLogTransition("TransitionInEquipment", transition);
		}

		public List<LogModel> GetLogTransitionStyle(Transition transition)
		{
			return GetLogTransition("TransitionInStyle", transition);
		}

		public List<LogModel> GetLogTransitionShop(Transition transition)
		{
			return GetLogTransition("TransitionInShop", transition);
		}

		public List<LogModel> GetLogMessageByPhase(string idMessage)
		{
			return new List<LogModel> {new LogModel("EventMessage", new Dictionary<string, string> {{"IdMessage", idMessage}})};
		}

		public List<LogModel> GetLogAmountOfUncompletedFightWon(SharedLogicCore sharedLogicCore, int level, S.CampaignTier tier)
		{
			var parameters = Params("fightNumber", level);
			parameters["cityNumber"] = GetTierIndex(sharedLogicCore, tier).ToString();
			return new List<LogModel> {new LogModel("AmountOfUncompletedFightWon", parameters)};
		}

		/// <summary>The school a style belongs to; none for the styles outside the schools.</summary>
		public string GetSchoolName(S.StyleSchoolType school)
		{
			return school == S.StyleSchoolType.NoneStyle ? null : school.ToString();
		}

		public string GetLogWonLevel(int level)
		{
			return "WonLevel_" + level;
		}

		/// <summary>The city's number (1 for the first tier of the campaign).</summary>
		public static int GetTierIndex(SharedLogicCore sharedLogicCore, S.CampaignTier tier)
		{
			return sharedLogicCore.Defs.LevelTiers.FindIndex(x => x.Tier == tier) + 1;
		}

		/// <summary>
		/// A tower fight's level: its floor (1 for the first) in its mode's tower, the expert tower's floors counted
		/// after the normal tower's (a tower is TowerFights fights, as its screens count them).
		/// </summary>
		public static int GetTowerLevel(S.MkTowerMode mode, int totalWins, int contestsInTowerLevel)
		{
			const int TowerFights = 12;
			var floor = totalWins / contestsInTowerLevel + 1;
			return mode == S.MkTowerMode.Expert ? floor + TowerFights / contestsInTowerLevel : floor;
		}

		public static string GetIdScreen(GoToScreenId screenId)
		{
			return screenId.ToString();
		}

		/// <summary>The booster package a card drop comes from; none for drops that are no package (rewards).</summary>
		public static string GetNameBusterPack(string cardDropId)
		{
			var package = ContainerHolder.Container.Resolve<Definitions>().CardPackage.Find(x => x.SetId == cardDropId);
			return package == null ? null : package.Id;
		}

		/// <summary>The cards a package gave: item card ids and money amounts.</summary>
		public static string GetBusterPackInfo(List<Card> cards)
		{
			return string.Join(",", cards.Select(card => card.Item != null ? card.Item.ItemCardDef.Id
				: card.AnyMoney != null ? card.AnyMoney.moneyType + "_" + card.AnyMoney.value : string.Empty));
		}

		private static List<LogModel> GetLogTransition(string log, Transition transition)
		{
			return new List<LogModel> {new LogModel(log, new Dictionary<string, string> {{"from", transition.ToString()}})};
		}

		private static Dictionary<string, string> Params(string name, int value)
		{
			return new Dictionary<string, string> {{name, value.ToString()}};
		}
	}
}

/*
 * Gives read access to the player state held by a SharedLogicCore. Most members read State
 * directly. The list members and the whole-state member pass their values through
 * FencingSerializer.Clone. Banner looks up the equipped banner card through the ItemCardModule in
 * the core's Context.
 */
namespace DraviBex.SharedLogic.Modules
{
	using System.Collections.Generic;
	using System.Linq;
	using DraviBex.SharedLogic.Defs;
	using DraviBex.FencingSerialization;

	public class Queries
	{
		private SharedLogicCore _sharedLogicCore;

		public Queries(SharedLogicCore sharedLogicCore)
		{
			_sharedLogicCore = sharedLogicCore;
		}

		public int UserId
		{
			get { return _sharedLogicCore.State.UserId; }
		}

		public List<S.BattleActionState> OpenedActions
		{
			get { return FencingSerializer.Clone(_sharedLogicCore.State.OpenedActions); }
		}

		public S.PlayerChar Gender
		{
			get { return _sharedLogicCore.State.Character; }
		}

		public string PlayerName
		{
			get { return (string) _sharedLogicCore.State.Name.Clone(); }
		}

		public string Country
		{
			get { return (string) _sharedLogicCore.State.Country.Clone(); }
		}

		public string Banner
		{
			get
			{
				ItemCardDef itemCardDef = _sharedLogicCore.Context.ItemCardModule.GetEquippedCardDefByType(S.ItemCardType.Banner);
				// With no banner card equipped, the getter logs a message and returns an empty
				// string rather than null.
				if (itemCardDef == null)
				{
					_sharedLogicCore.Log("You don't have any BannerCards as equipped");
					return string.Empty;
				}

				return itemCardDef.ItemId;
			}
		}

		public List<S.QuestState> QuestStates
		{
			get { return FencingSerializer.Clone(_sharedLogicCore.State.QuestState); }
		}

		public List<S.QuestState> PvpQuestStates
		{
			get
			{
				List<S.QuestState> questStates = QuestStates;
				// Keeps only states whose def is a PvP quest. First throws if a state's Id has no
				// entry in Defs.Quests.
				return questStates.Where(state => _sharedLogicCore.Defs.Quests.First(def=>def.Id == state.Id).QuestClass == S.QuestClass.PvpQuest).ToList();
			}
		}

		public S.EloRatingGameResult LastBattleResult
		{
			get { return _sharedLogicCore.State.QuestLogicData.LastGameResult; }
		}

		public S.SportsmanState DebugSportsmanState
		{
			get { return FencingSerializer.Clone(_sharedLogicCore.State); }
		}

		public bool IsEventTypePlayed(S.CampaignEventType eventType)
		{
			return _sharedLogicCore.State.EventTypes.Contains(eventType);
		}

		public bool IsUnlockTierSequenceActive()
		{
			return _sharedLogicCore.State.IsUnlockTierSequenceActive;
		}

		public int AchievementPoints
		{
			get { return _sharedLogicCore.State.AchievementPoints; }
		}

		public bool IsStatisticFlagSet(int flag)
		{
			// Flags are plain ints, checked only for membership in StatisticFlags.
			return _sharedLogicCore.State.StatisticFlags.Contains(flag);
		}
	}
}

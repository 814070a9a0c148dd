/*
 * Tracks the progress of the quests held in the shared state's QuestState list and settles their
 * completion. Events from other modules and internal calls from battle logic feed counters through
 * IncrementCompletedCounter or AddCompletedCounter. These raise Completed, report it through
 * OnQuestCompletedIncrement, then run CheckCompletion. CheckCompletion skips quests still inside
 * the eight-hour cooldown after their Timestamp, and otherwise calls CompleteQuest once Completed
 * reaches the def's Amount. CompleteQuest swaps finished PvP contracts for random new ones,
 * removes finished style-group quests, and registers completion once, paying revenue automatically
 * when the def asks for it.
 */
namespace DraviBex.SharedLogic.Modules
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using DraviBex.SharedLogic.Defs;
	using DraviBex.SharedLogic.Utils;

	/// <summary>
	/// QuestModule contains functions that raise states of quests from <see cref="SharedLogicCore.State"/>. While quest state raises
	/// up to <see cref="QuestDef.Amount"/> then quest marks as completed.
	/// </summary>
	public class QuestModule
	{
		private readonly SharedLogicCore _sharedLogicCore;
		
		/// <summary>
		/// Number of PvP contracts that RerollContracts puts into the state.
		/// </summary>
		private const int ContractCount = 3;
		private const string FacebookPvpFriendLevel = "facebook_pvp_friend";
		private readonly TutorialModule _tutorialModule;
		private DuelModule _duelModule;

		/// <summary>
		/// Call when quest is completed
		/// </summary>
		public event Action<QuestDef> OnQuestCompleted;

		/// <summary>
		/// These delegates start as empty lambdas so they can be invoked without null checks.
		/// Assigning to them, rather than adding, replaces the empty handler.
		/// </summary>
		public Action<string> OnNewQuest = delegate { };
		public Action<string, int> OnQuestCompletedIncrement = delegate { };
		public Action OnListChanged = delegate { };
		public Action<string> OnLockerUnlocked = delegate { };
		public Action<string> OnPropertyOwned = delegate { };
		public Action<string> OnUnlockedStyle = delegate { };

		/// <summary>
		/// Subscriptions to the other modules' events are made here, so the module reacts to them
		/// only after construction. styleModule and lockerModule are accepted but not stored;
		/// StyleModule is later reached through the core's Context.
		/// </summary>
		public QuestModule(
			SharedLogicCore sharedLogicCore,
			StyleModule styleModule,
			LeaguesModule leaguesModule, 
			ClubModule clubModule, 
			PropertyModule propertyModule,
			LockerModule lockerModule,
			TutorialModule tutorialModule,
			CampaignModule campaignModule,
			PlayerStatisticsModule statisticsModule,
			DuelModule duelModule)
		{
			_sharedLogicCore = sharedLogicCore;
			
			leaguesModule.EventIncreaseLeague += NewLeagueReached;
			clubModule.OnMissionCompleted += OnMissionCompleted;
			propertyModule.OnBuyStyle += OnBuyStyle;
			
			_tutorialModule = tutorialModule;
			_tutorialModule.OnActionLearned += OnActionLearned;
			
			statisticsModule.OnWinWithNewStyle += OnWinWithNewStyle;

			campaignModule.NewCityUnlocked += OnNewCityUnlocked;
			campaignModule.OnEventCompleted += EventCompleted;

			_duelModule = duelModule;
			_duelModule.EventDuelWin += DuelWin;
		}

		private void DuelWin(DateTime timestamp)
		{
			IncrementCompletedCounter(S.QuestType.QuestPvpWin, timestamp);
		}

		private void OnWinWithNewStyle()
		{
			// Triggers that carry no command time use AchievementDefaultTimestamp instead.
			IncrementCompletedCounter(S.QuestType.QuestUseManyStyles, AchievementDefaultTimestamp);
		}

		private void OnActionLearned(S.TutorialActionFlags tutorialActionFlags)
		{
			// Each call adds one step, but only while every tutorial action is learned.
			IncrementCompletedCounter(questDef => questDef.QuestType == S.QuestType.QuestOpenAllActions && _tutorialModule.IsAllActionLearned, AchievementDefaultTimestamp);
		}

		private void OnBuyStyle(string propertyId)
		{
			// First throws if no style uses this property, the indexer throws if its quest id is
			// unknown, and GetQuestState throws if the quest is no longer in the state.
			var styleDef = _sharedLogicCore.Defs.Styles.First(x => x.PropertyId == propertyId);
			var questDef = _sharedLogicCore.Defs.QuestsById[styleDef.QuestId];
			var state = GetQuestState(questDef.Id);

			// Buying the style registers the quest as complete without comparing Completed with
			// Amount. The flag limits revenue and OnQuestCompleted to one time per quest state.
			if (!state.CompleteRegistred)
			{
				state.CompleteRegistred = true;
				if (questDef.AutoRevenue)
					GiveRevenue(questDef, AchievementDefaultTimestamp);
				OnQuestCompleted?.Invoke(questDef);
			}

			// The quest is removed and the style opened whether or not it had already been
			// registered.
			RemoveQuest(questDef.Id);
			_sharedLogicCore.Context.StyleModule.OpenStyle(styleDef.Id);
		}

		internal void ChangeStateStyle(string id, S.ItemStyleState state)
		{
			var style = _sharedLogicCore.State.StateStyles.First(x => x.Id == id);
			if (style == null)
			{
				throw new Exception("Styles nothing found on StateStyles");
			}
			
			style.StateStyle = state;
		}

		private void OnMissionCompleted(string s)
		{
			IncrementCompletedCounter(S.QuestType.QuestFinishClubMission, AchievementDefaultTimestamp);
		}

		private void NewLeagueReached(string leagueNumber, DateTime dateTime)
		{
			IncrementCompletedCounter(S.QuestType.ReachLevel, dateTime);
		}

		internal void OnSuperFastAttack(DateTime time)
		{
			IncrementCompletedCounter(S.QuestType.SuperFastAttack, time);
		}
		
		internal void CheckSuperFastAttack(int counterSuperFastAttack, DateTime time)
		{
			AddCompletedCounter(S.QuestType.SuperFastAttack, counterSuperFastAttack, time);
		}

		private void EventCompleted(DateTime time)
		{
			var questStates = _sharedLogicCore.State.QuestState;
			// ForeachQuest passes indices, so questStates[i] is the state that produced questDef.
			ForeachQuest((questDef, i) =>
			{
				if (questDef.QuestType == S.QuestType.QuestFinishEvent)
					IncrementCompletedCounter(questStates[i], questDef, time);
			});
		}

		private void OnNewCityUnlocked(S.CampaignTier newTier, DateTime time)
		{
			var questStates = _sharedLogicCore.State.QuestState;
			ForeachQuest((questDef, i) =>
			{
				if (questDef.QuestType == S.QuestType.ReachCity)
					IncrementCompletedCounter(questStates[i], questDef, time);
			});
		}
   
		private void ForeachQuest(Action<QuestDef, int> action)
		{
			var state = _sharedLogicCore.State.QuestState;
			// Walks from the last entry down. If the callback removes the entry at i, such as a
			// finished style quest, the entries still to be visited keep their indices. A replaced
			// PvP contract is inserted back at the same index.
			for (var i = state.Count - 1; i >= 0; i--)
			{
				var quest = _sharedLogicCore.Defs.QuestsById[state[i].Id];
				action.Invoke(quest, i);
			}
		}

		internal void RegisterBattleAction(string levelId, S.BattleActionType action, bool isFirst, DateTime time)
		{
			// Recorded before the loop, so it is kept even when every quest is then skipped.
			_sharedLogicCore.State.QuestLogicData.LastUsedAction = action;
			// First throws if no ActionDef has this type.
			var actionFamily = _sharedLogicCore.Defs.ActionDefs.First(x => x.Type == action).Family;
			var quests = _sharedLogicCore.State.QuestState;

			for (var i=0; i<quests.Count; i++)
			{
				var quest = _sharedLogicCore.Defs.QuestsById[quests[i].Id];
				// PvP contracts progress only on levels in the PvP campaign section; other quest
				// classes count on any level.
				if (quest.QuestClass == S.QuestClass.PvpQuest && !IsPVPLevel(levelId))
				{
					continue;
				}

				// A quest matches at most one branch and gains one step per call. Action-use
				// quests match by the family of the action used; first-attack quests match only
				// when isFirst is set.
				if (quest.QuestType == S.QuestType.BattleActionUse && quest.BattleActionFamily == actionFamily)
				{
					IncrementCompletedCounter(quests[i], quest, time);
				}
				else if (quest.QuestType == S.QuestType.QuestFirstAttack && isFirst)
				{
					IncrementCompletedCounter(quests[i], quest, time);
				}
			}
		}

		private bool IsPVPLevel(string levelId)
		{
			// First throws if levelId has no LevelDef.
			var levelDef = _sharedLogicCore.Defs.LevelDefs.First(x => x.Id == levelId);
			return levelDef.CampaignSection == S.CampaignSection.CampaignSectionPVP;
		}

		internal void ProcessResults(S.CommandPvpProcessResults cmd, DateTime time)
		{
			// Only stores the result, which Queries.LastBattleResult reads; no quest counter
			// changes here.
			_sharedLogicCore.State.QuestLogicData.LastGameResult = cmd.Result;
		}

		private void AddCompletedCounter(S.QuestType questType, int counter, DateTime timeStamp)
		{
			AddCompletedCounter(def => def.QuestType == questType, counter, timeStamp);
		}

		private void AddCompletedCounter(Func<QuestDef, bool> questChecker, int counter, DateTime time)
		{
			// Iterates over a snapshot because a completion can remove or replace entries in
			// QuestState.
			foreach (var state in _sharedLogicCore.State.QuestState.ToList())
			{
				var def = _sharedLogicCore.Defs.QuestsById[state.Id];
				if (questChecker.Invoke(def))
					AddCompletedCounter(state, def, counter, time);
			}
		}

		private void AddCompletedCounter(S.QuestState state, QuestDef def, int counter, DateTime time)
		{
			// Adds the whole counter at once, so Completed can pass Amount. For example, Amount
			// 10, Completed 8 and counter 5 leave 13.
			state.Completed += counter;

			OnQuestCompletedIncrement(state.Id, state.Completed);
			CheckCompletion(time, state, def);
		}

		/// <summary>Return false if value already zero</summary>
		private bool ResetCompletedCounter(S.QuestState questState)
		{
			var oldProgress = questState.Completed != 0;
			questState.Completed = 0;

			return oldProgress;
		}

		private void IncrementCompletedCounter(S.QuestType questType, DateTime time)
		{
			IncrementCompletedCounter(def => def.QuestType == questType, time);
		}

		private void IncrementCompletedCounter(Func<QuestDef, bool> questChecker, DateTime time)
		{
			foreach (var state in _sharedLogicCore.State.QuestState.ToList())
			{
				var def = _sharedLogicCore.Defs.QuestsById[state.Id];
				if (questChecker.Invoke(def))
					IncrementCompletedCounter(state, def, time);
			}
		}

		/// <summary>
		/// This variant's checker also sees the state, for conditions that depend on the current
		/// count.
		/// </summary>
		private void IncrementCompletedCounter(Func<QuestDef, S.QuestState, bool> questChecker, DateTime time)
		{
			foreach (var state in _sharedLogicCore.State.QuestState.ToList())
			{
				var def = _sharedLogicCore.Defs.QuestsById[state.Id];
				if (questChecker.Invoke(def, state))
					IncrementCompletedCounter(state, def, time);
			}
		}

		private bool IncrementCompletedCounter(S.QuestState state, QuestDef def, DateTime time)
		{
			// Always advances by exactly one, and the method always returns true.
			state.Completed++;

			OnQuestCompletedIncrement(state.Id, state.Completed);
			CheckCompletion(time, state, def);

			return true;
		}

		private void CheckCompletion(DateTime time, S.QuestState questState, QuestDef questDef)
		{
			// During cooldown the counter still grows but completion waits. The check is >=, so
			// the first increment after the cooldown completes an overdue quest.
			if (IsQuestInCooldown(time, questState))
				return;
			if (questState.Completed >= questDef.Amount)
				CompleteQuest(questDef.Id, time);
		}

		private bool IsQuestInCooldown(DateTime time, S.QuestState quest)
		{
			// Timestamp is stored in ticks. With Timestamp t, times before t plus 8 hours are in
			// cooldown; exactly t plus 8 hours is not.
			var previousTime = new DateTime(quest.Timestamp) + QuestCooldown;
			return time < previousTime;
		}

		internal void IncreaseCompletedNumber(string questId, int delta)
		{
			var state = GetQuestState(questId);

			// Adds delta without raising OnQuestCompletedIncrement or checking completion.
			// GetQuestState throws if the quest is absent.
			state.Completed += delta;
		}

		/// <summary>
		/// Completes quest and gives revenue if it was'not given earlier.
		/// </summary>
		/// <param name="questId">Quest identifier.</param>
		internal void CompleteQuest(string questId, DateTime time)
		{
			var questState = GetQuestState(questId);
			var questDef = _sharedLogicCore.Defs.QuestsById[questState.Id];
			
			// Callers must already have brought Completed up to Amount; CheckCompletion does this
			// before calling.
			if (questState.Completed < questDef.Amount)
			{
				throw new Exception("Can't complete quest with id = " + questId
					+ " questState.Completed: " + questState.Completed
					+ " questDef.Amount: " + questDef.Amount);
			}
			
			if (questDef.QuestClass == S.QuestClass.PvpQuest)
			{
				// The finished contract's slot gets a random new PvP quest. Finishing it also
				// counts one step toward QuestFinishPvpQuests quests, which can complete in turn.
				ReplaceQuestOnNewRandom(questId, time);
				IncrementCompletedCounter(S.QuestType.QuestFinishPvpQuests, time);
			}
			else if (questDef.QuestClass == S.QuestClass.StyleGroupQuest)
			{
				// A style-group quest may have no linked style; in that case it is only removed.
				var styleDef = _sharedLogicCore.Defs.Styles.FirstOrDefault(x => x.QuestId == questDef.Id);
				if (styleDef != null)
				{
					OnUnlockedStyle.Invoke(styleDef.Id);
					_sharedLogicCore.Context.StyleModule.OpenStyle(styleDef.Id);
				}

				RemoveQuest(questId);
			}

			// questState still refers to the object fetched before any replacement or removal. The
			// one-time registration and automatic revenue therefore apply to the finished quest
			// even after it has left the list.
			if (!questState.CompleteRegistred)
			{
				questState.CompleteRegistred = true;
				if (questDef.AutoRevenue)
					GiveRevenue(questDef, time);
				OnQuestCompleted?.Invoke(questDef);
			}
		}

		/// <summary>
		/// Gets revenue after quest completion
		/// </summary>
		/// <param name="questId">Quest identifier.</param>
		internal void GetQuestRevenue(string questId, DateTime dateTime)
		{
			var questState = GetQuestState(questId);
			// RevenueUsed makes this a one-time payout per quest state.
			if (questState.RevenueUsed) return;
			questState.RevenueUsed = true;
			var questDef = _sharedLogicCore.Defs.Quests.First(x => x.Id == questState.Id);
			
			GiveRevenue(questDef, dateTime);

			// A revenue entry carrying a QuestId chains to a follow-up quest. If that quest's
			// state is present, it is set to this quest's surplus and checked for completion; for
			// example, Completed 12 with Amount 10 gives 2. Then this quest is removed.
			var revenueDefs = _sharedLogicCore.Defs.Revenues.Where(x => x.Id == questDef.RevenueId);
			var questRevenue = revenueDefs.FirstOrDefault(x => !string.IsNullOrEmpty(x.QuestId));
			if (questRevenue != null) 
			{
				var nextQuestState = _sharedLogicCore.State.QuestState.FirstOrDefault(x => x.Id == questRevenue.QuestId);
				if (nextQuestState != null)
				{
					// Assigns rather than adds, so any progress the follow-up already had is
					// replaced.
					nextQuestState.Completed = questState.Completed - questDef.Amount;
					OnQuestCompletedIncrement(nextQuestState.Id, nextQuestState.Completed);
					CheckCompletion(dateTime, nextQuestState, _sharedLogicCore.Defs.QuestsById[nextQuestState.Id]);
				}

				RemoveQuest(questId);
			}
		}

		private void RemoveQuest(string questId)
		{
			var quest = _sharedLogicCore.State.QuestState.FirstOrDefault(x => x.Id == questId);
			// If the id is absent, FirstOrDefault yields null; List.Remove of null then finds
			// nothing and the list stays unchanged.
			_sharedLogicCore.State.QuestState.Remove(quest);
		}

		internal void ReplaceQuestOnNewRandom(string questId, DateTime time)
		{
			var defs = _sharedLogicCore.Defs.Quests.Where(x => _sharedLogicCore.State.QuestState.All(q => q.Id != x.Id && x.QuestClass == S.QuestClass.PvpQuest)).ToArray();

			var questState = _sharedLogicCore.State.QuestState.FirstOrDefault(x => x.Id == questId);
			// The replacement is inserted at the removed entry's index, so the order of contracts
			// in the list is kept.
			var index = _sharedLogicCore.State.QuestState.IndexOf(questState);
			_sharedLogicCore.State.QuestState.RemoveAt(index);
			var number = _sharedLogicCore.Context.Random.RandomInt(defs.Length);
			var def = defs[number];
			
			// Stamping with time puts the new contract in cooldown for eight hours from now,
			// unlike rerolled contracts.
			_sharedLogicCore.State.QuestState.Insert(index, new S.QuestState
			{
				Id = def.Id,
				Timestamp = time.Ticks,
				Completed = 0
			});
			
			OnNewQuest(def.Id);
			OnListChanged();
		}

		private void GiveRevenue(QuestDef questDef, DateTime dateTime)
		{
			var found = false;
			// Every revenue def sharing the quest's RevenueId is given, so one quest can pay
			// several entries. Finding none throws after the loop.
			for (var i = 0; i < _sharedLogicCore.Defs.Revenues.Count; i++)
			{
				if (_sharedLogicCore.Defs.Revenues[i].Id != questDef.RevenueId)
					continue;
				found = true;
				GiveRevenue(_sharedLogicCore.Defs.Revenues[i], dateTime);
			}

			if (!found)
			{
				throw new Exception("Can't find revenue with id " + questDef.RevenueId + " specified in quest def with id " + questDef.Id);
			}
		}

		internal void GiveRevenue(RevenueDef revenue, DateTime dateTime)
		{
			// Passes three callbacks to RevenueUtils.GiveRevenue. One raises OnPropertyOwned with
			// the revenue's PropertyId, one raises OnLockerUnlocked with its LockerId, and one
			// does nothing.
			RevenueUtils.GiveRevenue(_sharedLogicCore, revenue, dateTime, def => OnPropertyOwned(revenue.PropertyId), def => OnLockerUnlocked(revenue.LockerId), def => { });
		}

		internal void RerollContracts(DateTime timestamp)
		{
			// Drops every current PvP contract first. States whose id has no def are kept rather
			// than causing an exception.
			_sharedLogicCore.State.QuestState.RemoveAll(state => _sharedLogicCore.Defs.QuestsById.ContainsKey(state.Id) && _sharedLogicCore.Defs.QuestsById[state.Id].QuestClass == S.QuestClass.PvpQuest);
			for (int i = 0; i < ContractCount; ++i)
			{
				// Candidates are recomputed each round against the growing state, so the new
				// contracts differ from each other and from any quest already held.
				var defs = _sharedLogicCore.Defs.Quests.FindAll(x => x.QuestClass == S.QuestClass.PvpQuest && _sharedLogicCore.State.QuestState.All(q => q.Id != x.Id));
				var number = _sharedLogicCore.Context.Random.RandomInt(defs.Count);
				var def = defs[number];

				_sharedLogicCore.State.QuestState.Add(new S.QuestState
				{
					Id = def.Id,
					Timestamp = (timestamp - QuestCooldown).Ticks,
					Completed = 0
				});
				OnNewQuest(def.Id);
			}

			OnListChanged();
		}

		/// <summary>Time in which player can't complete quests</summary>
		public TimeSpan QuestCooldown
		{
			// Eight hours, built fresh on each read.
			get { return new TimeSpan(8, 0, 0); }
		}

		/// <summary>Note that is about achievements</summary>
		private DateTime AchievementDefaultTimestamp
		{
			get
			{
				// Ticks 0 plus 8 hours. A quest with Timestamp 0 is just out of cooldown at this
				// time, but any quest stamped later stays in cooldown, so these triggers raise its
				// counter without completing it.
				return new DateTime(0) + QuestCooldown;
			}
		}

		private S.QuestState GetQuestState(string questId)
		{
			// Throws rather than returning null, so every caller can use the result directly.
			var questState = _sharedLogicCore.State.QuestState.FirstOrDefault(x => x.Id == questId);
			if (questState == null)
			{
				throw new Exception("Can't find quest with id = " + questId);
			}

			return questState;
		}

		/// <summary>
		/// Retrieves all current achievements from state
		/// </summary>
		public List<S.QuestState> AchievementStates
		{
			get
			{
				var questStates = _sharedLogicCore.State.QuestState;
				// Returns a new list holding the same state objects, so changes to them reach the
				// shared state. The indexer throws for a state with no def.
				return questStates.Where(state => _sharedLogicCore.Defs.QuestsById[state.Id].QuestClass == S.QuestClass.Achievement).ToList();
			}
		}

		/// <summary>
		/// Determines whether this instance has unused achievements.
		/// </summary>
		/// <returns><c>true</c> if this instance has unused achievements; otherwise, <c>false</c>.</returns>
		public bool HasUnusedAchievements
		{
			get
			{
				var achievements = AchievementStates;
				foreach (var achievement in achievements)
				{
					// An achievement counts as unused once it is registered complete but its
					// revenue has not yet been taken through GetQuestRevenue.
					if (achievement.CompleteRegistred && !achievement.RevenueUsed)
						return true;
				}
				return false;
			}
		}

		internal void RegisterBlock(string levelId, int countOfBlocks, DateTime time)
		{
			var quests = _sharedLogicCore.State.QuestState;
			for (var i = 0; i < quests.Count; i++)
			{
				QuestDef quest;
				// A state id missing from the defs is rethrown with the id in the message.
				try
				{
					quest = _sharedLogicCore.Defs.QuestsById[quests[i].Id];
				}
				catch (KeyNotFoundException)
				{
					throw new Exception("Thrown on the "+quests[i].Id);
				}
				if (quest.QuestClass == S.QuestClass.PvpQuest && !IsPVPLevel(levelId))
				{
					continue;
				}

				if (quest.QuestType == S.QuestType.QuestBlockAttack || quest.QuestType == S.QuestType.UseParry)
				{
					// Adds the block count straight to Completed and checks completion, without
					// raising OnQuestCompletedIncrement.
					quests[i].Completed += countOfBlocks;
					CheckCompletion(time, quests[i], quest);
				}
			}
		}

		internal void OnInviteFriendToClub(DateTime dateTime)
		{
			IncrementCompletedCounter(S.QuestType.QuestInviteInClub, dateTime);
		}

		internal void CheckClubFriendsCount(int friendCount, DateTime dateTime)
		{
			// Advances by one per call, and only while the quest is unfinished and friendCount
			// exceeds Completed. For example, Amount 5, Completed 2 and friendCount 4 give 3; a
			// second call gives 4; a third changes nothing, since 4 is not above 4.
			IncrementCompletedCounter((def, state) => def.QuestType == S.QuestType.QuestManyFriends
					&& state.Completed < def.Amount
					&& friendCount > state.Completed,
				dateTime);
		}

		internal void CheckQuestUseFocus(int countOfUseFocus, DateTime commandTimeStamp)
		{
			// Adds a whole batch count, while OnCompleteQuestUseFocus adds one per call.
			AddCompletedCounter(S.QuestType.QuestUseFocus, countOfUseFocus, commandTimeStamp);
		}

		internal void OnCompleteQuestUseFocus(DateTime commandTimestamp)
		{
			IncrementCompletedCounter(S.QuestType.QuestUseFocus, commandTimestamp);
		}

		internal void RegisterQuestNonStopAttack(DateTime commandTimestamp)
		{
			IncrementCompletedCounter(S.QuestType.QuestNonStopAttack, commandTimestamp);
		}

		internal void CheckQuestCollectEquip(DateTime commandTimestamp, List<string> cardsId)
		{
			// Counts every card id in the list, duplicates included.
			AddCompletedCounter(S.QuestType.QuestCollectEquip, cardsId.Count, commandTimestamp);
		}

		internal void CheckQuestUpgradeEquip(DateTime timestamp)
		{
			IncrementCompletedCounter(S.QuestType.QuestUpgradeEquip, timestamp);
		}

		internal void CheckQuestMaxUpgradeEquip(DateTime timestamp)
		{
			IncrementCompletedCounter(S.QuestType.QuestMaxUpgradeEquip, timestamp);
		}

		public void CheckQuestActivateEquipBonus(DateTime commandTimestamp, int countCompletedEquips, string questId)
		{
			// Find returns null if the quest is not in the state, and the def indexer throws if
			// the id is unknown.
			var state = _sharedLogicCore.State.QuestState.Find(x => x.Id == questId);

			var quest = _sharedLogicCore.Defs.QuestsById[questId];

			AddCompletedCounter(state, quest, countCompletedEquips, commandTimestamp);
		}

		internal void UpdateState(S.QuestState state)
		{
			// Overwrites the four stored fields of the matching state without raising events or
			// checking completion. Find yields null when the id is absent.
			var currentState = _sharedLogicCore.State.QuestState.Find(x => x.Id == state.Id);
			currentState.CompleteRegistred = state.CompleteRegistred;
			currentState.Completed = state.Completed;
			currentState.RevenueUsed = state.RevenueUsed;
			currentState.Timestamp = state.Timestamp;
		}
    }
}

/*
 * Builds the starting player state for a new account from the game definitions. After setting the
 * identity fields, CreateDefaultState fills a new S.SportsmanState in a fixed order: actions,
 * quests, club missions, equipped cards, shop slots and slot states, then styles, first-tier
 * campaign levels and towers. It then adds empty money, daily quest and duel states, zeroed
 * analytics, and the version and tutorial fields. Most helpers append to lists already on the
 * state, so running one twice on the same state (CreateDefaultLevels, for example) adds its
 * entries twice. Several steps throw when the definitions lack an entry they expect.
 */
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;

namespace DraviBex.SharedLogic
{
    public static class DefaultState
    {
        public const int DefaultMkAmount = 3;
        public const int DefaultAdvertisementAmount = 1;

        /// <summary>
        /// Country and HomeCountry start with the same fixed id, and userId falls back to 0 when
        /// the caller passes none.
        /// </summary>
        public static S.SportsmanState CreateDefaultState(Definitions defs, int userId = 0)
        {
            // Runs before any helper reads defs, so whatever it prepares is in place for the
            // lookups below.
            defs.PopulateOptimizedCollections();

            var state = new S.SportsmanState();

            state.Character = S.PlayerChar.Man;

            state.UserId = userId;
            state.RandomSeed = 0;
            state.Country = "zentano";
            state.HomeCountry = "zentano";

            InitializeDefaultStateForMeta(defs, state);
            CreateDefaultStyles(defs, state);
            CreateDefaultLevels(defs, state);
            InitializeTower(defs, state);
            state.MoneyState = new S.MoneyState();
            state.DailyQuestState = new S.DailyQuestState();
            state.DuelState = new S.DuelState();

            InitializeAnalyticsState(state);

            state.Version = 16; // DO NOT TOUCH THIS!
            state.InitialVersion = 16;

            state.ConcentrationTutorialPassedState = S.ConcentrationTutorialPassedState.NotPassed_;
            state.MetaTutorialCydaRioersFlags = 1; // First B1 action
            // int.MaxValue sets every bit but the sign bit, so each flag in the low 31 bits reads
            // as set from the start.
            state.MetaTutorialOldPlayersFlags = int.MaxValue;

            return state;
        }

        public static void InitializeDefaultStateForMeta(Definitions defs, S.SportsmanState state)
        {
            foreach (var actionDef in defs.ActionDefs.Where(actionDef => actionDef.IsInitialAction))
            {
                state.OpenedActions.Add(
                    new S.BattleActionState
                    {
                        IsActivated = true,
                        Type = actionDef.Type
                    });
            }

            foreach (var questDef in defs.Quests)
            {
                // A quest is skipped when its id is already present, or when the state already
                // holds a PvpQuest of the same QuestType. For example, if A and B share a
                // QuestType and A is a PvpQuest added first, B is not added. The PvP test looks up
                // existing quest ids in QuestsById.
                if (state.QuestState.Exists(x => x.Id == questDef.Id || 
                    ((defs.QuestsById[x.Id].QuestClass == S.QuestClass.PvpQuest) && 
                    (defs.QuestsById[x.Id].QuestType == questDef.QuestType))))
                    continue;
                if (!questDef.AddToDefaultState) continue;

                var defaultQuest = new S.QuestState {Id = questDef.Id};
                state.QuestState.Add(defaultQuest);
            }

            // Slots with a null or empty LockerId are open from the start. Each gets its first
            // mission in definition order, and a slot with no mission aborts state creation with
            // an exception.
            var startOpponentsSlots = defs.ClubMissionSlots.Where(s => string.IsNullOrEmpty(s.LockerId)).ToArray();
            for (var i = 0; i < startOpponentsSlots.Length; i++)
            {
                var slot = startOpponentsSlots[i];               

                var missions = defs.ClubMission.Where(x => x.SlotId == slot.Id).ToArray();
                if (missions.Length == 0)
                {
                    throw new System.Exception("Not enough club missions for start");
                }

                var firstOpponent = missions[0];
                state.ClubMissionStates.Add(new S.ClubMissionState
                {
                    Id = firstOpponent.Id,                    
                });               
            }

            state.QuestLogicData = new S.QuestLogicData { LastGameResult = S.EloRatingGameResult.GameResultLoose };
            // First throws when defs.Styles is empty, so at least one style definition is
            // required.
            state.CurrentStyleId = defs.Styles.First().Id;

            var equippedCards = state.EquippedCards;
            var cardsToAdd = new List<S.ItemCardState>();
            var defaultCards = defs.ItemCards.Where(card => card.IsDefault).ToList();
            for (var i = 0; i < defaultCards.Count; i++)
            {
                var card = new S.ItemCardState {Id = defaultCards[i].Id, Quantity = 1};
                cardsToAdd.Add(card);
            }

            // Clear runs before AddRange, so the equipped list ends up holding exactly the default
            // cards, one of each, whatever it held before.
            equippedCards.Clear();
            equippedCards.AddRange(cardsToAdd);

            state.ShopCardsState = new S.ShopCardsState();

            // Only the number of shop slot definitions matters here: each one adds one empty slot
            // waiting for generation.
            foreach (var slot in defs.CardShopSlots)
            {
                state.ShopCardsState.Slots.Add(new S.ShopCardSlot
                {
                    State = S.ShopCardSlotState.ReadyForGeneration,
                });
            }

            state.NewLevelUnlocked = true;
            state.SlotStates.AddRange(GetSlotStates());
        }

        /// <summary>
        /// Builds one SlotState per ItemCardType value, then moves the entry at index 3 to the end:
        /// values A, B, C, D, E give A, B, C, E, D. Fewer than four values would make the index 3
        /// access throw.
        /// </summary>
        private static List<S.SlotState> GetSlotStates()
        {
            var slotStates = new List<S.SlotState>(5);            
            slotStates.AddRange(EnumUtils.GetValues<S.ItemCardType>().Select(cardType => new S.SlotState { IsNew = false, Type = cardType }));            
            var notificationSlotState = slotStates[3];
            slotStates.Remove(notificationSlotState);
            slotStates.Add(notificationSlotState);

            return slotStates;
        }

        public static void CreateDefaultStyles(Definitions defs, S.SportsmanState state)
        {
            foreach (var style in defs.Styles)
            {
                if (style.Id == "classic")
                    state.StateStyles.Add(new S.ItemStyle
                    {
                        Id = style.Id, StateStyle = S.ItemStyleState.Own,
                        SchoolType = style.SchoolGroupId
                    });
                else
                    state.StateStyles.Add(new S.ItemStyle
                        {Id = style.Id, StateStyle = S.ItemStyleState.Lock, SchoolType = style.SchoolGroupId});
            }

            // In each of the Dance, Power and Balance schools, the first locked style in
            // definition order becomes unlocked; First throws if a school has no locked style.
            state.StateStyles.FindAll(x => x.SchoolType == S.StyleSchoolType.Dance)
                .First(x => x.StateStyle == S.ItemStyleState.Lock).StateStyle = S.ItemStyleState.Unlock;

            state.StateStyles.FindAll(x => x.SchoolType == S.StyleSchoolType.Power)
                .First(x => x.StateStyle == S.ItemStyleState.Lock).StateStyle = S.ItemStyleState.Unlock;

            state.StateStyles.FindAll(x => x.SchoolType == S.StyleSchoolType.Balance)
                .First(x => x.StateStyle == S.ItemStyleState.Lock).StateStyle = S.ItemStyleState.Unlock;
        }

        public static void CreateDefaultLevels(Definitions defs, S.SportsmanState state)
        {
            var firstTier = defs.LevelTiers[0];
            var initialLevels = defs.LevelDefs.Where(x => x.Tier == firstTier.Tier);
            foreach (var levelDef in initialLevels)
            {
                // Only the level whose id is test1 starts opened; every other first-tier level
                // starts locked.
                state.Levels.Add(new S.CampaignLevelState
                    {Id = levelDef.Id, EventState = (levelDef.Id == "test1") ? S.EventState.Opened : S.EventState.Locked, CurrenLevel = levelDef.Level});
            } 
        }

        public static void InitializeTower(Definitions defs, S.SportsmanState state)
        {
            state.MkEnergy = new S.EnergyState { Amount = 0, LastSpentTimestamp = 0 };
            state.MkTowerStates = new S.MkTowerStates();
            var bronzeMode = S.MkTowerMode.Normal;
            foreach (var mode in EnumUtils.GetValues<S.MkTowerMode>())
            {
                var towerState = new S.MkTowerState {MkTowerMode = mode};
                // Only the Normal mode starts unlocked and becomes the active mode. Every mode
                // gets its own list of its steps, all unpassed and with no revenue taken.
                if (mode == bronzeMode)
                {
                    towerState.UnlockedMode = true;
                    state.MkTowerStates.ModeActive = mode;
                }

                var steps = defs.TowerSteps.Where(step => step.TowerMode == mode);
                foreach (var step in steps)
                    towerState.Steps.Add(new S.TowerStep() { IsPassed = false, IsRevenueGetted = false,StepId = step.Id });

                state.MkTowerStates.TowerModes.Add(towerState);
            }
        }

        public static void InitializeAnalyticsState(S.SportsmanState state)
        {
            state.AnalyticsState = new S.AnalyticsState
            {
                TotalAmountPurchasesToReal = 0f,
                SessionCounter = 0,
                PurchasesToRealCounter = 0
            };
        }
    }
}

/*
 * Applies player commands to a player's state in strict serial order and reports that state back
 * as JSON, bytes or a control hash. ApplyCommands checks that a batch is numbered without gaps and
 * hands each command to Process. Process drops commands already applied, rejects gaps, advances
 * the stored serial number and then sends the command to one handler. The handler is chosen by the
 * first non-null sub-command field and usually lives in a module reached through Context. The
 * state object comes from the base class as _state and is shared by this class and the modules;
 * Context and ConstantSettings are built from this core in the constructor.
 */
namespace DraviBex.SharedLogic
{
    using Newtonsoft.Json;
    using DraviBex.FencingSerialization;
    using DraviBex.SharedLogic;
    using DraviBex.SharedLogic.Defs;
    using DraviBex.SharedLogic.Modules;
    using DraviBex.SharedLogicBase;
    using S;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Binds the base logic to SportsmanState, Definitions and Command. Every mutation made by
    /// Process lands either directly on _state or on the modules that Context exposes over the same
    /// core.
    /// </summary>
    public class SharedLogicCore : SharedLogicAbstract<SportsmanState, Definitions, Command>
    {
        /// <summary>
        /// Gives access to every module that Process dispatches to. It is built in the constructor
        /// from this core, so modules work on the same state and definitions.
        /// </summary>
        public Context Context;

        public ConstantSettings ConstantSettings;

        /// <summary>
        /// Read-only internal alias for the base-class _state. Process and GetStateControlHash use
        /// it and _state interchangeably.
        /// </summary>
        internal SportsmanState State
        {
            get
            {
                return this._state;
            }
        }

        /// <summary>
        /// Falls back to 0 when the item-card module has no CardEffects object, so callers get a
        /// number even before any card effects exist.
        /// </summary>
        public override float PlayerPower
        {
            get
            {
                return this.Context.ItemCardModule.CardEffects?.Power ?? 0f;
            }
        }

        /// <summary>
        /// The base constructor stores state and defs first. ConstantSettings and Context are then
        /// created with a reference to this core, so they can read _state and Defs from it.
        /// </summary>
        public SharedLogicCore(SportsmanState state, Definitions defs)
          : base(state, defs)
        {
            this.ConstantSettings = new ConstantSettings(this);
            this.Context = new Context(this);
        }

        /// <summary>
        /// Validates that a packet holds consecutive serial numbers starting at its first command's
        /// number, and processes each command as soon as it passes the check. Commands processed
        /// before a bad one stay applied when the exception is thrown.
        /// </summary>
        public override void ApplyCommands(List<object> commands)
        {
            // An empty packet is a no-op, which also keeps commands[0] below from going out of
            // range.
            if (commands.Count == 0)
                return;
            // Every element is cast to Command, so a list holding any other type fails with an
            // InvalidCastException.
            int serialNumber1 = ((Command)commands[0]).SerialNumber;
            int num = serialNumber1;
            // num walks expected serial numbers and num - serialNumber1 is the list index.
            // Example: a packet with serials 5, 6 and 8 has serialNumber1 = 5; index 0 expects 5
            // and index 1 expects 6, both pass, and index 2 expects 7 but finds 8, so
            // WrongCommandsOrder is thrown after 5 and 6 were already processed.
            for (; num < serialNumber1 + commands.Count; ++num)
            {
                int serialNumber2 = ((Command)commands[num - serialNumber1]).SerialNumber;
                if (serialNumber2 != num)
                    throw new SharedLogicException(SharedLogicException.SharedLogicExceptionType.WrongCommandsOrder, "Wrong commands order. Commands in packet: " + commands.Count + " 'for loop' index: " + num + " actual serial number: " + serialNumber2);
                this.Process(commands[num - serialNumber1]);
            }
        }

        /// <summary>
        /// Applies one command. The serial check comes first, the stored serial number is advanced
        /// next, and the type-specific handler runs last.
        /// </summary>
        public override void Process(object commandObject)
        {
            Command command = (Command)commandObject;
            // Commands at or below the stored serial were already applied and are skipped
            // silently, so resending a packet is harmless. Example: with state serial 6, a packet
            // of 5, 6 and 7 applies only 7.
            if (this._state.CommandSerialNumber >= command.SerialNumber)
                return;
            // After the skip, only the next serial is accepted. With state serial 3, a command
            // numbered 5 means 4 never arrived, and CommandLost is thrown before any state
            // changes.
            if (this._state.CommandSerialNumber != command.SerialNumber - 1)
                throw new SharedLogicException(SharedLogicException.SharedLogicExceptionType.CommandLost, "Some commands were lost. State command serial number: " + this._state.CommandSerialNumber + " current command serial number: " + command.SerialNumber);
            // The serial number is stored before the handler runs. If a handler throws, or the
            // command matches no branch, the state already counts this command as applied.
            this._state.CommandSerialNumber = command.SerialNumber;
            // Timestamp is used as a DateTime tick count. Most handlers get this DateTime, while a
            // few branches below pass the raw Timestamp long instead.
            DateTime dateTime = new DateTime(command.Timestamp);
            // Branches are tested in this fixed order and only the first non-null sub-command is
            // handled. If a command carried several, the later ones would be ignored.
            if (command.CommandPvpProcessResults != null)
            {
                // The same results feed the campaign, quest and daily-quest modules in that order,
                // so each module sees the identical result object.
                this.Context.CampaignModule.ProcessResults(command.CommandPvpProcessResults, dateTime);
                this.Context.QuestModule.ProcessResults(command.CommandPvpProcessResults, dateTime);
                this.Context.DailyQuestModule.ProcessResults(command.CommandPvpProcessResults, dateTime);
            }
            else if (command.CommandResetCampaignStep != null)
            {
                this.Context.CampaignModule.ResetCampaignStep(command.CommandResetCampaignStep);
            }
            else if (command.CommandSetActionActive != null)
            {
                CommandSetActionActive setActionActive = command.CommandSetActionActive;
                // Finds the state entry for the requested action type. If none exists yet, an
                // inactive one is created and added, so the list keeps one entry per type that has
                // been requested this way.
                BattleActionState battleActionState = this.State.OpenedActions.FirstOrDefault(action => action.Type == setActionActive.ActionType);
                if (battleActionState == null)
                {
                    battleActionState = new BattleActionState()
                    {
                        IsActivated = false,
                        Type = setActionActive.ActionType
                    };
                    this.State.OpenedActions.Add(battleActionState);
                }
                // Looks up the definition of the requested action to learn its slot. First throws
                // if Defs.ActionDefs has no entry for that type.
                BattleActionDef battleActionDef1 = this.Defs.ActionDefs.First<BattleActionDef>(x => x.Type == battleActionState.Type);
                // Finds the currently activated action that shares the requested action's slot,
                // comparing slots through each action's definition. This requires that such an
                // active action exists, because First throws InvalidOperationException when none
                // matches.
                BattleActionState battleActionState1 = this.State.OpenedActions.First<BattleActionState>(action =>
                {
                    if (action.IsActivated)
                        return battleActionDef1.Slot == this.Defs.ActionDefs.First<BattleActionDef>(x => x.Type == action.Type).Slot;
                    return false;
                });
                // Deactivation runs before activation on purpose. If the requested action is
                // already the active one, both references point to the same object and it ends up
                // active again rather than switched off.
                battleActionState1.IsActivated = false;
                battleActionState.IsActivated = true;
            }
            else if (command.CommandSetGender != null)
            {
                CommandSetGender commandSetGender = command.CommandSetGender;
                this.State.Character = commandSetGender.Gender;
            }
            else if (command.CommandEquipCard != null)
            {
                CommandEquipCard commandEquipCard = command.CommandEquipCard;
                this.Context.ItemCardModule.EquipCard(commandEquipCard.itemCardState);
            }
            else if (command.CommandSetBonusCardShowState != null)
            {
                CommandSetBonusCardShowState cardShowState = command.CommandSetBonusCardShowState;
                this.Context.CardDropModule.IsInfoMessageShowed = cardShowState.IsShowed;
            }
            else if (command.CommandShowBonusCardMessage != null)
            {
                this.Context.CardDropModule.ShowBonusCardMessage(dateTime);
            }
            else if (command.CommandEquipCardWithoutOwning != null)
            {
                CommandEquipCardWithoutOwning withoutOwning = command.CommandEquipCardWithoutOwning;
                this.Context.ItemCardModule.EquipCardWithoutOwning(withoutOwning.itemCardState);
            }
            else if (command.CommandBuyProperty != null)
            {
                CommandBuyProperty commandBuyProperty = command.CommandBuyProperty;
                this.Context.PropertyModule.BuyProperty(commandBuyProperty.PropertyId);
            }
            else if (command.CommandDebugGetPackage != null)
            {
                CommandDebugGetPackage commandDebugGetPackage = command.CommandDebugGetPackage;
                // The package must exist in Defs.CardPackage. Find returns null otherwise, and
                // reading SetId then throws a NullReferenceException.
                this.Context.CardDropModule.GetCardFromDrop(this.Defs.CardPackage.Find(x => x.Id == commandDebugGetPackage.PackageId).SetId, commandDebugGetPackage.PackageId, null);
            }
            else if (command.CommandAddNewNotification != null)
            {
                this.Context.NotificationModule.AddNotification(command.CommandAddNewNotification);
            }
            else if (command.CommandUnlockAll != null)
            {
                // The three parts are independent: unlocking only when the flag is set, campaign
                // results only when present, and both amounts are always passed to AddIngame, even
                // when they are zero.
                if (command.CommandUnlockAll.unlockAll)
                    this.Context.LockerModule.DebugUnlockAll();
                if (command.CommandUnlockAll.CommandPvpProcessResults != null)
                    this.Context.CampaignModule.ProcessResults(command.CommandUnlockAll.CommandPvpProcessResults, dateTime);
                this.Context.MoneyModule.AddIngame(command.CommandUnlockAll.ingameAmount);
                this.Context.MoneyModule.AddIngame(command.CommandUnlockAll.realAmount);
            }
            else if (command.CommandRerollQuests != null)
            {
                this.Context.QuestModule.RerollContracts(dateTime);
            }
            else if (command.CommandRegistration != null)
            {
                CommandRegistration commandRegistration = command.CommandRegistration;
                this.Context.PlayerIdentity.Register(commandRegistration);
            }
            else if (command.CommandDeleteQuest != null)
            {
                CommandDeleteQuest commandDeleteQuest = command.CommandDeleteQuest;
                this.Context.QuestModule.ReplaceQuestOnNewRandom(commandDeleteQuest.QuestId, dateTime);
            }
            else if (command.CommandCompleteQuest != null)
            {
                CommandCompleteQuest commandCompleteQuest = command.CommandCompleteQuest;
                this.Context.QuestModule.CompleteQuest(commandCompleteQuest.QuestId, dateTime);
            }
            else if (command.CommandIncreaseQuestCompletedNumber != null)
            {
                CommandIncreaseQuestCompletedNumber quest = command.CommandIncreaseQuestCompletedNumber;
                this.Context.QuestModule.IncreaseCompletedNumber(quest.QuestId, quest.Increment);
            }
            else if (command.CommandQuestRegisterBattleAction != null)
            {
                CommandQuestRegisterBattleAction battleAction = command.CommandQuestRegisterBattleAction;
                this.Context.QuestModule.RegisterBattleAction(battleAction.LevelId, battleAction.ActionType, battleAction.IsFirst, dateTime);
            }
            else if (command.CommandRegisterBlock != null)
            {
                CommandRegisterBlock commandRegisterBlock = command.CommandRegisterBlock;
                this.Context.QuestModule.RegisterBlock(commandRegisterBlock.LevelId, commandRegisterBlock.CountOfBlocks, dateTime);
            }
            else if (command.CommandClearOldLevelId != null)
            {
                // Clears OldId and OldPrizeExp on every level entry in place, without removing any
                // entries.
                for (int index = 0; index < this._state.Levels.Count; ++index)
                {
                    this._state.Levels[index].OldId = null;
                    this._state.Levels[index].OldPrizeExp = 0;
                }
            }
            else if (command.CommandSetStyle != null)
            {
                CommandSetStyle commandSetStyle = command.CommandSetStyle;
                this.Context.StyleModule.SetCurrentStyle(commandSetStyle.StyleId);
            }
            else if (command.CommandBuyMoney != null)
            {
                this.Context.MoneyModule.BuyMoneyPacket(command.CommandBuyMoney.PacketId, dateTime);
            }
            else if (command.CommandTutorInfoPassed != null)
            {
                this.Context.TutorialModule.SetTutorialInfoPassed(command.CommandTutorInfoPassed.Flag);
            }
            else if (command.CommandMessageEventReceived != null)
            {
                this.Context.CampaignModule.SetMessageEventReceived(command.CommandMessageEventReceived.MessageEventId);
            }
            else if (command.CommandActionLearned != null)
            {
                this.Context.TutorialModule.SetActionLearned(command.CommandActionLearned.Flag);
            }
            else if (command.CommandClubStartMission != null)
            {
                CommandClubStartMission clubStartMission = command.CommandClubStartMission;
                this.Context.ClubModule.StartMission(clubStartMission.MissionId, clubStartMission.Friends, dateTime);
            }
            else if (command.CommandClubGiveRevenue != null)
            {
                CommandClubGiveRevenue commandClubGiveRevenue = command.CommandClubGiveRevenue;
                this.Context.ClubModule.GiveRevenue(commandClubGiveRevenue.MissionId, dateTime);
            }
            else if (command.CommandRemoveClubMission != null)
            {
                CommandRemoveClubMission commandRemoveClubMission = command.CommandRemoveClubMission;
                this.Context.ClubModule.RemoveMission(commandRemoveClubMission.MissionId);
            }
            else if (command.CommandClubCompleteMission != null)
            {
                CommandClubCompleteMission commandClubCompleteMission = command.CommandClubCompleteMission;
                this.Context.ClubModule.CompleteMission(commandClubCompleteMission.MissionId);
            }
            else if (command.CommandClubUpdateAvailableMissions != null)
            {
                this.Context.ClubModule.UpdateAvailableMissions(null);
            }
            else if (command.CommandFacebookLogin != null)
            {
                // Stores an external account id through PlayerIdentity together with the command
                // time.
                this.Context.PlayerIdentity.SetFacebookId(command.CommandFacebookLogin.FacebookId, dateTime);
            }
            else if (command.CommandPlayGamesLogin != null)
            {
                this.Context.PlayerIdentity.SetPlayGamesId(command.CommandPlayGamesLogin.PlayGamesUserId, dateTime);
            }
            else if (command.CommandGameCenterLogin != null)
            {
                this.Context.PlayerIdentity.SetGameCenterId(command.CommandGameCenterLogin.GameCenterUserId, dateTime);
            }
            else if (command.CommandClubRemoveMissionsWithFriends != null)
            {
                this.Context.ClubModule.RemoveAllMissionsWithHumans();
            }
            else if (command.CommandSetEventTypePlayed != null)
            {
                // Both calls can run for one command. A non-empty CurrentLevel records the whole
                // command, and a cup event type additionally records the type alone through the
                // other overload.
                if (!string.IsNullOrEmpty(command.CommandSetEventTypePlayed.CurrentLevel))
                    this.Context.CampaignModule.SetEventTypePlayed(command.CommandSetEventTypePlayed);
                if (command.CommandSetEventTypePlayed.EventType == CampaignEventType.CampaignEventTypeCup)
                    this.Context.CampaignModule.SetEventTypePlayed(CampaignEventType.CampaignEventTypeCup);
            }
            else if (command.CommandSetMenuVisited != null)
            {
                this.Context.PlayerIdentity.SetMenuVisited(command.CommandSetMenuVisited.MenuId);
            }
            else if (command.CommandSetItemSpotted != null)
            {
                this.Context.PlayerIdentity.SetItemSpotted(command.CommandSetItemSpotted.ItemId);
            }
            else if (command.CommandSetTierUnlockSequence != null)
            {
                this.Context.PlayerIdentity.SetTierUnlockSequence(command.CommandSetTierUnlockSequence.IsSequenceActive);
            }
            else if (command.CommandGetQuestRevenue != null)
            {
                CommandGetQuestRevenue commandGetQuestRevenue = command.CommandGetQuestRevenue;
                this.Context.QuestModule.GetQuestRevenue(commandGetQuestRevenue.QuestId, dateTime);
            }
            else if (command.CommandRegisterSuperFastAttack != null)
            {
                this.Context.QuestModule.CheckSuperFastAttack(command.CommandRegisterSuperFastAttack.Counter, dateTime);
            }
            else if (command.CommandClaimDailyReward != null)
            {
                // ClaimReward receives the raw Timestamp rather than the converted DateTime used
                // by most other branches.
                this.Context.DailyQuestModule.ClaimReward(command.Timestamp);
            }
            else if (command.CommandUpdateQuestState != null)
            {
                this.Context.QuestModule.UpdateState(command.CommandUpdateQuestState.State);
            }
            else if (command.BuyCardsPackage != null)
            {
                this.Context.PackageModule.BuyPackage(command.BuyCardsPackage.PackageId, dateTime);
            }
            else if (command.CommandSetStatisticFlag != null)
            {
                // Statistic flags act as a set: a flag already present is not added a second time.
                int flag = command.CommandSetStatisticFlag.Flag;
                if (!(this.State.StatisticFlags.Contains(flag)))
                    this.State.StatisticFlags.Add(flag);
            }
            else if (command.CommandInviteFriendToClub != null)
            {
                this.Context.QuestModule.OnInviteFriendToClub(dateTime);
            }
            else if (command.CommandCheckClubFriendsCount != null)
            {
                this.Context.QuestModule.CheckClubFriendsCount(command.CommandCheckClubFriendsCount.FriendCount, dateTime);
            }
            else if (command.CommandCompleteQuestUseFocus != null)
            {
                CommandCompleteQuestUseFocus questUseFocus = command.CommandCompleteQuestUseFocus;
                this.Context.QuestModule.CheckQuestUseFocus(questUseFocus.CounterOfUseFocus, dateTime);
            }
            else if (command.CommandRegisterQuestNonStopAttack != null)
            {
                this.Context.QuestModule.RegisterQuestNonStopAttack(dateTime);
            }
            else if (command.CommandSetColor != null)
            {
                CommandSetColor commandSetColor = command.CommandSetColor;
                this.Context.PropertyModule.SetPropertyAsOwned(commandSetColor.ColorPropertyId);
            }
            else if (command.CommandProcessStateVersion != null)
            {
                this.Context.StateVersionModule.ProcessState(dateTime);
            }
            else if (command.CommandOverrideUserId != null)
            {
                this.Context.PlayerIdentity.OverrideUserId(command.CommandOverrideUserId.NewId);
            }
            else if (command.CommandResetShowed != null)
            {
                this.Context.PlayerStatisticsModule.StatisticsResetShowed = true;
            }
            else if (command.CommandMkTowerPassingStarted != null)
            {
                this.Context.MkTowerModule.StartContest(dateTime);
            }
            else if (command.CommandMkBattleStarted != null)
            {
                this.Context.MkTowerModule.BattleStarted(dateTime);
            }
            else if (command.CommandEnteredLeaderboardScreen != null)
            {
                this.Context.MkTowerModule.EnteredMkTower();
            }
            else if (command.CommandRemoveNotificationToIndex != null)
            {
                this.Context.NotificationModule.RemoveNotification(command.CommandRemoveNotificationToIndex.index);
            }
            else if (command.CommandNewLevelAnimationPassed != null)
            {
                this.Context.CampaignModule.IsNewEventUnlocked = false;
            }
            else if (command.CommandGetRewardCards != null)
            {
                CommandGetRewardCards commandGetRewardCards = command.CommandGetRewardCards;
                this.Context.CardDropModule.GetCardFromDrop(commandGetRewardCards.setId, null, null);
            }
            else if (command.CommandChangeSlotState != null)
            {
                this.Context.ItemCardModule.UpdateSlotState(command.CommandChangeSlotState.slotState);
            }
            else if (command.CommandRefreshShopCards != null)
            {
                // Both shop refresh variants receive the raw Timestamp and the literal false.
                this.Context.ShopCardsModule.RefreshShopFull(command.Timestamp, false);
            }
            else if (command.CommandRefreshShopCardsSoft != null)
            {
                this.Context.ShopCardsModule.RefreshShopSoft(command.Timestamp, false);
            }
            else if (command.CommandRefreshShopCardsForMoney != null)
            {
                this.Context.ShopCardsModule.RefreshCardsForMoney(command.Timestamp);
            }
            else if (command.CommandPurchaseShopCard != null)
            {
                this.Context.ShopCardsModule.PurchaseCard(command.CommandPurchaseShopCard.SlotId);
            }
            else if (command.CommandSetCydaRioerMetaTutorialStepPassed != null)
            {
                // Both meta-tutorial commands feed the same TutorialModule method, differing only
                // in which sub-command carries the flag.
                this.Context.TutorialModule.SetMetaTutorialStepPassed(command.CommandSetCydaRioerMetaTutorialStepPassed.flag);
            }
            else if (command.CommandSetOldPlayerMetaTutorialStepPassed != null)
            {
                this.Context.TutorialModule.SetMetaTutorialStepPassed(command.CommandSetOldPlayerMetaTutorialStepPassed.flag);
            }
            else if (command.CommandUnlockLocker != null)
            {
                this.Context.LockerModule.Unlock(command.CommandUnlockLocker.LockerId);
            }
            else if (command.CommandGiveCompensation != null)
            {
                this.Context.CompensationModule.GiveCompensation();
            }
            else if (command.CommandCheckCollectEquip != null)
            {
                CommandCheckCollectEquip checkCollectEquip = command.CommandCheckCollectEquip;
                this.Context.QuestModule.CheckQuestCollectEquip(dateTime, checkCollectEquip.ItemCardsId);
            }
            else if (command.CommandCheckQuestUpgradeEquip != null)
            {
                this.Context.QuestModule.CheckQuestUpgradeEquip(dateTime);
            }
            else if (command.CommandCheckQuestMaxUpgradeEquip != null)
            {
                this.Context.QuestModule.CheckQuestMaxUpgradeEquip(dateTime);
            }
            else if (command.CommandCheckActivateEquipBonus != null)
            {
                this.Context.QuestModule.CheckQuestActivateEquipBonus(dateTime, command.CommandCheckActivateEquipBonus.CountEquips, command.CommandCheckActivateEquipBonus.IdQuest);
            }
            else if (command.CommandGetEnergy != null)
            {
                this.Context.EnergyModule.AddEnergy(command.CommandGetEnergy.Amount);
            }
            else if (command.CommandEnergySpend != null)
            {
                this.Context.EnergyModule.Spend(dateTime, command.CommandEnergySpend.Amount);
            }
            else if (command.CommandEnergyBuyFull != null)
            {
                this.Context.EnergyModule.BuyFullEnergy(dateTime);
            }
            else if (command.CommandSetMode != null)
            {
                MkTowerMode setMode = command.CommandSetMode.SetMode;
                this.Context.MkTowerModule.SetMode(setMode);
            }
            else if (command.CommandCardShopIsViseted != null)
            {
                // Visiting the card shop only clears the new-cards marker on the state; nothing
                // else changes.
                this.State.IsNewCardsInShop = false;
            }
            else if (command.CommandEndTower != null)
            {
                this.Context.MkTowerModule.CompleteTower();
            }
            else if (command.CommandStartTower != null)
            {
                this.Context.MkTowerModule.StartTower();
            }
            else if (command.CommandGetTowerStepRevenue != null)
            {
                this.Context.MkTowerModule.GiveTowerStepRevenue(command.CommandGetTowerStepRevenue.stepId);
            }
            else if (command.CommandAgainTowerRoundUse != null)
            {
                this.Context.MkTowerModule.TowerAgainRoundStart();
            }
            else if (command.CommandHasSpendEnergySet != null)
            {
                this.Context.EnergyModule.HasSpentEnergy = command.CommandHasSpendEnergySet.value;
            }
            else if (command.CommandMkTowerWatchAd != null)
            {
                this.Context.EnergyModule.WatchAd(dateTime);
            }
            else if (command.CommandMkTowerUnlockAllModes != null)
            {
                this.Context.MkTowerModule.UnlockAllModes();
            }
            else if (command.CommandSetCardAsNotNew != null)
            {
                this.Context.ItemCardModule.RemoveCardNewSign(command.CommandSetCardAsNotNew.cardId);
            }
            else if (command.CommandSetMessageEventUnreceived != null)
            {
                this.Context.CampaignModule.SetMessageEventUnreceived(command.CommandSetMessageEventUnreceived.MessageEventId);
            }
            else if (command.CommandGetCard != null)
            {
                this.Context.CardDropModule.SaveCard(command.CommandGetCard.CardState);
            }
            else if (command.CommandGetFromTag != null)
            {
                this.Context.CardDropModule.GetCardFromTag(command.CommandGetFromTag.tag);
            }
            else if (command.CommandUpdateTicket != null)
            {
                // Stores the command's raw Timestamp ticks as the last ticket time, not the
                // converted DateTime.
                this.Context.CampaignModule.LastTicketTimestamp = command.Timestamp;
            }
            else if (command.CommandSetTicketLastChance != null)
            {
                this.State.TicketLastChanceUsed = command.CommandSetTicketLastChance.Used;
            }
            else if (command.CommandGiveTicketPackage != null)
            {
                this.Context.CardDropModule.GiveTicketPackage();
            }
            else if (command.CommandSetTowerFailNotificationShowedState != null)
            {
                this.State.TowerFailNotificationShowed = command.CommandSetTowerFailNotificationShowedState.value;
            }
            else if (command.CommandAddTotalAmountPurchasesToReal != null)
            {
                this.Context.AnalyticsModule.AddTotalAmountPurchasesToReal(command.CommandAddTotalAmountPurchasesToReal.Value);
            }
            else if (command.CommandIncreaseSessionCount != null)
            {
                this.Context.AnalyticsModule.IncreaseSessionCount();
            }
            else if (command.CommandIncreasePurchaseToRealCount != null)
            {
                this.Context.AnalyticsModule.IncreasePurchaseToRealCount();
            }
            else if (command.CommandBuyTicket != null)
            {
                this.Context.CampaignModule.IsTicketBought = true;
            }
            else if (command.CommandSendBasicStats != null)
            {
                this.Context.AnalyticsModule.SendBasicStats();
            }
            else if (command.CommandHasFirstShowCampaignScreen != null)
            {
                this.Context.AnalyticsModule.FirstTimeShowCampaignScreen();
            }
            else if (command.CommandIncrementBlockerValue != null)
            {
                CommandIncrementBlockerValue increment = command.CommandIncrementBlockerValue;
                this.Context.LockerModule.IncrementBlockerValue(increment.CampaignId, increment.Value);
            }
            else if (command.CommandRememberDuelOpponent != null)
            {
                this.Context.LeaguesModule.RememberDuelOpponent(command.CommandRememberDuelOpponent.PlayerId);
            }
            else if (command.CommandAppendPushNotification != null)
            {
                CommandAppendPushNotification appendPushNotification = command.CommandAppendPushNotification;
                this.Context.AnalyticsModule.AppendPushNotification(appendPushNotification.Id, appendPushNotification.Content);
            }
            else if (command.CommandRemovePushNotification != null)
            {
                CommandRemovePushNotification removePushNotification = command.CommandRemovePushNotification;
                this.Context.AnalyticsModule.RemovePushNotification(removePushNotification.Id);
            }
            else if (command.CommandUnblockLastBlockedLevel != null)
            {
                this.Context.LockerModule.UnblockLastBlockedLevel();
            }
            else if (command.CommandGetNewCard != null)
            {
                ItemCardState itemCardState = command.CommandGetNewCard.itemCardState;
                // Only the card's Id and Quantity are passed on; the rest of the supplied
                // ItemCardState is not used here.
                this.Context.ItemCardModule.GetNewCard(itemCardState.Id, itemCardState.Quantity);
            }
            else
            {
                // Reached when none of the known sub-commands is set. The serial number was
                // already advanced above, so the state still counts this command as applied.
                throw new InvalidOperationException("Invalid command " + commandObject);
            }
        }

        /// <summary>
        /// Serializes the whole state with Json.NET using indented formatting, which makes the
        /// output readable rather than compact.
        /// </summary>
        public override string StateInJson()
        {
            return JsonConvert.SerializeObject(this._state, Formatting.Indented);
        }

        /// <summary>
        /// Computes the base hash with UserId and CommandSerialNumber temporarily set to 0. This
        /// lets two states with the same game data but different user ids or command counts produce
        /// the same hash. Both values are restored afterward, so the state is unchanged once the
        /// method returns normally.
        /// </summary>
        public override int GetStateControlHash()
        {
            int userId = this.State.UserId;
            this.State.UserId = 0;
            int commandSerialNumber = this.State.CommandSerialNumber;
            this.State.CommandSerialNumber = 0;
            int controlHash = base.GetStateControlHash();
            this.State.UserId = userId;
            this.State.CommandSerialNumber = commandSerialNumber;
            return controlHash;
        }

        /// <summary>
        /// Exposes the serial number of the last applied command, which is the value Process
        /// compares incoming serials against.
        /// </summary>
        public override int CommandSerialNumber
        {
            get
            {
                return this._state.CommandSerialNumber;
            }
        }

        /// <summary>
        /// Produces the FencingSerializer byte form of the current state each time it is read.
        /// </summary>
        public override byte[] SerializedState
        {
            get
            {
                return FencingSerializer.Serialize<SportsmanState>(this._state);
            }
        }
    }
}

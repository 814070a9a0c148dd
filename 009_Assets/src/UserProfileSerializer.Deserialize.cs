/*
 * Turns protobuf data into the program's state and command objects for a protobuf-net TypeModel.
 * Deserialize takes an integer key and dispatches on it to the Read overload for one concrete
 * type, passing along the caller's existing value and the ProtoReader that holds the data. Keys 0
 * to 220 each map to one type, and any other key yields null. Types reached through a ReadBoxed
 * helper get the incoming object unboxed when it is present, or the type's default when it is
 * null, so a null object is never cast to those types directly.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using S;

public sealed partial class UserProfileSerializer : TypeModel {
	/// <summary>
	/// The constructor does no setup, and the ReadBoxed helpers are static, so creating the model
	/// sets up no per-instance reading state.
	/// </summary>
	public UserProfileSerializer() {
	}
	/// <summary>
	/// Entry point for reading one object: the key picks the target type, value is the object to
	/// read into (possibly null) and source supplies the encoded data. The result is whatever the
	/// chosen Read overload returns, boxed as Object. For a key-to-type pair to decode correctly,
	/// this switch and whatever produces the keys must agree on the numbering.
	/// </summary>
	protected override Object Deserialize(Int32 fieldNumber, Object value, ProtoReader source) {
		// One case per key with no shared code between them, so adding, removing or renumbering a
		// case changes which type the affected keys decode into.
		switch (fieldNumber) {
			// Key 0 goes through a ReadBoxed helper rather than a direct cast; the helper copes
			// with value being null before it reaches the typed Read call.
			case 0: {
				return ReadBoxedAbilityType(value, source);
			}
			// Direct cast: if value is null, a cast to a reference type gives null, which is
			// passed on to Read unchanged. If value holds an object of an unrelated type, the cast
			// throws InvalidCastException before any data is read.
			case 1: {
				return Read((global::S.AnalyticsState) value, source);
			}
			// Boxed path again: for these helper-routed keys, a null value is turned into the
			// type's default instead of being cast.
			case 2: {
				return ReadBoxedAnimationId(value, source);
			}
			case 3: {
				return ReadBoxedArenaTrackId(value, source);
			}
			case 4: {
				return ReadBoxedBattleActionFamily(value, source);
			}
			case 5: {
				return ReadBoxedBattleActionSlot(value, source);
			}
			case 6: {
				return Read((global::S.BattleActionState) value, source);
			}
			case 7: {
				return ReadBoxedBattleActionSubset(value, source);
			}
			case 8: {
				return ReadBoxedBattleActionType(value, source);
			}
			// Keys 9 and 10 select two different types that share a name prefix; each goes to its
			// own Read overload, so the keys are not interchangeable.
			case 9: {
				return Read((global::S.BattleProtocol) value, source);
			}
			case 10: {
				return Read((global::S.BattleProtocolRecord) value, source);
			}
			case 11: {
				return ReadBoxedBattleProtocolRecordResult(value, source);
			}
			case 12: {
				return Read((global::S.BlockerState) value, source);
			}
			case 13: {
				return ReadBoxedBonusCardShowPlace(value, source);
			}
			case 14: {
				return Read((global::S.BotStats) value, source);
			}
			case 15: {
				return Read((global::S.BuyCardsPackage) value, source);
			}
			case 16: {
				return ReadBoxedCampaignCameraType(value, source);
			}
			case 17: {
				return ReadBoxedCampaignEventType(value, source);
			}
			case 18: {
				return Read((global::S.CampaignEventWeight) value, source);
			}
			case 19: {
				return Read((global::S.CampaignLevelState) value, source);
			}
			case 20: {
				return ReadBoxedCampaignSection(value, source);
			}
			case 21: {
				return ReadBoxedCampaignTier(value, source);
			}
			case 22: {
				return ReadBoxedCampaignUIType(value, source);
			}
			case 23: {
				return ReadBoxedCardRarity(value, source);
			}
			case 24: {
				return Read((global::S.CardState) value, source);
			}
			case 25: {
				return Read((global::S.ClubMissionState) value, source);
			}
			case 26: {
				return ReadBoxedCoachQestionType(value, source);
			}
			case 27: {
				return Read((global::S.Command) value, source);
			}
			case 28: {
				return Read((global::S.CommandAchievementUnlocked) value, source);
			}
			case 29: {
				return Read((global::S.CommandActionLearned) value, source);
			}
			case 30: {
				return Read((global::S.CommandAddTotalAmountPurchasesToReal) value, source);
			}
			case 31: {
				return Read((global::S.CommandAgainTowerRoundUse) value, source);
			}
			case 32: {
				return Read((global::S.CommandAppendPushNotification) value, source);
			}
			case 33: {
				// From key 27 up to key 154, every case uses a direct cast, so a null value at
				// these keys reaches Read as null.
				return Read((global::S.CommandBatch) value, source);
			}
			case 34: {
				return Read((global::S.CommandBuyMoney) value, source);
			}
			case 35: {
				return Read((global::S.CommandBuyProperty) value, source);
			}
			case 36: {
				return Read((global::S.CommandBuyTicket) value, source);
			}
			case 37: {
				return Read((global::S.CommandCardShopIsViseted) value, source);
			}
			case 38: {
				return Read((global::S.CommandChangeSlotState) value, source);
			}
			case 39: {
				return Read((global::S.CommandCheckActivateEquipBonus) value, source);
			}
			case 40: {
				return Read((global::S.CommandCheckClubFriendsCount) value, source);
			}
			case 41: {
				return Read((global::S.CommandCheckCollectEquip) value, source);
			}
			case 42: {
				return Read((global::S.CommandCheckQuestMaxUpgradeEquip) value, source);
			}
			case 43: {
				return Read((global::S.CommandCheckQuestUpgradeEquip) value, source);
			}
			case 44: {
				return Read((global::S.CommandCheckUsedActionsInWin) value, source);
			}
			case 45: {
				return Read((global::S.CommandClaimDailyReward) value, source);
			}
			case 46: {
				return Read((global::S.CommandCleanPlayerFightStaticTier) value, source);
			}
			case 47: {
				return Read((global::S.CommandClearMkTowerMessages) value, source);
			}
			case 48: {
				return Read((global::S.CommandClearOldLevelId) value, source);
			}
			case 49: {
				return Read((global::S.CommandClubCompleteMission) value, source);
			}
			case 50: {
				return Read((global::S.CommandClubGiveRevenue) value, source);
			}
			case 51: {
				return Read((global::S.CommandClubMissionCompletedNotification) value, source);
			}
			case 52: {
				return Read((global::S.CommandClubRemoveMissionsWithFriends) value, source);
			}
			case 53: {
				return Read((global::S.CommandClubStartMission) value, source);
			}
			case 54: {
				return Read((global::S.CommandClubUpdateAvailableMissions) value, source);
			}
			case 55: {
				return Read((global::S.CommandCoachQuestionNotification) value, source);
			}
			case 56: {
				return Read((global::S.CommandCompleteQuest) value, source);
			}
			case 57: {
				return Read((global::S.CommandCompleteQuestUseFocus) value, source);
			}
			case 58: {
				return Read((global::S.CommandDebugGetPackage) value, source);
			}
			case 59: {
				return Read((global::S.CommandDeleteQuest) value, source);
			}
			case 60: {
				return Read((global::S.CommandEndTower) value, source);
			}
			case 61: {
				return Read((global::S.CommandEnergyBuyFull) value, source);
			}
			case 62: {
				return Read((global::S.CommandEnergySpend) value, source);
			}
			case 63: {
				return Read((global::S.CommandEnteredLeaderboardScreen) value, source);
			}
			case 64: {
				return Read((global::S.CommandEquipCard) value, source);
			}
			case 65: {
				return Read((global::S.CommandEquipCardWithoutOwning) value, source);
			}
			case 66: {
				return Read((global::S.CommandFacebookLogin) value, source);
			}
			case 67: {
				return Read((global::S.CommandGameCenterLogin) value, source);
			}
			case 68: {
				return Read((global::S.CommandGetBlockerNotification) value, source);
			}
			case 69: {
				return Read((global::S.CommandGetBonusCardNotification) value, source);
			}
			case 70: {
				return Read((global::S.CommandGetCard) value, source);
			}
			case 71: {
				return Read((global::S.CommandGetEnergy) value, source);
			}
			case 72: {
				return Read((global::S.CommandGetFromTag) value, source);
			}
			case 73: {
				return Read((global::S.CommandGetNewCard) value, source);
			}
			case 74: {
				return Read((global::S.CommandGetPvpPrizeNotification) value, source);
			}
			case 75: {
				return Read((global::S.CommandGetQuestRevenue) value, source);
			}
			case 76: {
				return Read((global::S.CommandGetRewardCards) value, source);
			}
			case 77: {
				return Read((global::S.CommandGetRewardCardsNotification) value, source);
			}
			case 78: {
				return Read((global::S.CommandGetTowerStepRevenue) value, source);
			}
			case 79: {
				return Read((global::S.CommandGiveCompensation) value, source);
			}
			case 80: {
				return Read((global::S.CommandGiveTicketPackage) value, source);
			}
			case 81: {
				return Read((global::S.CommandHasFirstShowCampaignScreen) value, source);
			}
			case 82: {
				return Read((global::S.CommandHasSpendEnergySet) value, source);
			}
			case 83: {
				return Read((global::S.CommandIncreasePurchaseToRealCount) value, source);
			}
			case 84: {
				return Read((global::S.CommandIncreaseQuestCompletedNumber) value, source);
			}
			case 85: {
				return Read((global::S.CommandIncreaseSessionCount) value, source);
			}
			case 86: {
				return Read((global::S.CommandIncrementBlockerValue) value, source);
			}
			case 87: {
				return Read((global::S.CommandInviteFriendToClub) value, source);
			}
			case 88: {
				return Read((global::S.CommandMenuUnlockNotification) value, source);
			}
			case 89: {
				return Read((global::S.CommandMessageBoxEventNotification) value, source);
			}
			case 90: {
				return Read((global::S.CommandMessageBoxNotification) value, source);
			}
			case 91: {
				return Read((global::S.CommandMessageEventReceived) value, source);
			}
			case 92: {
				return Read((global::S.CommandMkBattleStarted) value, source);
			}
			case 93: {
				return Read((global::S.CommandMkTowerNotification) value, source);
			}
			case 94: {
				return Read((global::S.CommandMkTowerPassingStarted) value, source);
			}
			case 95: {
				return Read((global::S.CommandMkTowerUnlockAllModes) value, source);
			}
			case 96: {
				return Read((global::S.CommandMkTowerWatchAd) value, source);
			}
			case 97: {
				return Read((global::S.CommandMoneyReceiveNotification) value, source);
			}
			case 98: {
				return Read((global::S.CommandMoveUnlockNotification) value, source);
			}
			case 99: {
				return Read((global::S.CommandNewLevelAnimationPassed) value, source);
			}
			case 100: {
				return Read((global::S.CommandOverrideUserId) value, source);
			}
			case 101: {
				return Read((global::S.CommandPlayerRegistrationDate) value, source);
			}
			case 102: {
				return Read((global::S.CommandPlayGamesLogin) value, source);
			}
			case 103: {
				return Read((global::S.CommandProcessStateVersion) value, source);
			}
			case 104: {
				return Read((global::S.CommandPurchaseShopCard) value, source);
			}
			case 105: {
				return Read((global::S.CommandPvpProcessResults) value, source);
			}
			case 106: {
				return Read((global::S.CommandQuestNotification) value, source);
			}
			case 107: {
				return Read((global::S.CommandQuestRegisterBattleAction) value, source);
			}
			case 108: {
				return Read((global::S.CommandRefreshCampaignEvents) value, source);
			}
			case 109: {
				return Read((global::S.CommandRefreshShopCards) value, source);
			}
			case 110: {
				return Read((global::S.CommandRefreshShopCardsForMoney) value, source);
			}
			case 111: {
				return Read((global::S.CommandRefreshShopCardsSoft) value, source);
			}
			case 112: {
				return Read((global::S.CommandRegisterBlock) value, source);
			}
			case 113: {
				return Read((global::S.CommandRegisterQuestNonStopAttack) value, source);
			}
			case 114: {
				return Read((global::S.CommandRegisterSuperFastAttack) value, source);
			}
			case 115: {
				return Read((global::S.CommandRegistration) value, source);
			}
			case 116: {
				return Read((global::S.CommandRememberDuelOpponent) value, source);
			}
			case 117: {
				return Read((global::S.CommandRemoveClubMission) value, source);
			}
			case 118: {
				return Read((global::S.CommandRemoveNotificationToIndex) value, source);
			}
			case 119: {
				return Read((global::S.CommandRemovePushNotification) value, source);
			}
			case 120: {
				return Read((global::S.CommandReplacePveEvent) value, source);
			}
			case 121: {
				return Read((global::S.CommandRerollQuests) value, source);
			}
			case 122: {
				return Read((global::S.CommandResetCampaignStep) value, source);
			}
			case 123: {
				return Read((global::S.CommandResetShowed) value, source);
			}
			case 124: {
				return Read((global::S.CommandSendBasicStats) value, source);
			}
			case 125: {
				return Read((global::S.CommandSetActionActive) value, source);
			}
			case 126: {
				return Read((global::S.CommandSetBonusCardShowState) value, source);
			}
			case 127: {
				return Read((global::S.CommandSetCardAsNotNew) value, source);
			}
			case 128: {
				return Read((global::S.CommandSetColor) value, source);
			}
			case 129: {
				return Read((global::S.CommandSetEventTypePlayed) value, source);
			}
			case 130: {
				return Read((global::S.CommandSetGender) value, source);
			}
			case 131: {
				return Read((global::S.CommandSetItemSpotted) value, source);
			}
			case 132: {
				return Read((global::S.CommandSetMenuVisited) value, source);
			}
			case 133: {
				return Read((global::S.CommandSetMessageEventUnreceived) value, source);
			}
			case 134: {
				return Read((global::S.CommandSetMode) value, source);
			}
			case 135: {
				return Read((global::S.CommandSetCydaRioerMetaTutorialStepPassed) value, source);
			}
			case 136: {
				return Read((global::S.CommandSetOldPlayerMetaTutorialStepPassed) value, source);
			}
			case 137: {
				return Read((global::S.CommandSetStatisticFlag) value, source);
			}
			case 138: {
				return Read((global::S.CommandSetStyle) value, source);
			}
			case 139: {
				return Read((global::S.CommandSetTicketLastChance) value, source);
			}
			case 140: {
				return Read((global::S.CommandSetTierUnlockSequence) value, source);
			}
			case 141: {
				return Read((global::S.CommandSetTowerFailNotificationShowedState) value, source);
			}
			case 142: {
				return Read((global::S.CommandShowBonusCardMessage) value, source);
			}
			case 143: {
				return Read((global::S.CommandShowLeaguePopupNotification) value, source);
			}
			case 144: {
				return Read((global::S.CommandShowRatingScreenNotification) value, source);
			}
			case 145: {
				return Read((global::S.CommandStartTower) value, source);
			}
			case 146: {
				return Read((global::S.CommandStyleLevelUpNotification) value, source);
			}
			case 147: {
				return Read((global::S.CommandTicketPopupExecute) value, source);
			}
			case 148: {
				return Read((global::S.CommandTutorInfoPassed) value, source);
			}
			case 149: {
				return Read((global::S.CommandUnblockLastBlockedLevel) value, source);
			}
			case 150: {
				return Read((global::S.CommandUnlockAll) value, source);
			}
			case 151: {
				return Read((global::S.CommandUnlockLocker) value, source);
			}
			case 152: {
				return Read((global::S.CommandUpdateQuestState) value, source);
			}
			case 153: {
				return Read((global::S.CommandUpdateTicket) value, source);
			}
			case 154: {
				return Read((global::S.CommanOpenNewStyle) value, source);
			}
			// Back to a ReadBoxed helper after the run of direct casts; the choice between a cast
			// and a helper is made per key, so a new case has to follow the same pattern as its
			// type.
			case 155: {
				return ReadBoxedConcentrationTutorialPassedState(value, source);
			}
			case 156: {
				return Read((global::S.DailyQuestState) value, source);
			}
			case 157: {
				return Read((global::S.DuelState) value, source);
			}
			case 158: {
				return Read((global::S.EloPlayer) value, source);
			}
			case 159: {
				return ReadBoxedEloRatingGameResult(value, source);
			}
			case 160: {
				return Read((global::S.EnergyState) value, source);
			}
			case 161: {
				return ReadBoxedEventState(value, source);
			}
			case 162: {
				return Read((global::S.ItemCardState) value, source);
			}
			case 163: {
				return ReadBoxedItemCardType(value, source);
			}
			case 164: {
				return Read((global::S.ItemStyle) value, source);
			}
			case 165: {
				return ReadBoxedItemStyleState(value, source);
			}
			case 166: {
				return Read((global::S.LooseStatistics) value, source);
			}
			case 167: {
				return ReadBoxedMessageEventFormatVariableType(value, source);
			}
			case 168: {
				return Read((global::S.MessageEventMainMenuNotification) value, source);
			}
			case 169: {
				return ReadBoxedMessageEventSenderType(value, source);
			}
			case 170: {
				return ReadBoxedMessageEventTriggerType(value, source);
			}
			case 171: {
				return ReadBoxedMetaTutorialCydaRioersFlags(value, source);
			}
			case 172: {
				return ReadBoxedMetaTutorialOldPlayersFlags(value, source);
			}
			case 173: {
				return ReadBoxedMkTowerMode(value, source);
			}
			case 174: {
				return Read((global::S.MkTowerState) value, source);
			}
			case 175: {
				return Read((global::S.MkTowerStates) value, source);
			}
			case 176: {
				return Read((global::S.MoneyCard) value, source);
			}
			case 177: {
				return Read((global::S.MoneyPackageState) value, source);
			}
			case 178: {
				return Read((global::S.MoneyState) value, source);
			}
			case 179: {
				return ReadBoxedMoneyType(value, source);
			}
			case 180: {
				return Read((global::S.MoveFrameData) value, source);
			}
			case 181: {
				return ReadBoxedMoveFrameState(value, source);
			}
			case 182: {
				return Read((global::S.MoveRecordData) value, source);
			}
			case 183: {
				return Read((global::S.MovesAnimationData) value, source);
			}
			case 184: {
				// Direct cast like its neighbours: a value of the wrong runtime type makes the
				// cast fail here, in Deserialize itself, before the Read overload runs.
				return Read((global::S.NameCountStruct) value, source);
			}
			case 185: {
				return Read((global::S.NotificationContainer) value, source);
			}
			case 186: {
				return ReadBoxedNotificationMessageType(value, source);
			}
			case 187: {
				return Read((global::S.NotificationsState) value, source);
			}
			case 188: {
				return Read((global::S.OnTierFightStatistics) value, source);
			}
			case 189: {
				return ReadBoxedPerkType(value, source);
			}
			case 190: {
				return ReadBoxedPlayerChar(value, source);
			}
			case 191: {
				return Read((global::S.PlayerStatistics) value, source);
			}
			case 192: {
				return ReadBoxedPointsDisplayType(value, source);
			}
			case 193: {
				return ReadBoxedPowerEquals(value, source);
			}
			case 194: {
				return Read((global::S.PushNotification) value, source);
			}
			case 195: {
				return Read((global::S.PvpOpponent) value, source);
			}
			case 196: {
				return Read((global::S.PvpPlayerData) value, source);
			}
			case 197: {
				return ReadBoxedQuestClass(value, source);
			}
			case 198: {
				return Read((global::S.QuestLogicData) value, source);
			}
			case 199: {
				return Read((global::S.QuestState) value, source);
			}
			case 200: {
				return ReadBoxedQuestType(value, source);
			}
			case 201: {
				return ReadBoxedRewardScreenState(value, source);
			}
			case 202: {
				return Read((global::S.ScheduledNotification) value, source);
			}
			case 203: {
				return Read((global::S.ShopCardSlot) value, source);
			}
			case 204: {
				return ReadBoxedShopCardSlotPurchaseState(value, source);
			}
			case 205: {
				return ReadBoxedShopCardSlotState(value, source);
			}
			case 206: {
				return Read((global::S.ShopCardsState) value, source);
			}
			case 207: {
				return Read((global::S.SlotState) value, source);
			}
			case 208: {
				return Read((global::S.SocialPlayer) value, source);
			}
			case 209: {
				return Read((global::S.SportsmanState) value, source);
			}
			case 210: {
				return ReadBoxedStyleLockType(value, source);
			}
			case 211: {
				return ReadBoxedStyleSchoolType(value, source);
			}
			case 212: {
				return ReadBoxedTowerMessage(value, source);
			}
			case 213: {
				return Read((global::S.TowerStep) value, source);
			}
			case 214: {
				return ReadBoxedTutorialActionFlags(value, source);
			}
			case 215: {
				return ReadBoxedTutorialFlags(value, source);
			}
			case 216: {
				return Read((global::S.UsedActionInWin) value, source);
			}
			case 217: {
				return Read((global::S.Vect3) value, source);
			}
			case 218: {
				return Read((global::S.WinStatistics) value, source);
			}
			case 219: {
				return Read((global::S.WinWithStyleGroup) value, source);
			}
			// Highest handled key; 221 keys in all, 0 through 220, with no gaps between them.
			case 220: {
				return Read((global::S.WipeInfo) value, source);
			}
		}
		// Reached only when no case matches, for example key 221 or any negative key; the caller
		// gets null and nothing is read from source.
		return null;
	}
	/// <summary>
	/// Shared pattern for every ReadBoxed helper: a non-null value is unboxed to the exact type and
	/// passed on, and a null value is replaced by default(T). If T is a value type, unboxing null
	/// would throw NullReferenceException, which is why the null case gets its own branch. Example:
	/// value = null leads to Read(default(AbilityType), source).
	/// </summary>
	internal static System.Object ReadBoxedAbilityType(System.Object value, ProtoReader source) {
		// This compares references, not contents: a boxed default value is still a non-null
		// object, so it takes the first branch and unboxes to the same argument the else branch
		// would build.
		if(value != default(Object))
			return Read((global::S.AbilityType) value, source);
		else
			return Read(default(global::S.AbilityType), source);
	}
	/// <summary>
	/// Same two branches as the helper above, only for a different type. internal static means
	/// other code in the assembly can call it without a model instance, not only through
	/// Deserialize.
	/// </summary>
	internal static System.Object ReadBoxedAnimationId(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.AnimationId) value, source);
		else
			return Read(default(global::S.AnimationId), source);
	}
	/// <summary>
	/// Unboxing needs the boxed object to match the target type; a box holding a different value
	/// type makes the cast throw InvalidCastException and not fall back to the default.
	/// </summary>
	internal static System.Object ReadBoxedArenaTrackId(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.ArenaTrackId) value, source);
		else
			return Read(default(global::S.ArenaTrackId), source);
	}
	/// <summary>
	/// Both branches end in the same Read overload, so what comes back depends only on that
	/// overload and on the unboxed or default starting value.
	/// </summary>
	internal static System.Object ReadBoxedBattleActionFamily(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.BattleActionFamily) value, source);
		else
			return Read(default(global::S.BattleActionFamily), source);
	}
	/// <summary>
	/// The helper adds no handling of its own around the read, so any exception thrown while
	/// reading from source reaches the caller unchanged.
	/// </summary>
	internal static System.Object ReadBoxedBattleActionSlot(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.BattleActionSlot) value, source);
		else
			return Read(default(global::S.BattleActionSlot), source);
	}
	/// <summary>
	/// Example: value already holds a boxed instance of this type, so the first branch unboxes it
	/// and passes that copy to Read; the boxed original is not modified.
	/// </summary>
	internal static System.Object ReadBoxedBattleActionSubset(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.BattleActionSubset) value, source);
		else
			return Read(default(global::S.BattleActionSubset), source);
	}
	/// <summary>
	/// Used by key 8 in the dispatcher; the key must stay paired with this helper for data at that
	/// key to decode into this type.
	/// </summary>
	internal static System.Object ReadBoxedBattleActionType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.BattleActionType) value, source);
		else
			return Read(default(global::S.BattleActionType), source);
	}
	/// <summary>
	/// Called for key 11 only; key 10 next to it goes through a direct cast to a different type.
	/// </summary>
	internal static System.Object ReadBoxedBattleProtocolRecordResult(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.BattleProtocolRecordResult) value, source);
		else
			return Read(default(global::S.BattleProtocolRecordResult), source);
	}
	internal static System.Object ReadBoxedBonusCardShowPlace(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.BonusCardShowPlace) value, source);
		else
			return Read(default(global::S.BonusCardShowPlace), source);
	}
	/// <summary>
	/// Same guarded unboxing pattern as the other helpers. A new type that is read through this
	/// pattern needs its own copy, because the cast and the default are written against the
	/// concrete type.
	/// </summary>
	internal static System.Object ReadBoxedCampaignCameraType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.CampaignCameraType) value, source);
		else
			return Read(default(global::S.CampaignCameraType), source);
	}
	internal static System.Object ReadBoxedCampaignEventType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.CampaignEventType) value, source);
		else
			return Read(default(global::S.CampaignEventType), source);
	}
	/// <summary>
	/// With a null value, the starting point is whatever default(CampaignSection) is, which comes
	/// from the type itself and not from anything in this helper.
	/// </summary>
	internal static System.Object ReadBoxedCampaignSection(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.CampaignSection) value, source);
		else
			return Read(default(global::S.CampaignSection), source);
	}
	internal static System.Object ReadBoxedCampaignTier(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.CampaignTier) value, source);
		else
			return Read(default(global::S.CampaignTier), source);
	}
	internal static System.Object ReadBoxedCampaignUIType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.CampaignUIType) value, source);
		else
			return Read(default(global::S.CampaignUIType), source);
	}
	/// <summary>
	/// The returned Object is the boxed result of Read, so callers get a fresh box each time and
	/// not the value object they passed in.
	/// </summary>
	internal static System.Object ReadBoxedCardRarity(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.CardRarity) value, source);
		else
			return Read(default(global::S.CardRarity), source);
	}
	internal static System.Object ReadBoxedCoachQestionType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.CoachQestionType) value, source);
		else
			return Read(default(global::S.CoachQestionType), source);
	}
	/// <summary>
	/// Serves key 155, the first key after the long run of direct-cast cases.
	/// </summary>
	internal static System.Object ReadBoxedConcentrationTutorialPassedState(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.ConcentrationTutorialPassedState) value, source);
		else
			return Read(default(global::S.ConcentrationTutorialPassedState), source);
	}
	internal static System.Object ReadBoxedEloRatingGameResult(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.EloRatingGameResult) value, source);
		else
			return Read(default(global::S.EloRatingGameResult), source);
	}
	/// <summary>
	/// Called for key 161; key 160 just before it uses a direct cast, so neighbouring keys do not
	/// have to share the same path.
	/// </summary>
	internal static System.Object ReadBoxedEventState(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.EventState) value, source);
		else
			return Read(default(global::S.EventState), source);
	}
	internal static System.Object ReadBoxedItemCardType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.ItemCardType) value, source);
		else
			return Read(default(global::S.ItemCardType), source);
	}
	internal static System.Object ReadBoxedItemStyleState(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.ItemStyleState) value, source);
		else
			return Read(default(global::S.ItemStyleState), source);
	}
	/// <summary>
	/// A null value here is not an error: it sends default(MessageEventFormatVariableType) to Read,
	/// the same as for every other boxed helper.
	/// </summary>
	internal static System.Object ReadBoxedMessageEventFormatVariableType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.MessageEventFormatVariableType) value, source);
		else
			return Read(default(global::S.MessageEventFormatVariableType), source);
	}
	internal static System.Object ReadBoxedMessageEventSenderType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.MessageEventSenderType) value, source);
		else
			return Read(default(global::S.MessageEventSenderType), source);
	}
	internal static System.Object ReadBoxedMessageEventTriggerType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.MessageEventTriggerType) value, source);
		else
			return Read(default(global::S.MessageEventTriggerType), source);
	}
	/// <summary>
	/// Key 171 routes here, and key 172 routes to the next helper; the two types are kept apart
	/// even though their names look alike.
	/// </summary>
	internal static System.Object ReadBoxedMetaTutorialCydaRioersFlags(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.MetaTutorialCydaRioersFlags) value, source);
		else
			return Read(default(global::S.MetaTutorialCydaRioersFlags), source);
	}
	internal static System.Object ReadBoxedMetaTutorialOldPlayersFlags(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.MetaTutorialOldPlayersFlags) value, source);
		else
			return Read(default(global::S.MetaTutorialOldPlayersFlags), source);
	}
	/// <summary>
	/// Called for key 173, while keys 174 and 175 cast directly to related types, so a value passed
	/// for one of those keys must not be a boxed MkTowerMode.
	/// </summary>
	internal static System.Object ReadBoxedMkTowerMode(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.MkTowerMode) value, source);
		else
			return Read(default(global::S.MkTowerMode), source);
	}
	internal static System.Object ReadBoxedMoneyType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.MoneyType) value, source);
		else
			return Read(default(global::S.MoneyType), source);
	}
	/// <summary>
	/// For key 181; key 180 and key 182 sit on either side and both use direct casts to their own
	/// types.
	/// </summary>
	internal static System.Object ReadBoxedMoveFrameState(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.MoveFrameState) value, source);
		else
			return Read(default(global::S.MoveFrameState), source);
	}
	internal static System.Object ReadBoxedNotificationMessageType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.NotificationMessageType) value, source);
		else
			return Read(default(global::S.NotificationMessageType), source);
	}
	internal static System.Object ReadBoxedPerkType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.PerkType) value, source);
		else
			return Read(default(global::S.PerkType), source);
	}
	/// <summary>
	/// The null check runs before the cast, so a null value at key 190 never reaches the unboxing
	/// operation.
	/// </summary>
	internal static System.Object ReadBoxedPlayerChar(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.PlayerChar) value, source);
		else
			return Read(default(global::S.PlayerChar), source);
	}
	internal static System.Object ReadBoxedPointsDisplayType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.PointsDisplayType) value, source);
		else
			return Read(default(global::S.PointsDisplayType), source);
	}
	/// <summary>
	/// Called for key 193 only; like its siblings, it has no link to the other helpers apart from
	/// sharing the same pattern.
	/// </summary>
	internal static System.Object ReadBoxedPowerEquals(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.PowerEquals) value, source);
		else
			return Read(default(global::S.PowerEquals), source);
	}
	internal static System.Object ReadBoxedQuestClass(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.QuestClass) value, source);
		else
			return Read(default(global::S.QuestClass), source);
	}
	internal static System.Object ReadBoxedQuestType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.QuestType) value, source);
		else
			return Read(default(global::S.QuestType), source);
	}
	/// <summary>
	/// Example: Deserialize(201, null, source) arrives here and calls
	/// Read(default(RewardScreenState), source).
	/// </summary>
	internal static System.Object ReadBoxedRewardScreenState(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.RewardScreenState) value, source);
		else
			return Read(default(global::S.RewardScreenState), source);
	}
	internal static System.Object ReadBoxedShopCardSlotPurchaseState(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.ShopCardSlotPurchaseState) value, source);
		else
			return Read(default(global::S.ShopCardSlotPurchaseState), source);
	}
	/// <summary>
	/// Keys 204 and 205 use two separate helpers, one each for the purchase-state type and the
	/// slot-state type; swapping their case bodies would unbox to the wrong type and throw.
	/// </summary>
	internal static System.Object ReadBoxedShopCardSlotState(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.ShopCardSlotState) value, source);
		else
			return Read(default(global::S.ShopCardSlotState), source);
	}
	internal static System.Object ReadBoxedStyleLockType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.StyleLockType) value, source);
		else
			return Read(default(global::S.StyleLockType), source);
	}
	internal static System.Object ReadBoxedStyleSchoolType(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.StyleSchoolType) value, source);
		else
			return Read(default(global::S.StyleSchoolType), source);
	}
	/// <summary>
	/// Used for key 212; key 213 casts directly to a different type whose name also starts with
	/// "Tower".
	/// </summary>
	internal static System.Object ReadBoxedTowerMessage(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.TowerMessage) value, source);
		else
			return Read(default(global::S.TowerMessage), source);
	}
	internal static System.Object ReadBoxedTutorialActionFlags(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.TutorialActionFlags) value, source);
		else
			return Read(default(global::S.TutorialActionFlags), source);
	}
	/// <summary>
	/// Last helper, for key 215; key 214 uses the one above it. Any data at these keys goes through
	/// the same null-to-default step as every other boxed helper.
	/// </summary>
	internal static System.Object ReadBoxedTutorialFlags(System.Object value, ProtoReader source) {
		if(value != default(Object))
			return Read((global::S.TutorialFlags) value, source);
		else
			return Read(default(global::S.TutorialFlags), source);
	}
}

/*
 * Serializes a Command object into protobuf wire format through protobuf-net's ProtoWriter, as one
 * part of the partial UserProfileSerializer type model. The Write method first rejects any runtime
 * subtype. It then walks the object's members in ascending field-number order. The 64-bit
 * Timestamp and the 32-bit SerialNumber are written as varints when non-zero. Every other member
 * is a nested message, written only when non-null and framed by StartSubItem and EndSubItem around
 * a call to the Write overload for that member's type, all sharing one writer. Any extension data
 * carried by the object is appended after the known fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using S;

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Writes the fields of obj into writer and returns nothing; everything goes straight into the
	/// writer's buffer. obj must not be null, because the first statement calls obj.GetType() and a
	/// null reference would throw before anything is written. Nested members are handed to other
	/// Write overloads chosen by their static type, so this method is one node in a recursive
	/// descent. Those calls use the same writer, and the writer's position and open sub-item stack
	/// are the only state they share.
	/// </summary>
	private static void Write(Command obj, ProtoWriter writer)
	{
		// The comparison is exact rather than an is-check, so a class derived from Command does
		// not pass. Such an object reaches ThrowUnexpectedSubtype, which throws, and the writer
		// receives nothing for this object. Serializing a derived type therefore needs its own
		// handling; it will not silently fall back to the base fields.
		if (obj.GetType() != typeof(Command))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Command), obj.GetType());
		}

		// Zero is the protobuf default for an int64, so it is skipped, and a reader that finds no
		// field 1 gets 0 either way. Any non-zero value is written, including negative ones.
		if (obj.Timestamp != 0L)
		{
			// The header is the varint of (field << 3) | wire type. For field 1 with Variant (wire
			// type 0) that is (1 << 3) | 0 = 8, a single byte 0x08. Header and value must be
			// written as a pair, with nothing between them.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Because the header declared Variant, the value is a base-128 varint. A timestamp of
			// 300 becomes two bytes, 0xAC 0x02. A negative long is sign-extended and always takes
			// ten bytes.
			ProtoWriter.WriteInt64(obj.Timestamp, writer);
		}

		// A null member is treated as absent and produces no bytes, so the null check is the only
		// presence test for nested commands. A non-null member whose own fields are all defaults
		// still appears on the wire, as a header followed by a zero length.
		if (obj.CommandEnergySpend != null)
		{
			// WireType.String means length-delimited (wire type 2), the wire type protobuf uses
			// for nested messages as well as strings. Field 2 gives (2 << 3) | 2 = 18, one byte
			// 0x12.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);

			// The nested message's length is not known until its bytes have been written.
			// StartSubItem returns a token that marks where this sub-item begins, so the length
			// prefix can be supplied once the payload is complete.
			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandEnergySpend, writer);

			// Overload resolution picks the Write that matches the property's declared type, not
			// Command itself. The nested bytes go into the same writer, inside the sub-item opened
			// just above.
			Write(obj.CommandEnergySpend, writer);

			// EndSubItem closes the sub-item using the same token, which puts the length in front
			// of the payload. A payload of up to 127 bytes gets a one-byte prefix, and one of 128
			// bytes gets two (0x80 0x01). This call must come before the next field header.
			// Sub-items open and close in strict nesting order, and leaving one open would
			// mis-frame every field after it.
			ProtoWriter.EndSubItem(token, writer);
		}

		// The command members are checked independently. Nothing in this method stops more than
		// one from being non-null, and every non-null one is written in turn.
		if (obj.CommandEnergyBuyFull != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandEnergyBuyFull, writer);

			Write(obj.CommandEnergyBuyFull, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// Field numbers jump here from 3 to 9. Numbers 4 to 8 are never written by this method, so
		// the numbers below are fixed identifiers and not positions. Renumbering a member would
		// change the bytes that readers expect.
		if (obj.CommandPvpProcessResults != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandPvpProcessResults, writer);

			Write(obj.CommandPvpProcessResults, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetActionActive != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetActionActive, writer);

			Write(obj.CommandSetActionActive, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetGender != null)
		{
			// Field 13 is length-delimited: (13 << 3) | 2 = 106. That is still below 128, so the
			// header stays a single byte, 0x6A.
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetGender, writer);

			Write(obj.CommandSetGender, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandBuyProperty != null)
		{
			// Field 15 gives (15 << 3) | 2 = 122, the largest single-byte header reached in this
			// method. Every field number from 16 upward needs two header bytes.
			ProtoWriter.WriteFieldHeader(15, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandBuyProperty, writer);

			Write(obj.CommandBuyProperty, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandResetCampaignStep != null)
		{
			// Field 17 is the first here whose header takes two bytes. (17 << 3) | 2 = 138, and
			// the varint of 138 is 0x8A 0x01: low seven bits 10 with the continuation bit set,
			// then 1.
			ProtoWriter.WriteFieldHeader(17, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandResetCampaignStep, writer);

			Write(obj.CommandResetCampaignStep, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandAddNewNotification != null)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandAddNewNotification, writer);

			Write(obj.CommandAddNewNotification, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandUnlockAll != null)
		{
			// Field 22 yields (22 << 3) | 2 = 178, encoded as 0xB2 0x01.
			ProtoWriter.WriteFieldHeader(22, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandUnlockAll, writer);

			Write(obj.CommandUnlockAll, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandRegistration != null)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRegistration, writer);

			Write(obj.CommandRegistration, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandCompleteQuest != null)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandCompleteQuest, writer);

			Write(obj.CommandCompleteQuest, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// The member is written under its own field number, 26, regardless of how many other
		// command members are non-null.
		if (obj.CommandIncreaseQuestCompletedNumber != null)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandIncreaseQuestCompletedNumber, writer);

			Write(obj.CommandIncreaseQuestCompletedNumber, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandDeleteQuest != null)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandDeleteQuest, writer);

			Write(obj.CommandDeleteQuest, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandQuestRegisterBattleAction != null)
		{
			ProtoWriter.WriteFieldHeader(29, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandQuestRegisterBattleAction, writer);

			Write(obj.CommandQuestRegisterBattleAction, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// Field 30 follows 29 in the output. Since the checks run in source order, keeping the
		// blocks sorted by field number keeps the emitted fields sorted as well.
		if (obj.CommandClearOldLevelId != null)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandClearOldLevelId, writer);

			Write(obj.CommandClearOldLevelId, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetStyle != null)
		{
			ProtoWriter.WriteFieldHeader(33, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetStyle, writer);

			Write(obj.CommandSetStyle, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandBuyMoney != null)
		{
			ProtoWriter.WriteFieldHeader(35, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandBuyMoney, writer);

			Write(obj.CommandBuyMoney, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandTutorInfoPassed != null)
		{
			ProtoWriter.WriteFieldHeader(36, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandTutorInfoPassed, writer);

			Write(obj.CommandTutorInfoPassed, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandActionLearned != null)
		{
			ProtoWriter.WriteFieldHeader(40, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandActionLearned, writer);

			Write(obj.CommandActionLearned, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// The blocks for 41, 42 and 43 follow one another, each emitting its header, length and
		// payload back to back. One closed sub-item is complete before the next header starts.
		if (obj.CommandClubStartMission != null)
		{
			ProtoWriter.WriteFieldHeader(41, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandClubStartMission, writer);

			Write(obj.CommandClubStartMission, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandClubGiveRevenue != null)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandClubGiveRevenue, writer);

			Write(obj.CommandClubGiveRevenue, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandClubCompleteMission != null)
		{
			ProtoWriter.WriteFieldHeader(43, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandClubCompleteMission, writer);

			Write(obj.CommandClubCompleteMission, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandRegisterBlock != null)
		{
			ProtoWriter.WriteFieldHeader(44, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRegisterBlock, writer);

			Write(obj.CommandRegisterBlock, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandClubUpdateAvailableMissions != null)
		{
			ProtoWriter.WriteFieldHeader(45, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandClubUpdateAvailableMissions, writer);

			Write(obj.CommandClubUpdateAvailableMissions, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandFacebookLogin != null)
		{
			ProtoWriter.WriteFieldHeader(46, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandFacebookLogin, writer);

			Write(obj.CommandFacebookLogin, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandClubRemoveMissionsWithFriends != null)
		{
			ProtoWriter.WriteFieldHeader(47, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandClubRemoveMissionsWithFriends, writer);

			Write(obj.CommandClubRemoveMissionsWithFriends, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// SerialNumber sits between fields 47 and 49 so the output stays in ascending field-number
		// order. As with Timestamp, zero is the default and is not written.
		if (obj.SerialNumber != 0)
		{
			// Field 48 with Variant gives 48 << 3 = 384, a two-byte header 0x80 0x03: low seven
			// bits 0 with the continuation bit set, then 384 >> 7 = 3.
			ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
			// An int32 written as a Variant is sign-extended to 64 bits. A positive serial number
			// like 5 takes one byte, but any negative value takes ten bytes.
			ProtoWriter.WriteInt32(obj.SerialNumber, writer);
		}

		// Field numbers continue ascending after SerialNumber. Moving this block above the
		// SerialNumber block would still produce bytes a protobuf reader accepts, but fields 48
		// and 49 would come out of order.
		if (obj.CommandRerollQuests != null)
		{
			ProtoWriter.WriteFieldHeader(49, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRerollQuests, writer);

			Write(obj.CommandRerollQuests, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandReplacePveEvent != null)
		{
			ProtoWriter.WriteFieldHeader(50, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandReplacePveEvent, writer);

			Write(obj.CommandReplacePveEvent, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetEventTypePlayed != null)
		{
			ProtoWriter.WriteFieldHeader(51, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetEventTypePlayed, writer);

			Write(obj.CommandSetEventTypePlayed, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetMenuVisited != null)
		{
			ProtoWriter.WriteFieldHeader(52, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetMenuVisited, writer);

			Write(obj.CommandSetMenuVisited, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetStatisticFlag != null)
		{
			ProtoWriter.WriteFieldHeader(53, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetStatisticFlag, writer);

			Write(obj.CommandSetStatisticFlag, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetTierUnlockSequence != null)
		{
			ProtoWriter.WriteFieldHeader(54, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetTierUnlockSequence, writer);

			Write(obj.CommandSetTierUnlockSequence, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandGetQuestRevenue != null)
		{
			ProtoWriter.WriteFieldHeader(55, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGetQuestRevenue, writer);

			Write(obj.CommandGetQuestRevenue, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandRefreshCampaignEvents != null)
		{
			ProtoWriter.WriteFieldHeader(56, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRefreshCampaignEvents, writer);

			Write(obj.CommandRefreshCampaignEvents, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandClaimDailyReward != null)
		{
			ProtoWriter.WriteFieldHeader(57, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandClaimDailyReward, writer);

			Write(obj.CommandClaimDailyReward, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandRegisterSuperFastAttack != null)
		{
			ProtoWriter.WriteFieldHeader(58, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRegisterSuperFastAttack, writer);

			Write(obj.CommandRegisterSuperFastAttack, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// Field numbers skip from 58 to 62. Numbers 59 to 61 are not written by this method.
		if (obj.CommandSetItemSpotted != null)
		{
			ProtoWriter.WriteFieldHeader(62, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetItemSpotted, writer);

			Write(obj.CommandSetItemSpotted, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandInviteFriendToClub != null)
		{
			ProtoWriter.WriteFieldHeader(63, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandInviteFriendToClub, writer);

			Write(obj.CommandInviteFriendToClub, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandCheckClubFriendsCount != null)
		{
			ProtoWriter.WriteFieldHeader(64, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandCheckClubFriendsCount, writer);

			Write(obj.CommandCheckClubFriendsCount, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandCompleteQuestUseFocus != null)
		{
			ProtoWriter.WriteFieldHeader(65, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandCompleteQuestUseFocus, writer);

			Write(obj.CommandCompleteQuestUseFocus, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandRegisterQuestNonStopAttack != null)
		{
			ProtoWriter.WriteFieldHeader(66, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRegisterQuestNonStopAttack, writer);

			Write(obj.CommandRegisterQuestNonStopAttack, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetColor != null)
		{
			ProtoWriter.WriteFieldHeader(67, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetColor, writer);

			Write(obj.CommandSetColor, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandProcessStateVersion != null)
		{
			ProtoWriter.WriteFieldHeader(68, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandProcessStateVersion, writer);

			Write(obj.CommandProcessStateVersion, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandOverrideUserId != null)
		{
			ProtoWriter.WriteFieldHeader(70, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandOverrideUserId, writer);

			Write(obj.CommandOverrideUserId, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandResetShowed != null)
		{
			ProtoWriter.WriteFieldHeader(71, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandResetShowed, writer);

			Write(obj.CommandResetShowed, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandMkTowerPassingStarted != null)
		{
			ProtoWriter.WriteFieldHeader(72, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandMkTowerPassingStarted, writer);

			Write(obj.CommandMkTowerPassingStarted, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// Field 73 is not written here; the block for 72 is followed directly by 74.
		if (obj.CommandMkBattleStarted != null)
		{
			ProtoWriter.WriteFieldHeader(74, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandMkBattleStarted, writer);

			Write(obj.CommandMkBattleStarted, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandEnteredLeaderboardScreen != null)
		{
			ProtoWriter.WriteFieldHeader(75, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandEnteredLeaderboardScreen, writer);

			Write(obj.CommandEnteredLeaderboardScreen, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// Field numbers skip 76 and 77. The next header is (78 << 3) | 2 = 626, encoded as 0xF2
		// 0x04.
		if (obj.CommandRemoveNotificationToIndex != null)
		{
			ProtoWriter.WriteFieldHeader(78, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRemoveNotificationToIndex, writer);

			Write(obj.CommandRemoveNotificationToIndex, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandPlayerRegistrationDate != null)
		{
			ProtoWriter.WriteFieldHeader(79, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandPlayerRegistrationDate, writer);

			Write(obj.CommandPlayerRegistrationDate, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandCleanPlayerFightStaticTier != null)
		{
			ProtoWriter.WriteFieldHeader(80, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandCleanPlayerFightStaticTier, writer);

			Write(obj.CommandCleanPlayerFightStaticTier, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandMessageEventReceived != null)
		{
			ProtoWriter.WriteFieldHeader(81, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandMessageEventReceived, writer);

			Write(obj.CommandMessageEventReceived, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandPlayGamesLogin != null)
		{
			ProtoWriter.WriteFieldHeader(82, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandPlayGamesLogin, writer);

			Write(obj.CommandPlayGamesLogin, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandGameCenterLogin != null)
		{
			ProtoWriter.WriteFieldHeader(83, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGameCenterLogin, writer);

			Write(obj.CommandGameCenterLogin, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandNewLevelAnimationPassed != null)
		{
			ProtoWriter.WriteFieldHeader(84, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandNewLevelAnimationPassed, writer);

			Write(obj.CommandNewLevelAnimationPassed, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandRemoveClubMission != null)
		{
			ProtoWriter.WriteFieldHeader(85, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRemoveClubMission, writer);

			Write(obj.CommandRemoveClubMission, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandEquipCard != null)
		{
			ProtoWriter.WriteFieldHeader(86, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandEquipCard, writer);

			Write(obj.CommandEquipCard, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// Field 87 is skipped between the blocks for 86 and 88.
		if (obj.CommandEquipCardWithoutOwning != null)
		{
			ProtoWriter.WriteFieldHeader(88, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandEquipCardWithoutOwning, writer);

			Write(obj.CommandEquipCardWithoutOwning, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandGetNewCard != null)
		{
			ProtoWriter.WriteFieldHeader(89, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGetNewCard, writer);

			Write(obj.CommandGetNewCard, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandGetRewardCards != null)
		{
			ProtoWriter.WriteFieldHeader(90, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGetRewardCards, writer);

			Write(obj.CommandGetRewardCards, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandGetRewardCardsNotification != null)
		{
			ProtoWriter.WriteFieldHeader(91, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGetRewardCardsNotification, writer);

			Write(obj.CommandGetRewardCardsNotification, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandChangeSlotState != null)
		{
			ProtoWriter.WriteFieldHeader(92, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandChangeSlotState, writer);

			Write(obj.CommandChangeSlotState, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// This member's name lacks the Command prefix used elsewhere. It is still written the same
		// way, as length-delimited field 93.
		if (obj.BuyCardsPackage != null)
		{
			ProtoWriter.WriteFieldHeader(93, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.BuyCardsPackage, writer);

			Write(obj.BuyCardsPackage, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandRefreshShopCards != null)
		{
			ProtoWriter.WriteFieldHeader(94, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRefreshShopCards, writer);

			Write(obj.CommandRefreshShopCards, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandRefreshShopCardsSoft != null)
		{
			ProtoWriter.WriteFieldHeader(95, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRefreshShopCardsSoft, writer);

			Write(obj.CommandRefreshShopCardsSoft, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandRefreshShopCardsForMoney != null)
		{
			ProtoWriter.WriteFieldHeader(96, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRefreshShopCardsForMoney, writer);

			Write(obj.CommandRefreshShopCardsForMoney, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandPurchaseShopCard != null)
		{
			ProtoWriter.WriteFieldHeader(97, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandPurchaseShopCard, writer);

			Write(obj.CommandPurchaseShopCard, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetCydaRioerMetaTutorialStepPassed != null)
		{
			ProtoWriter.WriteFieldHeader(98, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetCydaRioerMetaTutorialStepPassed, writer);

			Write(obj.CommandSetCydaRioerMetaTutorialStepPassed, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetOldPlayerMetaTutorialStepPassed != null)
		{
			ProtoWriter.WriteFieldHeader(99, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetOldPlayerMetaTutorialStepPassed, writer);

			Write(obj.CommandSetOldPlayerMetaTutorialStepPassed, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandUnlockLocker != null)
		{
			// Field 100 gives (100 << 3) | 2 = 802, encoded as 0xA2 0x06: 802 − 6 × 128 = 34, with
			// the continuation bit set, then 6. Two bytes remain enough for every field number up
			// to 2047.
			ProtoWriter.WriteFieldHeader(100, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandUnlockLocker, writer);

			Write(obj.CommandUnlockLocker, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandGiveCompensation != null)
		{
			ProtoWriter.WriteFieldHeader(101, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGiveCompensation, writer);

			Write(obj.CommandGiveCompensation, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandCheckCollectEquip != null)
		{
			ProtoWriter.WriteFieldHeader(102, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandCheckCollectEquip, writer);

			Write(obj.CommandCheckCollectEquip, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandCheckQuestUpgradeEquip != null)
		{
			ProtoWriter.WriteFieldHeader(103, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandCheckQuestUpgradeEquip, writer);

			Write(obj.CommandCheckQuestUpgradeEquip, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandCheckQuestMaxUpgradeEquip != null)
		{
			ProtoWriter.WriteFieldHeader(104, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandCheckQuestMaxUpgradeEquip, writer);

			Write(obj.CommandCheckQuestMaxUpgradeEquip, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandCheckActivateEquipBonus != null)
		{
			ProtoWriter.WriteFieldHeader(105, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandCheckActivateEquipBonus, writer);

			Write(obj.CommandCheckActivateEquipBonus, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// Each nested block repeats the same four steps: header, StartSubItem, the nested Write,
		// EndSubItem. Changing the wire type in one header without changing how its payload is
		// written would make readers misparse that field and everything after it.
		if (obj.CommandGetEnergy != null)
		{
			ProtoWriter.WriteFieldHeader(106, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGetEnergy, writer);

			Write(obj.CommandGetEnergy, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetMode != null)
		{
			ProtoWriter.WriteFieldHeader(107, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetMode, writer);

			Write(obj.CommandSetMode, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandCardShopIsViseted != null)
		{
			ProtoWriter.WriteFieldHeader(108, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandCardShopIsViseted, writer);

			Write(obj.CommandCardShopIsViseted, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandEndTower != null)
		{
			ProtoWriter.WriteFieldHeader(109, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandEndTower, writer);

			Write(obj.CommandEndTower, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandStartTower != null)
		{
			ProtoWriter.WriteFieldHeader(110, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandStartTower, writer);

			Write(obj.CommandStartTower, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandGetTowerStepRevenue != null)
		{
			ProtoWriter.WriteFieldHeader(111, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGetTowerStepRevenue, writer);

			Write(obj.CommandGetTowerStepRevenue, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// Sub-item framing nests. If this command's own Write opens sub-items of its own, they are
		// closed inside its call, before the EndSubItem below closes this one.
		if (obj.CommandAgainTowerRoundUse != null)
		{
			ProtoWriter.WriteFieldHeader(112, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandAgainTowerRoundUse, writer);

			Write(obj.CommandAgainTowerRoundUse, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandHasSpendEnergySet != null)
		{
			ProtoWriter.WriteFieldHeader(113, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandHasSpendEnergySet, writer);

			Write(obj.CommandHasSpendEnergySet, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandMkTowerWatchAd != null)
		{
			ProtoWriter.WriteFieldHeader(114, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandMkTowerWatchAd, writer);

			Write(obj.CommandMkTowerWatchAd, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandMkTowerUnlockAllModes != null)
		{
			ProtoWriter.WriteFieldHeader(115, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandMkTowerUnlockAllModes, writer);

			Write(obj.CommandMkTowerUnlockAllModes, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetCardAsNotNew != null)
		{
			ProtoWriter.WriteFieldHeader(116, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetCardAsNotNew, writer);

			Write(obj.CommandSetCardAsNotNew, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetMessageEventUnreceived != null)
		{
			ProtoWriter.WriteFieldHeader(117, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetMessageEventUnreceived, writer);

			Write(obj.CommandSetMessageEventUnreceived, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandUpdateTicket != null)
		{
			ProtoWriter.WriteFieldHeader(118, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandUpdateTicket, writer);

			Write(obj.CommandUpdateTicket, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetTicketLastChance != null)
		{
			ProtoWriter.WriteFieldHeader(119, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetTicketLastChance, writer);

			Write(obj.CommandSetTicketLastChance, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandGiveTicketPackage != null)
		{
			ProtoWriter.WriteFieldHeader(120, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGiveTicketPackage, writer);

			Write(obj.CommandGiveTicketPackage, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// Field 121 gives (121 << 3) | 2 = 970, encoded as 0xCA 0x07.
		if (obj.CommandGetCard != null)
		{
			ProtoWriter.WriteFieldHeader(121, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGetCard, writer);

			Write(obj.CommandGetCard, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandGetFromTag != null)
		{
			ProtoWriter.WriteFieldHeader(122, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGetFromTag, writer);

			Write(obj.CommandGetFromTag, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetBonusCardShowState != null)
		{
			ProtoWriter.WriteFieldHeader(123, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetBonusCardShowState, writer);

			Write(obj.CommandSetBonusCardShowState, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandShowBonusCardMessage != null)
		{
			ProtoWriter.WriteFieldHeader(124, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandShowBonusCardMessage, writer);

			Write(obj.CommandShowBonusCardMessage, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSetTowerFailNotificationShowedState != null)
		{
			ProtoWriter.WriteFieldHeader(125, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSetTowerFailNotificationShowedState, writer);

			Write(obj.CommandSetTowerFailNotificationShowedState, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandAddTotalAmountPurchasesToReal != null)
		{
			ProtoWriter.WriteFieldHeader(126, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandAddTotalAmountPurchasesToReal, writer);

			Write(obj.CommandAddTotalAmountPurchasesToReal, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandTicketPopupExecute != null)
		{
			ProtoWriter.WriteFieldHeader(127, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandTicketPopupExecute, writer);

			Write(obj.CommandTicketPopupExecute, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandBuyTicket != null)
		{
			ProtoWriter.WriteFieldHeader(128, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandBuyTicket, writer);

			Write(obj.CommandBuyTicket, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// From here on, every header's value lies between 1024 and 1154, still two bytes each.
		if (obj.CommandIncreaseSessionCount != null)
		{
			ProtoWriter.WriteFieldHeader(129, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandIncreaseSessionCount, writer);

			Write(obj.CommandIncreaseSessionCount, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandIncreasePurchaseToRealCount != null)
		{
			ProtoWriter.WriteFieldHeader(130, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandIncreasePurchaseToRealCount, writer);

			Write(obj.CommandIncreasePurchaseToRealCount, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandGetPvpPrizeNotification != null)
		{
			ProtoWriter.WriteFieldHeader(131, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGetPvpPrizeNotification, writer);

			Write(obj.CommandGetPvpPrizeNotification, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandSendBasicStats != null)
		{
			ProtoWriter.WriteFieldHeader(132, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandSendBasicStats, writer);

			Write(obj.CommandSendBasicStats, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandShowRatingScreenNotification != null)
		{
			ProtoWriter.WriteFieldHeader(133, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandShowRatingScreenNotification, writer);

			Write(obj.CommandShowRatingScreenNotification, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// This block has the same presence rule as the others: a non-null member is written
		// whatever it holds.
		if (obj.CommandDebugGetPackage != null)
		{
			ProtoWriter.WriteFieldHeader(134, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandDebugGetPackage, writer);

			Write(obj.CommandDebugGetPackage, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandHasFirstShowCampaignScreen != null)
		{
			ProtoWriter.WriteFieldHeader(135, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandHasFirstShowCampaignScreen, writer);

			Write(obj.CommandHasFirstShowCampaignScreen, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandUpdateQuestState != null)
		{
			ProtoWriter.WriteFieldHeader(136, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandUpdateQuestState, writer);

			Write(obj.CommandUpdateQuestState, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandIncrementBlockerValue != null)
		{
			ProtoWriter.WriteFieldHeader(137, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandIncrementBlockerValue, writer);

			Write(obj.CommandIncrementBlockerValue, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandGetBlockerNotification != null)
		{
			ProtoWriter.WriteFieldHeader(138, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandGetBlockerNotification, writer);

			Write(obj.CommandGetBlockerNotification, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandRememberDuelOpponent != null)
		{
			ProtoWriter.WriteFieldHeader(139, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRememberDuelOpponent, writer);

			Write(obj.CommandRememberDuelOpponent, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandShowLeaguePopupNotification != null)
		{
			ProtoWriter.WriteFieldHeader(140, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandShowLeaguePopupNotification, writer);

			Write(obj.CommandShowLeaguePopupNotification, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandAppendPushNotification != null)
		{
			ProtoWriter.WriteFieldHeader(141, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandAppendPushNotification, writer);

			Write(obj.CommandAppendPushNotification, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandRemovePushNotification != null)
		{
			ProtoWriter.WriteFieldHeader(142, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandRemovePushNotification, writer);

			Write(obj.CommandRemovePushNotification, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandUnblockLastBlockedLevel != null)
		{
			ProtoWriter.WriteFieldHeader(143, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandUnblockLastBlockedLevel, writer);

			Write(obj.CommandUnblockLastBlockedLevel, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		if (obj.CommandCheckUsedActionsInWin != null)
		{
			// Field 144 is the highest number written. (144 << 3) | 2 = 1154, encoded as 0x82
			// 0x09: 1154 − 9 × 128 = 2, with the continuation bit set, then 9.
			ProtoWriter.WriteFieldHeader(144, WireType.String, writer);

			SubItemToken token = ProtoWriter.StartSubItem(obj.CommandCheckUsedActionsInWin, writer);

			Write(obj.CommandCheckUsedActionsInWin, writer);

			ProtoWriter.EndSubItem(token, writer);
		}

		// Runs after every known field, so any extension data the object carries follows the
		// fields written above. The call expects Command to implement protobuf-net's IExtensible.
		// Objects with no extension data add no bytes here.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}

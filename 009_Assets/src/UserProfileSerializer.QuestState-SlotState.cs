/*
 * Converts a set of profile types to and from the protobuf wire format through protobuf-net's
 * low-level ProtoReader and ProtoWriter, inside a hand-built TypeModel. Each message writer first
 * rejects subclasses, emits only fields that differ from their defaults, and ends by re-emitting
 * unknown fields held as extension data. Each message reader loops over field headers, creates its
 * target lazily, registers it with NoteObject and keeps unrecognised fields as extension data.
 * Enum values pass through explicit switch tables in both directions, so the wire numbers are
 * fixed by these tables, and any unmapped value throws. ShopCardsState nests ShopCardSlot messages
 * as length-delimited sub-items by calling the slot overloads between StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using S;

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Merges fields from source into value, or into a new QuestState when value is null, and
	/// returns that same instance, so a caller can pass an existing object to update it in place.
	/// The loop ends when ReadFieldHeader returns 0 at the end of the current message or sub-item.
	/// Field numbers are 1 Id, 2 Completed, 3 Timestamp, 4 RevenueUsed and 5 CompleteRegistred.
	/// </summary>
	private static QuestState Read(QuestState value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// Creation waits for the first field and registers the new object with NoteObject
				// before any data is assigned; every case repeats this check because any field may
				// arrive first.
				if (value == null)
				{
					QuestState questState = new QuestState();
					ProtoReader.NoteObject(questState, source);
					value = questState;
				}
				string id = source.ReadString();
				// A null string leaves the existing Id in place instead of clearing it.
				if (id != null)
				{
					value.Id = id;
				}
				break;
			}
			case 2:
			{
				if (value == null)
				{
					QuestState questState2 = new QuestState();
					ProtoReader.NoteObject(questState2, source);
					value = questState2;
				}
				int completed = source.ReadInt32();
				value.Completed = completed;
				break;
			}
			case 3:
			{
				if (value == null)
				{
					QuestState questState8 = new QuestState();
					ProtoReader.NoteObject(questState8, source);
					value = questState8;
				}
				long timestamp = source.ReadInt64();
				value.Timestamp = timestamp;
				break;
			}
			case 4:
			{
				if (value == null)
				{
					QuestState questState3 = new QuestState();
					ProtoReader.NoteObject(questState3, source);
					value = questState3;
				}
				bool revenueUsed = source.ReadBoolean();
				value.RevenueUsed = revenueUsed;
				break;
			}
			case 5:
			{
				if (value == null)
				{
					QuestState questState4 = new QuestState();
					ProtoReader.NoteObject(questState4, source);
					value = questState4;
				}
				bool completeRegistred = source.ReadBoolean();
				value.CompleteRegistred = completeRegistred;
				break;
			}
			// Unrecognised field numbers are stored in the object's extension data so that a later
			// Write can emit them again.
			default:
				if (value == null)
				{
					QuestState questState5 = new QuestState();
					ProtoReader.NoteObject(questState5, source);
					value = questState5;
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		// A message with no fields never enters the switch, so this still returns a non-null
		// QuestState holding only its initial values.
		if (value == null)
		{
			QuestState questState6 = new QuestState();
			ProtoReader.NoteObject(questState6, source);
			value = questState6;
		}
		return value;
	}

	/// <summary>
	/// Writes a standalone QuestType as field 1 with varint encoding, mapping each member to a
	/// fixed wire number through the table below. The numbers skip 2 and 3: WinCounterFriends is 1
	/// and WinWithoutDefend is 4. Any value not listed, such as an integer cast to QuestType,
	/// reaches ThrowEnumException.
	/// </summary>
	private static void Write(QuestType value, ProtoWriter dest)
	{
		// The header is written before the switch, so an unlisted value throws after the header is
		// already in the output.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case QuestType.WinCounter:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case QuestType.WinCounterFriends:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case QuestType.WinWithoutDefend:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case QuestType.WinFlawless:
			ProtoWriter.WriteInt32(5, dest);
			break;
		case QuestType.BattleActionUse:
			ProtoWriter.WriteInt32(6, dest);
			break;
		case QuestType.BattleActionWinUse:
			ProtoWriter.WriteInt32(7, dest);
			break;
		case QuestType.WinStreak:
			ProtoWriter.WriteInt32(8, dest);
			break;
		case QuestType.CompleteTutorial:
			ProtoWriter.WriteInt32(9, dest);
			break;
		case QuestType.WinWithStyleGroupType:
			ProtoWriter.WriteInt32(10, dest);
			break;
		case QuestType.UseParry:
			ProtoWriter.WriteInt32(11, dest);
			break;
		case QuestType.ReachLevel:
			ProtoWriter.WriteInt32(12, dest);
			break;
		case QuestType.FacebookFriendBattle:
			ProtoWriter.WriteInt32(13, dest);
			break;
		case QuestType.CollectSet:
			ProtoWriter.WriteInt32(14, dest);
			break;
		case QuestType.UpgradeStyle:
			ProtoWriter.WriteInt32(15, dest);
			break;
		case QuestType.SuperFastAttack:
			ProtoWriter.WriteInt32(16, dest);
			break;
		case QuestType.QuestFinishEvent:
			ProtoWriter.WriteInt32(17, dest);
			break;
		case QuestType.QuestFinishMultistep:
			ProtoWriter.WriteInt32(18, dest);
			break;
		case QuestType.QuestPvpWin:
			ProtoWriter.WriteInt32(19, dest);
			break;
		case QuestType.QuestPvpFinishTournament:
			ProtoWriter.WriteInt32(20, dest);
			break;
		case QuestType.QuestFinishPvpQuests:
			ProtoWriter.WriteInt32(21, dest);
			break;
		case QuestType.QuestFinishClubMission:
			ProtoWriter.WriteInt32(22, dest);
			break;
		case QuestType.QuestInviteInClub:
			ProtoWriter.WriteInt32(23, dest);
			break;
		case QuestType.QuestManyFriends:
			ProtoWriter.WriteInt32(24, dest);
			break;
		case QuestType.QuestCollectWeapons:
			ProtoWriter.WriteInt32(25, dest);
			break;
		case QuestType.QuestCollectBanners:
			ProtoWriter.WriteInt32(26, dest);
			break;
		case QuestType.QuestCollectPirateSet:
			ProtoWriter.WriteInt32(27, dest);
			break;
		case QuestType.QuestBuyColor:
			ProtoWriter.WriteInt32(28, dest);
			break;
		case QuestType.QuestOpenAllActions:
			ProtoWriter.WriteInt32(29, dest);
			break;
		case QuestType.QuestUseManyStyles:
			ProtoWriter.WriteInt32(30, dest);
			break;
		case QuestType.QuestFirstAttack:
			ProtoWriter.WriteInt32(31, dest);
			break;
		case QuestType.QuestNonStopAttack:
			ProtoWriter.WriteInt32(32, dest);
			break;
		case QuestType.QuestManyPointsInTimed:
			ProtoWriter.WriteInt32(33, dest);
			break;
		case QuestType.QuestBlockAttack:
			ProtoWriter.WriteInt32(34, dest);
			break;
		case QuestType.QuestUseFocus:
			ProtoWriter.WriteInt32(35, dest);
			break;
		case QuestType.ReachCity:
			ProtoWriter.WriteInt32(36, dest);
			break;
		case QuestType.ReachEvent:
			ProtoWriter.WriteInt32(37, dest);
			break;
		case QuestType.QuestCollectEquip:
			ProtoWriter.WriteInt32(38, dest);
			break;
		case QuestType.QuestUpgradeEquip:
			ProtoWriter.WriteInt32(39, dest);
			break;
		case QuestType.QuestMaxUpgradeEquip:
			ProtoWriter.WriteInt32(40, dest);
			break;
		case QuestType.QuestActivateBonusEquip:
			ProtoWriter.WriteInt32(41, dest);
			break;
		case QuestType.QuestUseManyBattleActions:
			ProtoWriter.WriteInt32(42, dest);
			break;
		case QuestType.SeasonPassAdv:
			ProtoWriter.WriteInt32(43, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reverses the Write table by reading one varint and mapping it back to a member; the value
	/// parameter is not read and only selects this overload. For example, wire 4 gives
	/// WinWithoutDefend, while 2, 3 or anything above 43 goes to ThrowEnumException.
	/// </summary>
	private static QuestType Read(QuestType value, ProtoReader source)
	{
		// Every listed case overwrites this initial value before it is returned.
		QuestType result = default(QuestType);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = QuestType.WinCounter;
			break;
		case 1:
			result = QuestType.WinCounterFriends;
			break;
		case 4:
			result = QuestType.WinWithoutDefend;
			break;
		case 5:
			result = QuestType.WinFlawless;
			break;
		case 6:
			result = QuestType.BattleActionUse;
			break;
		case 7:
			result = QuestType.BattleActionWinUse;
			break;
		case 8:
			result = QuestType.WinStreak;
			break;
		case 9:
			result = QuestType.CompleteTutorial;
			break;
		case 10:
			result = QuestType.WinWithStyleGroupType;
			break;
		case 11:
			result = QuestType.UseParry;
			break;
		case 12:
			result = QuestType.ReachLevel;
			break;
		case 13:
			result = QuestType.FacebookFriendBattle;
			break;
		case 14:
			result = QuestType.CollectSet;
			break;
		case 15:
			result = QuestType.UpgradeStyle;
			break;
		case 16:
			result = QuestType.SuperFastAttack;
			break;
		case 17:
			result = QuestType.QuestFinishEvent;
			break;
		case 18:
			result = QuestType.QuestFinishMultistep;
			break;
		case 19:
			result = QuestType.QuestPvpWin;
			break;
		case 20:
			result = QuestType.QuestPvpFinishTournament;
			break;
		case 21:
			result = QuestType.QuestFinishPvpQuests;
			break;
		case 22:
			result = QuestType.QuestFinishClubMission;
			break;
		case 23:
			result = QuestType.QuestInviteInClub;
			break;
		case 24:
			result = QuestType.QuestManyFriends;
			break;
		case 25:
			result = QuestType.QuestCollectWeapons;
			break;
		case 26:
			result = QuestType.QuestCollectBanners;
			break;
		case 27:
			result = QuestType.QuestCollectPirateSet;
			break;
		case 28:
			result = QuestType.QuestBuyColor;
			break;
		case 29:
			result = QuestType.QuestOpenAllActions;
			break;
		case 30:
			result = QuestType.QuestUseManyStyles;
			break;
		case 31:
			result = QuestType.QuestFirstAttack;
			break;
		case 32:
			result = QuestType.QuestNonStopAttack;
			break;
		case 33:
			result = QuestType.QuestManyPointsInTimed;
			break;
		case 34:
			result = QuestType.QuestBlockAttack;
			break;
		case 35:
			result = QuestType.QuestUseFocus;
			break;
		case 36:
			result = QuestType.ReachCity;
			break;
		case 37:
			result = QuestType.ReachEvent;
			break;
		case 38:
			result = QuestType.QuestCollectEquip;
			break;
		case 39:
			result = QuestType.QuestUpgradeEquip;
			break;
		case 40:
			result = QuestType.QuestMaxUpgradeEquip;
			break;
		case 41:
			result = QuestType.QuestActivateBonusEquip;
			break;
		case 42:
			result = QuestType.QuestUseManyBattleActions;
			break;
		case 43:
			result = QuestType.SeasonPassAdv;
			break;
		default:
			source.ThrowEnumException(typeof(QuestType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Same scheme as the QuestType writer with a three-entry table starting at wire 1; any value
	/// other than these three members throws.
	/// </summary>
	private static void Write(RewardScreenState value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case RewardScreenState.ToEquipmentAndContinue:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case RewardScreenState.ToEquipment:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case RewardScreenState.ToContinue:
			ProtoWriter.WriteInt32(3, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Wire 0 has no entry, so a zero read from the stream throws instead of yielding a default
	/// member.
	/// </summary>
	private static RewardScreenState Read(RewardScreenState value, ProtoReader source)
	{
		RewardScreenState result = default(RewardScreenState);
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = RewardScreenState.ToEquipmentAndContinue;
			break;
		case 2:
			result = RewardScreenState.ToEquipment;
			break;
		case 3:
			result = RewardScreenState.ToContinue;
			break;
		default:
			source.ThrowEnumException(typeof(RewardScreenState), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Only the exact ScheduledNotification type is accepted; a derived instance is rejected by
	/// ThrowUnexpectedSubtype before anything is written. Fields are 1 Id, 2 Title, 3 Text and 4
	/// Ticks.
	/// </summary>
	private static void Write(ScheduledNotification value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(ScheduledNotification))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ScheduledNotification), value.GetType());
		}
		int id = value.Id;
		// Zero is omitted; a reader that sees no field 1 does not assign Id, so the target keeps
		// whatever Id it already held.
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(id, dest);
		}
		string title = value.Title;
		// Null and empty strings are both skipped, so an empty Title is not assigned on read and
		// the target keeps its prior or initial Title.
		if (title != null && !(title == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(title, dest);
		}
		string text = value.Text;
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		long ticks = value.Ticks;
		if (ticks != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(ticks, dest);
		}
		// Extension data gathered by Read is written after the known fields, so unknown fields
		// survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Same lazy-creation merge pattern as the QuestState reader, for fields 1 Id, 2 Title, 3 Text
	/// and 4 Ticks; numeric fields always overwrite, string fields only when non-null.
	/// </summary>
	private static ScheduledNotification Read(ScheduledNotification value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					ScheduledNotification scheduledNotification = new ScheduledNotification();
					ProtoReader.NoteObject(scheduledNotification, source);
					value = scheduledNotification;
				}
				int id = source.ReadInt32();
				value.Id = id;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					ScheduledNotification scheduledNotification2 = new ScheduledNotification();
					ProtoReader.NoteObject(scheduledNotification2, source);
					value = scheduledNotification2;
				}
				string title = source.ReadString();
				if (title != null)
				{
					value.Title = title;
				}
				break;
			}
			case 3:
			{
				if (value == null)
				{
					ScheduledNotification scheduledNotification3 = new ScheduledNotification();
					ProtoReader.NoteObject(scheduledNotification3, source);
					value = scheduledNotification3;
				}
				string text = source.ReadString();
				if (text != null)
				{
					value.Text = text;
				}
				break;
			}
			case 4:
			{
				if (value == null)
				{
					ScheduledNotification scheduledNotification4 = new ScheduledNotification();
					ProtoReader.NoteObject(scheduledNotification4, source);
					value = scheduledNotification4;
				}
				long ticks = source.ReadInt64();
				value.Ticks = ticks;
				break;
			}
			default:
				if (value == null)
				{
					ScheduledNotification scheduledNotification5 = new ScheduledNotification();
					ProtoReader.NoteObject(scheduledNotification5, source);
					value = scheduledNotification5;
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			ScheduledNotification scheduledNotification6 = new ScheduledNotification();
			ProtoReader.NoteObject(scheduledNotification6, source);
			value = scheduledNotification6;
		}
		return value;
	}

	/// <summary>
	/// Enum properties are skipped when they hold ReadyForGeneration or Available, the members
	/// mapped to wire 0; other members go through the same fixed tables as the standalone enum
	/// writers. Fields are 1 State, 2 PurchaseState, 3 Quantity and 4 CardId.
	/// </summary>
	private static void Write(ShopCardSlot value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(ShopCardSlot))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ShopCardSlot), value.GetType());
		}
		ShopCardSlotState state = value.State;
		if (state != ShopCardSlotState.ReadyForGeneration)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (state)
			{
			case ShopCardSlotState.ReadyForGeneration:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case ShopCardSlotState.Generated:
				ProtoWriter.WriteInt32(1, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, state);
				break;
			}
		}
		ShopCardSlotPurchaseState purchaseState = value.PurchaseState;
		if (purchaseState != ShopCardSlotPurchaseState.Available)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			switch (purchaseState)
			{
			case ShopCardSlotPurchaseState.Available:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case ShopCardSlotPurchaseState.Purchased:
				ProtoWriter.WriteInt32(1, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, purchaseState);
				break;
			}
		}
		// Zero is omitted, so a missing field 3 on read leaves Quantity unassigned.
		int quantity = value.Quantity;
		if (quantity != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(quantity, dest);
		}
		// Null and empty CardId are both skipped, the same rule as for strings in the other
		// writers.
		string cardId = value.CardId;
		if (cardId != null && !(cardId == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(cardId, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// state and purchaseState are locals kept across loop iterations; each is reassigned only from
	/// a recognised wire value, because any other value throws before the property is set.
	/// </summary>
	private static ShopCardSlot Read(ShopCardSlot value, ProtoReader source)
	{
		ShopCardSlotState state = default(ShopCardSlotState);
		ShopCardSlotPurchaseState purchaseState = default(ShopCardSlotPurchaseState);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					ShopCardSlot shopCardSlot = new ShopCardSlot();
					ProtoReader.NoteObject(shopCardSlot, source);
					value = shopCardSlot;
				}
				// For example, wire 1 sets State to Generated, while wire 2 throws through
				// ThrowEnumException.
				int stateValue = source.ReadInt32();
				switch (stateValue)
				{
				case 0:
					state = ShopCardSlotState.ReadyForGeneration;
					break;
				case 1:
					state = ShopCardSlotState.Generated;
					break;
				default:
					source.ThrowEnumException(typeof(ShopCardSlotState), stateValue);
					break;
				}
				value.State = state;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					ShopCardSlot shopCardSlot2 = new ShopCardSlot();
					ProtoReader.NoteObject(shopCardSlot2, source);
					value = shopCardSlot2;
				}
				int purchaseStateValue = source.ReadInt32();
				switch (purchaseStateValue)
				{
				case 0:
					purchaseState = ShopCardSlotPurchaseState.Available;
					break;
				case 1:
					purchaseState = ShopCardSlotPurchaseState.Purchased;
					break;
				default:
					source.ThrowEnumException(typeof(ShopCardSlotPurchaseState), purchaseStateValue);
					break;
				}
				value.PurchaseState = purchaseState;
				break;
			}
			case 3:
			{
				if (value == null)
				{
					ShopCardSlot shopCardSlot3 = new ShopCardSlot();
					ProtoReader.NoteObject(shopCardSlot3, source);
					value = shopCardSlot3;
				}
				int quantity = source.ReadInt32();
				value.Quantity = quantity;
				break;
			}
			case 4:
			{
				if (value == null)
				{
					ShopCardSlot shopCardSlot4 = new ShopCardSlot();
					ProtoReader.NoteObject(shopCardSlot4, source);
					value = shopCardSlot4;
				}
				string cardId = source.ReadString();
				if (cardId != null)
				{
					value.CardId = cardId;
				}
				break;
			}
			default:
				if (value == null)
				{
					ShopCardSlot shopCardSlot5 = new ShopCardSlot();
					ProtoReader.NoteObject(shopCardSlot5, source);
					value = shopCardSlot5;
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			ShopCardSlot shopCardSlot6 = new ShopCardSlot();
			ProtoReader.NoteObject(shopCardSlot6, source);
			value = shopCardSlot6;
		}
		return value;
	}

	/// <summary>
	/// Used when the enum is serialized on its own rather than as a ShopCardSlot field: field 1 is
	/// always written, even for Available, unlike the ShopCardSlot writer, which omits that member.
	/// </summary>
	private static void Write(ShopCardSlotPurchaseState value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case ShopCardSlotPurchaseState.Available:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case ShopCardSlotPurchaseState.Purchased:
			ProtoWriter.WriteInt32(1, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reads one varint and maps 0 to Available and 1 to Purchased; any other number throws, and
	/// the value parameter only selects the overload.
	/// </summary>
	private static ShopCardSlotPurchaseState Read(ShopCardSlotPurchaseState value, ProtoReader source)
	{
		ShopCardSlotPurchaseState result = default(ShopCardSlotPurchaseState);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = ShopCardSlotPurchaseState.Available;
			break;
		case 1:
			result = ShopCardSlotPurchaseState.Purchased;
			break;
		default:
			source.ThrowEnumException(typeof(ShopCardSlotPurchaseState), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Standalone counterpart of field 1 in the ShopCardSlot writer; it writes ReadyForGeneration
	/// as wire 0 instead of omitting it.
	/// </summary>
	private static void Write(ShopCardSlotState value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case ShopCardSlotState.ReadyForGeneration:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case ShopCardSlotState.Generated:
			ProtoWriter.WriteInt32(1, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Maps wire 0 to ReadyForGeneration and 1 to Generated; any other number throws.
	/// </summary>
	private static ShopCardSlotState Read(ShopCardSlotState value, ProtoReader source)
	{
		ShopCardSlotState result = default(ShopCardSlotState);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = ShopCardSlotState.ReadyForGeneration;
			break;
		case 1:
			result = ShopCardSlotState.Generated;
			break;
		default:
			source.ThrowEnumException(typeof(ShopCardSlotState), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Fields are 1 LastTimestamp, 2 repeated Slots, 3 TargetLegendaries and 4 TargetRares; each
	/// number is omitted when zero.
	/// </summary>
	private static void Write(ShopCardsState value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(ShopCardsState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ShopCardsState), value.GetType());
		}
		long lastTimestamp = value.LastTimestamp;
		if (lastTimestamp != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(lastTimestamp, dest);
		}
		List<ShopCardSlot> slots = value.Slots;
		// Both a null list and an empty list write nothing for field 2, so the two cannot be told
		// apart on the wire.
		if (slots != null)
		{
			List<ShopCardSlot> list = slots;
			// Each slot becomes a separate field-2 entry, not one packed block: the header uses
			// WireType.String, StartSubItem reserves the length prefix and EndSubItem fills it in
			// once the slot's own fields are written. Three slots give three consecutive field-2
			// entries in list order.
			for (int i = 0; i < list.Count; i++)
			{
				ShopCardSlot shopCardSlot = list[i];
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(shopCardSlot, dest);
				UserProfileSerializer.Write(shopCardSlot, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int targetLegendaries = value.TargetLegendaries;
		if (targetLegendaries != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(targetLegendaries, dest);
		}
		int targetRares = value.TargetRares;
		if (targetRares != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(targetRares, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Same lazy-creation merge pattern as the other readers; field 2 is the only repeated field
	/// and is read as nested ShopCardSlot messages.
	/// </summary>
	private static ShopCardsState Read(ShopCardsState value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (value == null)
				{
					ShopCardsState shopCardsState = new ShopCardsState();
					ProtoReader.NoteObject(shopCardsState, source);
					value = shopCardsState;
				}
				long lastTimestamp = source.ReadInt64();
				value.LastTimestamp = lastTimestamp;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					ShopCardsState shopCardsState2 = new ShopCardsState();
					ProtoReader.NoteObject(shopCardsState2, source);
					value = shopCardsState2;
				}
				// When Slots already holds a list, entries read here are appended after the
				// existing ones instead of replacing them.
				List<ShopCardSlot> slots = value.Slots;
				if (slots == null)
				{
					slots = new List<ShopCardSlot>();
				}
				// The do-while consumes a run of adjacent field-2 entries in one pass:
				// TryReadFieldHeader advances only when the next header has this field number, and
				// otherwise leaves it for the outer ReadFieldHeader. Field-2 entries that are not
				// adjacent reach this case again later.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<ShopCardSlot> list = slots;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the slot reader create a new ShopCardSlot for every
					// entry, and the sub-item token limits that reader to this slot's bytes, so
					// its loop stops at the end of the slot.
					ShopCardSlot item = UserProfileSerializer.Read((ShopCardSlot)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 3:
			{
				if (value == null)
				{
					ShopCardsState shopCardsState3 = new ShopCardsState();
					ProtoReader.NoteObject(shopCardsState3, source);
					value = shopCardsState3;
				}
				int targetLegendaries = source.ReadInt32();
				value.TargetLegendaries = targetLegendaries;
				break;
			}
			case 4:
			{
				if (value == null)
				{
					ShopCardsState shopCardsState4 = new ShopCardsState();
					ProtoReader.NoteObject(shopCardsState4, source);
					value = shopCardsState4;
				}
				int targetRares = source.ReadInt32();
				value.TargetRares = targetRares;
				break;
			}
			default:
				if (value == null)
				{
					ShopCardsState shopCardsState5 = new ShopCardsState();
					ProtoReader.NoteObject(shopCardsState5, source);
					value = shopCardsState5;
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			ShopCardsState shopCardsState6 = new ShopCardsState();
			ProtoReader.NoteObject(shopCardsState6, source);
			value = shopCardsState6;
		}
		return value;
	}

	/// <summary>
	/// Fields are 1 Type, omitted when Head (wire 0), and 2 IsNew, written only when true; a Head
	/// slot that is not new therefore writes only its extension data.
	/// </summary>
	private static void Write(SlotState value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SlotState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SlotState), value.GetType());
		}
		ItemCardType type = value.Type;
		if (type != ItemCardType.Head)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// For example, Banner is written as varint 3 and Weapon as 4; values outside the five
			// members throw.
			switch (type)
			{
			case ItemCardType.Head:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case ItemCardType.Body:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case ItemCardType.Legs:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case ItemCardType.Banner:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case ItemCardType.Weapon:
				ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, type);
				break;
			}
		}
		bool isNew = value.IsNew;
		if (isNew)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isNew, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
}

/*
 * Serializes and deserializes eight small command messages with protobuf-net, through a Write/Read
 * pair overloaded on each message type. Each Write accepts only the exact type and writes a field
 * only when its value is not the default. It ends by writing out any unknown fields stored on the
 * object. Each Read loops over field headers until the reader reports none left, creates the
 * target only when it needs one, maps enum wire numbers back to members, and stores unrecognised
 * fields as extension data. Both methods of a pair must use the same field numbers and enum wire
 * values, or data will not survive a write followed by a read.
 */
using ProtoBuf.Meta;

#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3021
#pragma warning disable IDE1006

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Writes ActionType as varint field 1, using an explicit table that maps each member to a wire
	/// number. When ActionType is skipped, the output holds only the extension data.
	/// </summary>
	private static void Write(S.CommandSetActionActive a, ProtoBuf.ProtoWriter b)
	{
		// Only the exact type is accepted. For an instance of any subclass, ThrowUnexpectedSubtype
		// throws before anything is written.
		if (a.GetType() != typeof(S.CommandSetActionActive))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetActionActive), a.GetType());
		}
		S.BattleActionType actionType = a.ActionType;
		// Compares the enum's underlying value with 0, not with a named member. Whichever member
		// has underlying value 0 is omitted, and a reader that sees no field 1 leaves ActionType
		// at the instance's own default.
		if (actionType != 0)
		{
			// The header goes out before the switch, so an unmapped value reaches
			// ThrowEnumException after the field header has already been written.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			// Wire numbers are fixed per member, not taken from the enum's underlying values.
			// Numbers 15 and 16 are unused, so DoubletSecondPart is written as 17 and
			// CounterAttackMastered as 31. Example: Parry writes varint 3, which Read maps back to
			// Parry.
			switch (actionType)
			{
			case S.BattleActionType.Null:
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case S.BattleActionType.Jab:
				ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case S.BattleActionType.Feint:
				ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case S.BattleActionType.Parry:
				ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case S.BattleActionType.AttackJump:
				ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			case S.BattleActionType.CounterAttack:
				ProtoBuf.ProtoWriter.WriteInt32(5, b);
				break;
			case S.BattleActionType.Second:
				ProtoBuf.ProtoWriter.WriteInt32(6, b);
				break;
			case S.BattleActionType.Doublet:
				ProtoBuf.ProtoWriter.WriteInt32(7, b);
				break;
			case S.BattleActionType.Lunge:
				ProtoBuf.ProtoWriter.WriteInt32(8, b);
				break;
			case S.BattleActionType.Beat:
				ProtoBuf.ProtoWriter.WriteInt32(9, b);
				break;
			case S.BattleActionType.Remise:
				ProtoBuf.ProtoWriter.WriteInt32(10, b);
				break;
			case S.BattleActionType.CounterTemp:
				ProtoBuf.ProtoWriter.WriteInt32(11, b);
				break;
			case S.BattleActionType.Volt:
				ProtoBuf.ProtoWriter.WriteInt32(12, b);
				break;
			case S.BattleActionType.WeaponGame:
				ProtoBuf.ProtoWriter.WriteInt32(13, b);
				break;
			case S.BattleActionType.Inquartata:
				ProtoBuf.ProtoWriter.WriteInt32(14, b);
				break;
			case S.BattleActionType.DoubletSecondPart:
				ProtoBuf.ProtoWriter.WriteInt32(17, b);
				break;
			case S.BattleActionType.JumpForward:
				ProtoBuf.ProtoWriter.WriteInt32(18, b);
				break;
			case S.BattleActionType.JumpBackward:
				ProtoBuf.ProtoWriter.WriteInt32(19, b);
				break;
			case S.BattleActionType.ParryStepBack:
				ProtoBuf.ProtoWriter.WriteInt32(20, b);
				break;
			case S.BattleActionType.SideStep:
				ProtoBuf.ProtoWriter.WriteInt32(21, b);
				break;
			case S.BattleActionType.VoltMastered:
				ProtoBuf.ProtoWriter.WriteInt32(22, b);
				break;
			case S.BattleActionType.RemiseMastered:
				ProtoBuf.ProtoWriter.WriteInt32(23, b);
				break;
			case S.BattleActionType.FeintMastered:
				ProtoBuf.ProtoWriter.WriteInt32(24, b);
				break;
			case S.BattleActionType.CounterTempMastered:
				ProtoBuf.ProtoWriter.WriteInt32(25, b);
				break;
			case S.BattleActionType.LungeMastered:
				ProtoBuf.ProtoWriter.WriteInt32(26, b);
				break;
			case S.BattleActionType.JabMastered:
				ProtoBuf.ProtoWriter.WriteInt32(27, b);
				break;
			case S.BattleActionType.DoubletMastered:
				ProtoBuf.ProtoWriter.WriteInt32(28, b);
				break;
			case S.BattleActionType.BeatMastered:
				ProtoBuf.ProtoWriter.WriteInt32(29, b);
				break;
			case S.BattleActionType.ParryMastered:
				ProtoBuf.ProtoWriter.WriteInt32(30, b);
				break;
			case S.BattleActionType.CounterAttackMastered:
				ProtoBuf.ProtoWriter.WriteInt32(31, b);
				break;
			default:
				// Any value missing from the table, such as an integer cast to the enum, throws
				// here instead of reaching the stream as an arbitrary number.
				ProtoBuf.ProtoWriter.ThrowEnumException(b, actionType);
				break;
			}
		}
		// Writes out fields that an earlier Read stored as extension data on this object, so
		// fields this model does not know are not lost on a read-then-write pass.
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Deserializes into a, or into a new instance when a is null. A non-null a is updated in
	/// place, so fields absent from the stream keep the values a already had.
	/// </summary>
	private static S.CommandSetActionActive Read(S.CommandSetActionActive a, ProtoBuf.ProtoReader b)
	{
		// Holds the most recently decoded member. Every non-throwing branch of the switch assigns
		// it before it is copied to ActionType.
		S.BattleActionType actionType = default(S.BattleActionType);
		// ReadFieldHeader returns 0 once the message's fields are exhausted, which ends the loop.
		// Each pass consumes exactly one field.
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				// The instance is created only when a field actually arrives. NoteObject registers
				// it with the reader right after construction, before any of its fields are
				// filled.
				if (a == null)
				{
					a = new S.CommandSetActionActive();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// Decodes the value as Int32 and translates it through the inverse of Write's
				// table. The values 15 and 16, and anything below 0 or above 31, fall through to
				// the default branch.
				int value = b.ReadInt32();
				switch (value)
				{
				case 0:
					actionType = S.BattleActionType.Null;
					break;
				case 1:
					actionType = S.BattleActionType.Jab;
					break;
				case 2:
					actionType = S.BattleActionType.Feint;
					break;
				case 3:
					actionType = S.BattleActionType.Parry;
					break;
				case 4:
					actionType = S.BattleActionType.AttackJump;
					break;
				case 5:
					actionType = S.BattleActionType.CounterAttack;
					break;
				case 6:
					actionType = S.BattleActionType.Second;
					break;
				case 7:
					actionType = S.BattleActionType.Doublet;
					break;
				case 8:
					actionType = S.BattleActionType.Lunge;
					break;
				case 9:
					actionType = S.BattleActionType.Beat;
					break;
				case 10:
					actionType = S.BattleActionType.Remise;
					break;
				case 11:
					actionType = S.BattleActionType.CounterTemp;
					break;
				case 12:
					actionType = S.BattleActionType.Volt;
					break;
				case 13:
					actionType = S.BattleActionType.WeaponGame;
					break;
				case 14:
					actionType = S.BattleActionType.Inquartata;
					break;
				case 17:
					actionType = S.BattleActionType.DoubletSecondPart;
					break;
				case 18:
					actionType = S.BattleActionType.JumpForward;
					break;
				case 19:
					actionType = S.BattleActionType.JumpBackward;
					break;
				case 20:
					actionType = S.BattleActionType.ParryStepBack;
					break;
				case 21:
					actionType = S.BattleActionType.SideStep;
					break;
				case 22:
					actionType = S.BattleActionType.VoltMastered;
					break;
				case 23:
					actionType = S.BattleActionType.RemiseMastered;
					break;
				case 24:
					actionType = S.BattleActionType.FeintMastered;
					break;
				case 25:
					actionType = S.BattleActionType.CounterTempMastered;
					break;
				case 26:
					actionType = S.BattleActionType.LungeMastered;
					break;
				case 27:
					actionType = S.BattleActionType.JabMastered;
					break;
				case 28:
					actionType = S.BattleActionType.DoubletMastered;
					break;
				case 29:
					actionType = S.BattleActionType.BeatMastered;
					break;
				case 30:
					actionType = S.BattleActionType.ParryMastered;
					break;
				case 31:
					actionType = S.BattleActionType.CounterAttackMastered;
					break;
				default:
					// Throws for a wire value with no matching member, so the assignment below
					// never runs with a value left over from an earlier field.
					b.ThrowEnumException(typeof(S.BattleActionType), value);
					break;
				}
				a.ActionType = actionType;
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetActionActive();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// Fields other than 1 are kept rather than dropped: AppendExtensionData copies
				// them onto a, so the matching Write can emit them again.
				b.AppendExtensionData(a);
			}
		}
		// A stream with no fields at all, an empty message, still returns a fresh default instance
		// rather than null.
		if (a == null)
		{
			a = new S.CommandSetActionActive();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// IsShowed is written as field 1 only when true. False is omitted, so after a round trip the
	/// reader's value for false depends on the instance starting out false.
	/// </summary>
	private static void Write(S.CommandSetBonusCardShowState a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetBonusCardShowState))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetBonusCardShowState), a.GetType());
		}
		bool isShowed = a.IsShowed;
		// The Variant wire type carries the bool as a single varint, written here as 1.
		if (isShowed)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(isShowed, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Each field 1 overwrites IsShowed. If the stream repeats the field, the last value wins.
	/// </summary>
	private static S.CommandSetBonusCardShowState Read(S.CommandSetBonusCardShowState a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetBonusCardShowState();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				bool isShowed = b.ReadBoolean();
				a.IsShowed = isShowed;
			}
			else
			{
				// Unknown field numbers are stored on the object, not skipped, so the object must
				// exist before the extension data is appended.
				if (a == null)
				{
					a = new S.CommandSetBonusCardShowState();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		// Returns a new instance for an empty message, so callers never receive null from this
		// method.
		if (a == null)
		{
			a = new S.CommandSetBonusCardShowState();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// cardId is written as length-delimited field 1. Null and the empty string both produce no
	/// field, so they cannot be told apart after a round trip.
	/// </summary>
	private static void Write(S.CommandSetCardAsNotNew a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetCardAsNotNew))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetCardAsNotNew), a.GetType());
		}
		string text = a.cardId;
		// Both checks are needed: the first avoids writing a null string, the second keeps the
		// empty string out of the output as a default value.
		if (text != null && text != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(text, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static S.CommandSetCardAsNotNew Read(S.CommandSetCardAsNotNew a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetCardAsNotNew();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string text = b.ReadString();
				// The result is assigned only when non-null, so the stream never sets cardId to
				// null. A zero-length string arriving on the wire is still assigned.
				if (text != null)
				{
					a.cardId = text;
				}
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetCardAsNotNew();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		// When no field is present, cardId stays at whatever the new instance's constructor leaves
		// it.
		if (a == null)
		{
			a = new S.CommandSetCardAsNotNew();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes ColorPropertyId with the same rules as cardId: omitted when null or empty, otherwise
	/// length-delimited field 1.
	/// </summary>
	private static void Write(S.CommandSetColor a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetColor))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetColor), a.GetType());
		}
		string colorPropertyId = a.ColorPropertyId;
		if (colorPropertyId != null && colorPropertyId != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(colorPropertyId, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Sets only ColorPropertyId from field 1 and keeps every other field number as extension data.
	/// </summary>
	private static S.CommandSetColor Read(S.CommandSetColor a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetColor();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string colorPropertyId = b.ReadString();
				// Skipping a null result leaves any value already on a in place during a merge.
				if (colorPropertyId != null)
				{
					a.ColorPropertyId = colorPropertyId;
				}
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetColor();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetColor();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes CurrentLevel as string field 1, then EventType as varint field 2. Either field may be
	/// absent, and they are always written in ascending field order.
	/// </summary>
	private static void Write(S.CommandSetEventTypePlayed a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetEventTypePlayed))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetEventTypePlayed), a.GetType());
		}
		string currentLevel = a.CurrentLevel;
		if (currentLevel != null && currentLevel != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(currentLevel, b);
		}
		S.CampaignEventType eventType = a.EventType;
		// Like ActionType, EventType is skipped whenever its underlying value is 0, whichever
		// member that is and whatever wire number the switch would give it.
		if (eventType != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			// Example: CampaignEventTypeCup writes varint 13, and Read's case 13 restores
			// CampaignEventTypeCup.
			switch (eventType)
			{
			case S.CampaignEventType.CampaignEventTypeRegular:
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case S.CampaignEventType.CampaignEventTypeSabre:
				ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case S.CampaignEventType.CampaignEventTypeOneTouch:
				ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case S.CampaignEventType.CampaignEventTypeNonStop:
				ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case S.CampaignEventType.CampaignEventTypeInfiniteHits:
				ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			// Debug and SlideTap are listed out of numeric order here, mapping to 6 and 5. Read
			// uses the same pairs, so both values survive a round trip.
			case S.CampaignEventType.CampaignEventTypeDebug:
				ProtoBuf.ProtoWriter.WriteInt32(6, b);
				break;
			case S.CampaignEventType.CampaignEventTypeSlideTap:
				ProtoBuf.ProtoWriter.WriteInt32(5, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialDoublet:
				ProtoBuf.ProtoWriter.WriteInt32(7, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialFeint:
				ProtoBuf.ProtoWriter.WriteInt32(8, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialVolt:
				ProtoBuf.ProtoWriter.WriteInt32(9, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialBeat:
				ProtoBuf.ProtoWriter.WriteInt32(10, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialRiposte:
				ProtoBuf.ProtoWriter.WriteInt32(11, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialCounterTemp:
				ProtoBuf.ProtoWriter.WriteInt32(12, b);
				break;
			case S.CampaignEventType.CampaignEventTypeCup:
				ProtoBuf.ProtoWriter.WriteInt32(13, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialFirstBattle:
				ProtoBuf.ProtoWriter.WriteInt32(14, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialBasics:
				ProtoBuf.ProtoWriter.WriteInt32(15, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTryCustomization:
				ProtoBuf.ProtoWriter.WriteInt32(16, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialJab:
				ProtoBuf.ProtoWriter.WriteInt32(17, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialLunge:
				ProtoBuf.ProtoWriter.WriteInt32(18, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialParry:
				ProtoBuf.ProtoWriter.WriteInt32(19, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialFocus:
				ProtoBuf.ProtoWriter.WriteInt32(20, b);
				break;
			case S.CampaignEventType.CampaignEventTypeMultiStage:
				ProtoBuf.ProtoWriter.WriteInt32(21, b);
				break;
			case S.CampaignEventType.CampaignEventTypeTutorialIntro:
				ProtoBuf.ProtoWriter.WriteInt32(22, b);
				break;
			case S.CampaignEventType.CampaignEventTypeDuel:
				ProtoBuf.ProtoWriter.WriteInt32(23, b);
				break;
			default:
				// An unlisted value throws after field header 2 has already been written.
				ProtoBuf.ProtoWriter.ThrowEnumException(b, eventType);
				break;
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fields 1 and 2 may arrive in any order or repeat. Each one updates its property as soon as
	/// it is read, and eventType carries over between loop passes.
	/// </summary>
	private static S.CommandSetEventTypePlayed Read(S.CommandSetEventTypePlayed a, ProtoBuf.ProtoReader b)
	{
		S.CampaignEventType eventType = default(S.CampaignEventType);
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetEventTypePlayed();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string currentLevel = b.ReadString();
				// A null result leaves CurrentLevel unchanged. An empty string from the wire is
				// assigned.
				if (currentLevel != null)
				{
					a.CurrentLevel = currentLevel;
				}
			}
			else if (b.FieldNumber == 2)
			{
				if (a == null)
				{
					a = new S.CommandSetEventTypePlayed();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				// Wire values 0 through 23 are all mapped. Any other integer takes the default
				// branch.
				int value = b.ReadInt32();
				switch (value)
				{
				case 0:
					eventType = S.CampaignEventType.CampaignEventTypeRegular;
					break;
				case 1:
					eventType = S.CampaignEventType.CampaignEventTypeSabre;
					break;
				case 2:
					eventType = S.CampaignEventType.CampaignEventTypeOneTouch;
					break;
				case 3:
					eventType = S.CampaignEventType.CampaignEventTypeNonStop;
					break;
				case 4:
					eventType = S.CampaignEventType.CampaignEventTypeInfiniteHits;
					break;
				case 5:
					eventType = S.CampaignEventType.CampaignEventTypeSlideTap;
					break;
				case 6:
					eventType = S.CampaignEventType.CampaignEventTypeDebug;
					break;
				case 7:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialDoublet;
					break;
				case 8:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialFeint;
					break;
				case 9:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialVolt;
					break;
				case 10:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialBeat;
					break;
				case 11:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialRiposte;
					break;
				case 12:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialCounterTemp;
					break;
				case 13:
					eventType = S.CampaignEventType.CampaignEventTypeCup;
					break;
				case 14:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialFirstBattle;
					break;
				case 15:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialBasics;
					break;
				case 16:
					eventType = S.CampaignEventType.CampaignEventTypeTryCustomization;
					break;
				case 17:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialJab;
					break;
				case 18:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialLunge;
					break;
				case 19:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialParry;
					break;
				case 20:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialFocus;
					break;
				case 21:
					eventType = S.CampaignEventType.CampaignEventTypeMultiStage;
					break;
				case 22:
					eventType = S.CampaignEventType.CampaignEventTypeTutorialIntro;
					break;
				case 23:
					eventType = S.CampaignEventType.CampaignEventTypeDuel;
					break;
				default:
					// Throws on an unknown event number instead of storing it, so EventType only
					// ever receives a listed member from the stream.
					b.ThrowEnumException(typeof(S.CampaignEventType), value);
					break;
				}
				a.EventType = eventType;
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetEventTypePlayed();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		// With no fields read, both properties keep the new instance's defaults.
		if (a == null)
		{
			a = new S.CommandSetEventTypePlayed();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Gender is a three-member enum with wire values 0 to 2. As with the other enums, the field is
	/// omitted whenever the underlying value is 0.
	/// </summary>
	private static void Write(S.CommandSetGender a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetGender))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetGender), a.GetType());
		}
		S.PlayerChar gender = a.Gender;
		if (gender != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			switch (gender)
			{
			case S.PlayerChar.Man:
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case S.PlayerChar.Woman:
				ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case S.PlayerChar.Undefined:
				ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			default:
				// A Gender outside the three listed members throws, after field header 1 has been
				// written.
				ProtoBuf.ProtoWriter.ThrowEnumException(b, gender);
				break;
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reverses Write's table: 0, 1 and 2 decode to Man, Woman and Undefined, and any other integer
	/// throws.
	/// </summary>
	private static S.CommandSetGender Read(S.CommandSetGender a, ProtoBuf.ProtoReader b)
	{
		// Starts from the enum's default and is overwritten only by a successfully decoded field
		// 1.
		S.PlayerChar gender = default(S.PlayerChar);
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetGender();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				int value = b.ReadInt32();
				switch (value)
				{
				case 0:
					gender = S.PlayerChar.Man;
					break;
				case 1:
					gender = S.PlayerChar.Woman;
					break;
				case 2:
					gender = S.PlayerChar.Undefined;
					break;
				default:
					b.ThrowEnumException(typeof(S.PlayerChar), value);
					break;
				}
				a.Gender = gender;
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetGender();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetGender();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes ItemId as string field 1 only when it is non-null and non-empty. Unknown fields
	/// follow it.
	/// </summary>
	private static void Write(S.CommandSetItemSpotted a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetItemSpotted))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetItemSpotted), a.GetType());
		}
		string itemId = a.ItemId;
		if (itemId != null && itemId != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(itemId, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fills ItemId from field 1 and keeps every other field as extension data for the matching
	/// Write.
	/// </summary>
	private static S.CommandSetItemSpotted Read(S.CommandSetItemSpotted a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetItemSpotted();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string itemId = b.ReadString();
				// The null guard means ItemId keeps any prior value when no string is returned.
				if (itemId != null)
				{
					a.ItemId = itemId;
				}
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetItemSpotted();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetItemSpotted();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes MenuId as string field 1, omitting null and the empty string, then writes out any
	/// stored unknown fields.
	/// </summary>
	private static void Write(S.CommandSetMenuVisited a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetMenuVisited))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetMenuVisited), a.GetType());
		}
		string menuId = a.MenuId;
		if (menuId != null && menuId != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(menuId, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Same loop as the other string commands: field 1 sets MenuId, any other field number is
	/// stored, and an empty stream yields a new instance.
	/// </summary>
	private static S.CommandSetMenuVisited Read(S.CommandSetMenuVisited a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetMenuVisited();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string menuId = b.ReadString();
				if (menuId != null)
				{
					a.MenuId = menuId;
				}
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetMenuVisited();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new S.CommandSetMenuVisited();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes MessageEventId as length-delimited field 1 when it has content, then appends
	/// extension data.
	/// </summary>
	private static void Write(S.CommandSetMessageEventUnreceived a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(S.CommandSetMessageEventUnreceived))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSetMessageEventUnreceived), a.GetType());
		}
		string messageEventId = a.MessageEventId;
		if (messageEventId != null && messageEventId != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(messageEventId, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Sets MessageEventId from field 1. When the stream repeats the field, the last non-null
	/// string wins, and other fields are preserved as extension data.
	/// </summary>
	private static S.CommandSetMessageEventUnreceived Read(S.CommandSetMessageEventUnreceived a, ProtoBuf.ProtoReader b)
	{
		while (b.ReadFieldHeader() > 0)
		{
			if (b.FieldNumber == 1)
			{
				if (a == null)
				{
					a = new S.CommandSetMessageEventUnreceived();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				string messageEventId = b.ReadString();
				if (messageEventId != null)
				{
					a.MessageEventId = messageEventId;
				}
			}
			else
			{
				if (a == null)
				{
					a = new S.CommandSetMessageEventUnreceived();
					ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		// The same empty-message rule applies here: a new instance is created and noted even when
		// no field was read.
		if (a == null)
		{
			a = new S.CommandSetMessageEventUnreceived();
			ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}
}

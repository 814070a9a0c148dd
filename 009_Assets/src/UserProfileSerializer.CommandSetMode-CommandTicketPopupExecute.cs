/*
 * Converts a set of command messages to and from the protobuf wire format, one Write and one Read
 * method per message type. Each Write first rejects any object whose runtime type is not exactly
 * the expected class. It then emits field 1 only when the value differs from its default, and
 * finally replays stored extension data. Each Read loops over field headers until the reader
 * reports the end of the message. It creates and registers the target instance on demand and
 * stores field numbers it does not recognise as extension data, so a read followed by a write
 * keeps them. Enum fields pass through explicit switches that fix the wire number for each member
 * and throw on anything unlisted.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
using S;

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Writes at most one varint field, then any unknown fields kept from an earlier read. A mode
	/// equal to Normal is left out entirely, so a reader meeting that message keeps whatever mode
	/// its target already had.
	/// </summary>
	private static void Write(CommandSetMode a, ProtoWriter b)
	{
		// The exact-type comparison rejects subclasses as well as unrelated types. An instance of
		// a class derived from CommandSetMode throws here, because this method writes only the
		// fields of CommandSetMode itself.
		if (((object)a).GetType() != typeof(CommandSetMode))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandSetMode), ((object)a).GetType());
		}
		MkTowerMode setMode = a.SetMode;
		if (setMode != MkTowerMode.Normal)
		{
			// The header goes out before the switch checks the value, so an unlisted mode reaches
			// ThrowEnumException after the header has already been written.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// Each member maps to a fixed wire number rather than to its numeric value in C#.
			// Expert is always sent as 2, which is the case Read turns back into Expert.
			switch (setMode)
			{
			case MkTowerMode.Normal:
				ProtoWriter.WriteInt32(1, b);
				break;
			case MkTowerMode.Expert:
				ProtoWriter.WriteInt32(2, b);
				break;
			default:
				// Any MkTowerMode value other than the two named members, for example one produced
				// by casting an arbitrary int, throws instead of writing a number Read could not
				// map back.
				ProtoWriter.ThrowEnumException(b, setMode);
				break;
			}
		}
		// Emits the fields that Read stored as extension data, so a message read and written again
		// keeps field numbers this code has no case for.
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	/// <summary>
	/// Fills the supplied instance when one is given, or builds a new one, and returns it. Fields
	/// absent from the stream leave the instance's existing values untouched, so passing an
	/// existing object merges the message into it.
	/// </summary>
	private static CommandSetMode Read(CommandSetMode a, ProtoReader b)
	{
		// The initial value only satisfies definite assignment. Every non-throwing path through
		// the switch below overwrites it before it is stored.
		MkTowerMode setMode = default(MkTowerMode);
		int num;
		// ReadFieldHeader yields 0 when the current message ends, which stops the loop. Each
		// positive result is a field number whose value must be consumed before the next header is
		// read.
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The instance is created on the first field and registered with NoteObject before
				// any property is set, so the reader knows the object under construction for this
				// message.
				if (a == null)
				{
					CommandSetMode commandSetMode = new CommandSetMode();
					ProtoReader.NoteObject(commandSetMode, b);
					a = commandSetMode;
				}
				// Wire value 1 becomes Normal and 2 becomes Expert. Any other number, say 3,
				// throws through ThrowEnumException, and SetMode is not touched.
				int enumValue = b.ReadInt32();
				switch (enumValue)
				{
				case 1:
					setMode = MkTowerMode.Normal;
					break;
				case 2:
					setMode = MkTowerMode.Expert;
					break;
				default:
					b.ThrowEnumException(typeof(MkTowerMode), enumValue);
					break;
				}
				// If field 1 appears more than once, each occurrence overwrites the previous one,
				// so the last value in the stream wins.
				a.SetMode = setMode;
				continue;
			}
			// Field numbers other than 1 are not discarded. AppendExtensionData consumes the value
			// and keeps it on the instance for Write to emit later.
			if (a == null)
			{
				CommandSetMode commandSetMode2 = new CommandSetMode();
				ProtoReader.NoteObject(commandSetMode2, b);
				a = commandSetMode2;
			}
			b.AppendExtensionData(a);
		}
		// A message with no fields at all still yields a fresh, registered instance rather than
		// null, so callers receive a non-null result.
		if (a == null)
		{
			CommandSetMode commandSetMode3 = new CommandSetMode();
			ProtoReader.NoteObject(commandSetMode3, b);
			a = commandSetMode3;
		}
		return a;
	}

	/// <summary>
	/// Writes the tutorial step flag as field 1, omitting it when it equals FirstGameEnter_.
	/// Sixteen values are accepted: FirstGameEnter_, sent as 1, and the powers of two from 2 to
	/// 32768, each sent as its own number.
	/// </summary>
	private static void Write(CommandSetCydaRioerMetaTutorialStepPassed a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandSetCydaRioerMetaTutorialStepPassed))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandSetCydaRioerMetaTutorialStepPassed), ((object)a).GetType());
		}
		MetaTutorialCydaRioersFlags flag = a.flag;
		if (flag != MetaTutorialCydaRioersFlags.FirstGameEnter_)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			switch (flag)
			{
			case MetaTutorialCydaRioersFlags.FirstGameEnter_:
				ProtoWriter.WriteInt32(1, b);
				break;
			// A cast value goes out as the same number it was cast from, so
			// (MetaTutorialCydaRioersFlags)256 is written as 256. Each case matches one value
			// only, so a flag holding 2 and 4 together as 6 matches no case and reaches
			// ThrowEnumException.
			case (MetaTutorialCydaRioersFlags)2:
				ProtoWriter.WriteInt32(2, b);
				break;
			case (MetaTutorialCydaRioersFlags)4:
				ProtoWriter.WriteInt32(4, b);
				break;
			case (MetaTutorialCydaRioersFlags)8:
				ProtoWriter.WriteInt32(8, b);
				break;
			case (MetaTutorialCydaRioersFlags)16:
				ProtoWriter.WriteInt32(16, b);
				break;
			case (MetaTutorialCydaRioersFlags)32:
				ProtoWriter.WriteInt32(32, b);
				break;
			case (MetaTutorialCydaRioersFlags)64:
				ProtoWriter.WriteInt32(64, b);
				break;
			case (MetaTutorialCydaRioersFlags)128:
				ProtoWriter.WriteInt32(128, b);
				break;
			case (MetaTutorialCydaRioersFlags)256:
				ProtoWriter.WriteInt32(256, b);
				break;
			case (MetaTutorialCydaRioersFlags)512:
				ProtoWriter.WriteInt32(512, b);
				break;
			case (MetaTutorialCydaRioersFlags)1024:
				ProtoWriter.WriteInt32(1024, b);
				break;
			case (MetaTutorialCydaRioersFlags)2048:
				ProtoWriter.WriteInt32(2048, b);
				break;
			case (MetaTutorialCydaRioersFlags)4096:
				ProtoWriter.WriteInt32(4096, b);
				break;
			case (MetaTutorialCydaRioersFlags)8192:
				ProtoWriter.WriteInt32(8192, b);
				break;
			case (MetaTutorialCydaRioersFlags)16384:
				ProtoWriter.WriteInt32(16384, b);
				break;
			case (MetaTutorialCydaRioersFlags)32768:
				ProtoWriter.WriteInt32(32768, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, flag);
				break;
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	/// <summary>
	/// Reads one step flag from field 1 and otherwise follows the same create, register and
	/// extension-data pattern as the other readers in this class.
	/// </summary>
	private static CommandSetCydaRioerMetaTutorialStepPassed Read(CommandSetCydaRioerMetaTutorialStepPassed a, ProtoReader b)
	{
		MetaTutorialCydaRioersFlags flag = default(MetaTutorialCydaRioersFlags);
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					CommandSetCydaRioerMetaTutorialStepPassed commandSetCydaRioerMetaTutorialStepPassed = new CommandSetCydaRioerMetaTutorialStepPassed();
					ProtoReader.NoteObject(commandSetCydaRioerMetaTutorialStepPassed, b);
					a = commandSetCydaRioerMetaTutorialStepPassed;
				}
				// Wire value 1 becomes FirstGameEnter_, and each other listed power of two n
				// becomes (MetaTutorialCydaRioersFlags)n. Anything else, including 0 or a combined
				// number like 6, throws before a.flag is assigned, so every stored flag is one
				// listed value.
				int enumValue = b.ReadInt32();
				switch (enumValue)
				{
				case 1:
					flag = MetaTutorialCydaRioersFlags.FirstGameEnter_;
					break;
				case 2:
					flag = (MetaTutorialCydaRioersFlags)2;
					break;
				case 4:
					flag = (MetaTutorialCydaRioersFlags)4;
					break;
				case 8:
					flag = (MetaTutorialCydaRioersFlags)8;
					break;
				case 16:
					flag = (MetaTutorialCydaRioersFlags)16;
					break;
				case 32:
					flag = (MetaTutorialCydaRioersFlags)32;
					break;
				case 64:
					flag = (MetaTutorialCydaRioersFlags)64;
					break;
				case 128:
					flag = (MetaTutorialCydaRioersFlags)128;
					break;
				case 256:
					flag = (MetaTutorialCydaRioersFlags)256;
					break;
				case 512:
					flag = (MetaTutorialCydaRioersFlags)512;
					break;
				case 1024:
					flag = (MetaTutorialCydaRioersFlags)1024;
					break;
				case 2048:
					flag = (MetaTutorialCydaRioersFlags)2048;
					break;
				case 4096:
					flag = (MetaTutorialCydaRioersFlags)4096;
					break;
				case 8192:
					flag = (MetaTutorialCydaRioersFlags)8192;
					break;
				case 16384:
					flag = (MetaTutorialCydaRioersFlags)16384;
					break;
				case 32768:
					flag = (MetaTutorialCydaRioersFlags)32768;
					break;
				default:
					b.ThrowEnumException(typeof(MetaTutorialCydaRioersFlags), enumValue);
					break;
				}
				// The field replaces rather than combines. A message carrying field 1 as 2 and
				// then as 4 leaves the flag at 4, not 6.
				a.flag = flag;
				continue;
			}
			if (a == null)
			{
				CommandSetCydaRioerMetaTutorialStepPassed commandSetCydaRioerMetaTutorialStepPassed2 = new CommandSetCydaRioerMetaTutorialStepPassed();
				ProtoReader.NoteObject(commandSetCydaRioerMetaTutorialStepPassed2, b);
				a = commandSetCydaRioerMetaTutorialStepPassed2;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandSetCydaRioerMetaTutorialStepPassed commandSetCydaRioerMetaTutorialStepPassed3 = new CommandSetCydaRioerMetaTutorialStepPassed();
			ProtoReader.NoteObject(commandSetCydaRioerMetaTutorialStepPassed3, b);
			a = commandSetCydaRioerMetaTutorialStepPassed3;
		}
		return a;
	}

	/// <summary>
	/// Writes the old-player tutorial step with four named members on wire numbers 1, 2, 4 and 8.
	/// FirstGameEnter__ is the omitted default.
	/// </summary>
	private static void Write(CommandSetOldPlayerMetaTutorialStepPassed a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandSetOldPlayerMetaTutorialStepPassed))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandSetOldPlayerMetaTutorialStepPassed), ((object)a).GetType());
		}
		MetaTutorialOldPlayersFlags flag = a.flag;
		if (flag != MetaTutorialOldPlayersFlags.FirstGameEnter__)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// StylesFirstEnter__, for example, is sent as 8. A value outside the four listed
			// members throws rather than being written.
			switch (flag)
			{
			case MetaTutorialOldPlayersFlags.FirstGameEnter__:
				ProtoWriter.WriteInt32(1, b);
				break;
			case MetaTutorialOldPlayersFlags.MainMenuFirstEnter__:
				ProtoWriter.WriteInt32(2, b);
				break;
			case MetaTutorialOldPlayersFlags.CustomizationFirstEnter__:
				ProtoWriter.WriteInt32(4, b);
				break;
			case MetaTutorialOldPlayersFlags.StylesFirstEnter__:
				ProtoWriter.WriteInt32(8, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, flag);
				break;
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static CommandSetOldPlayerMetaTutorialStepPassed Read(CommandSetOldPlayerMetaTutorialStepPassed a, ProtoReader b)
	{
		MetaTutorialOldPlayersFlags flag = default(MetaTutorialOldPlayersFlags);
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					CommandSetOldPlayerMetaTutorialStepPassed commandSetOldPlayerMetaTutorialStepPassed = new CommandSetOldPlayerMetaTutorialStepPassed();
					ProtoReader.NoteObject(commandSetOldPlayerMetaTutorialStepPassed, b);
					a = commandSetOldPlayerMetaTutorialStepPassed;
				}
				// This is the inverse of the write switch: 4 becomes CustomizationFirstEnter__. A
				// value such as 16, which the CydaRioer reader accepts, is rejected here with
				// ThrowEnumException.
				int enumValue = b.ReadInt32();
				switch (enumValue)
				{
				case 1:
					flag = MetaTutorialOldPlayersFlags.FirstGameEnter__;
					break;
				case 2:
					flag = MetaTutorialOldPlayersFlags.MainMenuFirstEnter__;
					break;
				case 4:
					flag = MetaTutorialOldPlayersFlags.CustomizationFirstEnter__;
					break;
				case 8:
					flag = MetaTutorialOldPlayersFlags.StylesFirstEnter__;
					break;
				default:
					b.ThrowEnumException(typeof(MetaTutorialOldPlayersFlags), enumValue);
					break;
				}
				a.flag = flag;
				continue;
			}
			if (a == null)
			{
				CommandSetOldPlayerMetaTutorialStepPassed commandSetOldPlayerMetaTutorialStepPassed2 = new CommandSetOldPlayerMetaTutorialStepPassed();
				ProtoReader.NoteObject(commandSetOldPlayerMetaTutorialStepPassed2, b);
				a = commandSetOldPlayerMetaTutorialStepPassed2;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandSetOldPlayerMetaTutorialStepPassed commandSetOldPlayerMetaTutorialStepPassed3 = new CommandSetOldPlayerMetaTutorialStepPassed();
			ProtoReader.NoteObject(commandSetOldPlayerMetaTutorialStepPassed3, b);
			a = commandSetOldPlayerMetaTutorialStepPassed3;
		}
		return a;
	}

	/// <summary>
	/// Flag is a plain int written as a varint with no mapping. Only zero is skipped, so negative
	/// values are still written.
	/// </summary>
	private static void Write(CommandSetStatisticFlag a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandSetStatisticFlag))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandSetStatisticFlag), ((object)a).GetType());
		}
		// With Flag 7, the output is field 1 with varint 7 followed by extension data. With Flag
		// 0, only extension data is written, and Read then leaves Flag at whatever the target
		// already held.
		int flag = a.Flag;
		if (flag != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(flag, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static CommandSetStatisticFlag Read(CommandSetStatisticFlag a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					CommandSetStatisticFlag commandSetStatisticFlag = new CommandSetStatisticFlag();
					ProtoReader.NoteObject(commandSetStatisticFlag, b);
					a = commandSetStatisticFlag;
				}
				// Any int from the stream is stored without a range check, unlike the enum readers
				// above, which reject unlisted numbers.
				int flag = b.ReadInt32();
				a.Flag = flag;
				continue;
			}
			if (a == null)
			{
				CommandSetStatisticFlag commandSetStatisticFlag2 = new CommandSetStatisticFlag();
				ProtoReader.NoteObject(commandSetStatisticFlag2, b);
				a = commandSetStatisticFlag2;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandSetStatisticFlag commandSetStatisticFlag3 = new CommandSetStatisticFlag();
			ProtoReader.NoteObject(commandSetStatisticFlag3, b);
			a = commandSetStatisticFlag3;
		}
		return a;
	}

	/// <summary>
	/// Writes StyleId as a length-delimited string in field 1. Both null and "" are skipped, so
	/// after a round trip the reading side cannot tell an empty id from a missing one.
	/// </summary>
	private static void Write(CommandSetStyle a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandSetStyle))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandSetStyle), ((object)a).GetType());
		}
		string styleId = a.StyleId;
		// The null test comes first, so the string comparison is not evaluated for a null id.
		if (styleId != null && styleId != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(styleId, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static CommandSetStyle Read(CommandSetStyle a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					CommandSetStyle commandSetStyle = new CommandSetStyle();
					ProtoReader.NoteObject(commandSetStyle, b);
					a = commandSetStyle;
				}
				// StyleId is assigned only when ReadString produced a non-null string. When the
				// field is absent, the existing value stays, which on a new instance is whatever
				// its constructor left.
				string text = b.ReadString();
				if (text != null)
				{
					a.StyleId = text;
				}
				continue;
			}
			if (a == null)
			{
				CommandSetStyle commandSetStyle2 = new CommandSetStyle();
				ProtoReader.NoteObject(commandSetStyle2, b);
				a = commandSetStyle2;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandSetStyle commandSetStyle3 = new CommandSetStyle();
			ProtoReader.NoteObject(commandSetStyle3, b);
			a = commandSetStyle3;
		}
		return a;
	}

	/// <summary>
	/// Writes the Used flag only when it is true, as a varint in field 1. False produces no field
	/// at all.
	/// </summary>
	private static void Write(CommandSetTicketLastChance a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandSetTicketLastChance))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandSetTicketLastChance), ((object)a).GetType());
		}
		bool used = a.Used;
		if (used)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(used, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads Used from field 1. A stream that sends false explicitly still assigns false, because
	/// the read value is stored as is.
	/// </summary>
	private static CommandSetTicketLastChance Read(CommandSetTicketLastChance a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					CommandSetTicketLastChance commandSetTicketLastChance = new CommandSetTicketLastChance();
					ProtoReader.NoteObject(commandSetTicketLastChance, b);
					a = commandSetTicketLastChance;
				}
				bool used = b.ReadBoolean();
				a.Used = used;
				continue;
			}
			if (a == null)
			{
				CommandSetTicketLastChance commandSetTicketLastChance2 = new CommandSetTicketLastChance();
				ProtoReader.NoteObject(commandSetTicketLastChance2, b);
				a = commandSetTicketLastChance2;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandSetTicketLastChance commandSetTicketLastChance3 = new CommandSetTicketLastChance();
			ProtoReader.NoteObject(commandSetTicketLastChance3, b);
			a = commandSetTicketLastChance3;
		}
		return a;
	}

	/// <summary>
	/// Writes IsSequenceActive only when true. The false state is represented by the field's
	/// absence.
	/// </summary>
	private static void Write(CommandSetTierUnlockSequence a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandSetTierUnlockSequence))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandSetTierUnlockSequence), ((object)a).GetType());
		}
		bool isSequenceActive = a.IsSequenceActive;
		if (isSequenceActive)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(isSequenceActive, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static CommandSetTierUnlockSequence Read(CommandSetTierUnlockSequence a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					CommandSetTierUnlockSequence commandSetTierUnlockSequence = new CommandSetTierUnlockSequence();
					ProtoReader.NoteObject(commandSetTierUnlockSequence, b);
					a = commandSetTierUnlockSequence;
				}
				// When merging onto an existing instance whose IsSequenceActive is true, a message
				// without field 1 keeps it true. Only an explicit false in the stream clears it.
				bool isSequenceActive = b.ReadBoolean();
				a.IsSequenceActive = isSequenceActive;
				continue;
			}
			if (a == null)
			{
				CommandSetTierUnlockSequence commandSetTierUnlockSequence2 = new CommandSetTierUnlockSequence();
				ProtoReader.NoteObject(commandSetTierUnlockSequence2, b);
				a = commandSetTierUnlockSequence2;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandSetTierUnlockSequence commandSetTierUnlockSequence3 = new CommandSetTierUnlockSequence();
			ProtoReader.NoteObject(commandSetTierUnlockSequence3, b);
			a = commandSetTierUnlockSequence3;
		}
		return a;
	}

	/// <summary>
	/// Writes the boolean value as field 1 only when true, followed by any extension data.
	/// </summary>
	private static void Write(CommandSetTowerFailNotificationShowedState a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandSetTowerFailNotificationShowedState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandSetTowerFailNotificationShowedState), ((object)a).GetType());
		}
		bool value = a.value;
		if (value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static CommandSetTowerFailNotificationShowedState Read(CommandSetTowerFailNotificationShowedState a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					CommandSetTowerFailNotificationShowedState commandSetTowerFailNotificationShowedState = new CommandSetTowerFailNotificationShowedState();
					ProtoReader.NoteObject(commandSetTowerFailNotificationShowedState, b);
					a = commandSetTowerFailNotificationShowedState;
				}
				// The value is taken as read and replaces the instance's current value, so the
				// last occurrence of field 1 wins.
				bool value = b.ReadBoolean();
				a.value = value;
				continue;
			}
			if (a == null)
			{
				CommandSetTowerFailNotificationShowedState commandSetTowerFailNotificationShowedState2 = new CommandSetTowerFailNotificationShowedState();
				ProtoReader.NoteObject(commandSetTowerFailNotificationShowedState2, b);
				a = commandSetTowerFailNotificationShowedState2;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandSetTowerFailNotificationShowedState commandSetTowerFailNotificationShowedState3 = new CommandSetTowerFailNotificationShowedState();
			ProtoReader.NoteObject(commandSetTowerFailNotificationShowedState3, b);
			a = commandSetTowerFailNotificationShowedState3;
		}
		return a;
	}

	/// <summary>
	/// This message has no fields of its own. Its output consists solely of replayed extension
	/// data, and is empty when there is none.
	/// </summary>
	private static void Write(CommandShowBonusCardMessage a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandShowBonusCardMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandShowBonusCardMessage), ((object)a).GetType());
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Every field, whatever its number, goes into extension data, since there is no field number
	/// this reader recognises.
	/// </summary>
	private static CommandShowBonusCardMessage Read(CommandShowBonusCardMessage a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				CommandShowBonusCardMessage commandShowBonusCardMessage = new CommandShowBonusCardMessage();
				ProtoReader.NoteObject(commandShowBonusCardMessage, b);
				a = commandShowBonusCardMessage;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandShowBonusCardMessage commandShowBonusCardMessage2 = new CommandShowBonusCardMessage();
			ProtoReader.NoteObject(commandShowBonusCardMessage2, b);
			a = commandShowBonusCardMessage2;
		}
		return a;
	}

	/// <summary>
	/// Writes LeagueId as a length-delimited string in field 1, skipping both null and the empty
	/// string.
	/// </summary>
	private static void Write(CommandShowLeaguePopupNotification a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandShowLeaguePopupNotification))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandShowLeaguePopupNotification), ((object)a).GetType());
		}
		string leagueId = a.LeagueId;
		if (leagueId != null && leagueId != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(leagueId, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static CommandShowLeaguePopupNotification Read(CommandShowLeaguePopupNotification a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					CommandShowLeaguePopupNotification commandShowLeaguePopupNotification = new CommandShowLeaguePopupNotification();
					ProtoReader.NoteObject(commandShowLeaguePopupNotification, b);
					a = commandShowLeaguePopupNotification;
				}
				// A non-null result replaces LeagueId. Repeated occurrences of field 1 leave the
				// last string read.
				string text = b.ReadString();
				if (text != null)
				{
					a.LeagueId = text;
				}
				continue;
			}
			if (a == null)
			{
				CommandShowLeaguePopupNotification commandShowLeaguePopupNotification2 = new CommandShowLeaguePopupNotification();
				ProtoReader.NoteObject(commandShowLeaguePopupNotification2, b);
				a = commandShowLeaguePopupNotification2;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandShowLeaguePopupNotification commandShowLeaguePopupNotification3 = new CommandShowLeaguePopupNotification();
			ProtoReader.NoteObject(commandShowLeaguePopupNotification3, b);
			a = commandShowLeaguePopupNotification3;
		}
		return a;
	}

	/// <summary>
	/// Like the bonus-card command, this message carries no fields and writes only its extension
	/// data.
	/// </summary>
	private static void Write(CommandShowRatingScreenNotification a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandShowRatingScreenNotification))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandShowRatingScreenNotification), ((object)a).GetType());
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Any incoming field is kept as extension data on the instance rather than skipped.
	/// </summary>
	private static CommandShowRatingScreenNotification Read(CommandShowRatingScreenNotification a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				CommandShowRatingScreenNotification commandShowRatingScreenNotification = new CommandShowRatingScreenNotification();
				ProtoReader.NoteObject(commandShowRatingScreenNotification, b);
				a = commandShowRatingScreenNotification;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandShowRatingScreenNotification commandShowRatingScreenNotification2 = new CommandShowRatingScreenNotification();
			ProtoReader.NoteObject(commandShowRatingScreenNotification2, b);
			a = commandShowRatingScreenNotification2;
		}
		return a;
	}

	/// <summary>
	/// Checks the exact type and writes only extension data, because the message has no fields of
	/// its own.
	/// </summary>
	private static void Write(CommandStartTower a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandStartTower))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandStartTower), ((object)a).GetType());
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Builds the instance on the first field or at the end, so an empty message still returns a
	/// registered object.
	/// </summary>
	private static CommandStartTower Read(CommandStartTower a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				CommandStartTower commandStartTower = new CommandStartTower();
				ProtoReader.NoteObject(commandStartTower, b);
				a = commandStartTower;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandStartTower commandStartTower2 = new CommandStartTower();
			ProtoReader.NoteObject(commandStartTower2, b);
			a = commandStartTower2;
		}
		return a;
	}

	/// <summary>
	/// Writes StyleId in field 1 under the same rule as CommandSetStyle, omitting null and "".
	/// </summary>
	private static void Write(CommandStyleLevelUpNotification a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandStyleLevelUpNotification))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandStyleLevelUpNotification), ((object)a).GetType());
		}
		string styleId = a.StyleId;
		if (styleId != null && styleId != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(styleId, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static CommandStyleLevelUpNotification Read(CommandStyleLevelUpNotification a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					CommandStyleLevelUpNotification commandStyleLevelUpNotification = new CommandStyleLevelUpNotification();
					ProtoReader.NoteObject(commandStyleLevelUpNotification, b);
					a = commandStyleLevelUpNotification;
				}
				// StyleId is assigned only for a non-null string. Other field numbers fall through
				// to extension data below.
				string text = b.ReadString();
				if (text != null)
				{
					a.StyleId = text;
				}
				continue;
			}
			if (a == null)
			{
				CommandStyleLevelUpNotification commandStyleLevelUpNotification2 = new CommandStyleLevelUpNotification();
				ProtoReader.NoteObject(commandStyleLevelUpNotification2, b);
				a = commandStyleLevelUpNotification2;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandStyleLevelUpNotification commandStyleLevelUpNotification3 = new CommandStyleLevelUpNotification();
			ProtoReader.NoteObject(commandStyleLevelUpNotification3, b);
			a = commandStyleLevelUpNotification3;
		}
		return a;
	}

	/// <summary>
	/// Writes Forced as field 1 only when true. An instance with Forced false produces only its
	/// extension data.
	/// </summary>
	private static void Write(CommandTicketPopupExecute a, ProtoWriter b)
	{
		if (((object)a).GetType() != typeof(CommandTicketPopupExecute))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CommandTicketPopupExecute), ((object)a).GetType());
		}
		bool forced = a.Forced;
		if (forced)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(forced, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static CommandTicketPopupExecute Read(CommandTicketPopupExecute a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					CommandTicketPopupExecute commandTicketPopupExecute = new CommandTicketPopupExecute();
					ProtoReader.NoteObject(commandTicketPopupExecute, b);
					a = commandTicketPopupExecute;
				}
				// The boolean is stored directly, and a later occurrence of field 1 overwrites an
				// earlier one.
				bool forced = b.ReadBoolean();
				a.Forced = forced;
				continue;
			}
			if (a == null)
			{
				CommandTicketPopupExecute commandTicketPopupExecute2 = new CommandTicketPopupExecute();
				ProtoReader.NoteObject(commandTicketPopupExecute2, b);
				a = commandTicketPopupExecute2;
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			CommandTicketPopupExecute commandTicketPopupExecute3 = new CommandTicketPopupExecute();
			ProtoReader.NoteObject(commandTicketPopupExecute3, b);
			a = commandTicketPopupExecute3;
		}
		return a;
	}
}

/*
 * Reads and writes a set of command messages in protocol buffer wire format through protobuf-net's
 * ProtoReader and ProtoWriter, with one static Read or Write overload per message type. Each Read
 * loops over field headers until the reader returns zero. It creates the target object the first
 * time one is needed and registers it with NoteObject, copies known field numbers into properties
 * and hands every other field to AppendExtensionData. Each Write first rejects any runtime
 * subtype, then emits only fields whose values differ from their defaults, and ends by writing the
 * stored extension data back out, so unknown fields survive a read-then-write round trip. Enum
 * values are translated through explicit number tables, and a number or member outside a table
 * throws.
 */
using System;
using ProtoBuf;
using S;
using ProtoBuf.Meta;

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Merges fields 1 to 5 into obj, or into a new instance when obj is null. Fields missing from
	/// the stream leave the existing property values as they are. When a field number repeats, the
	/// later value overwrites the earlier one, so field 1 read twice as "A" and then "B" ends with
	/// Caption "B".
	/// </summary>
	private static CommandMessageBoxNotification Read(CommandMessageBoxNotification obj, ProtoReader reader)
	{
		// Declared outside the loop and set only from a mapped wire number below; it is copied
		// into the property each time field 5 is read.
		MessageEventSenderType messageEventSenderType = default(MessageEventSenderType);
		int num;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop; every
		// Read in this class stops on the same test.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			string str;
			switch (num)
			{
			case 1:
				// The instance is created lazily and registered with NoteObject before any value
				// is stored in it. Each case repeats this guard because any field may arrive
				// first.
				if (obj == null)
				{
					CommandMessageBoxNotification commandMessageBoxNotification = new CommandMessageBoxNotification();
					ProtoReader.NoteObject(commandMessageBoxNotification, reader);
					obj = commandMessageBoxNotification;
				}
				str = reader.ReadString();
				// Null is the only value rejected here, so an empty string read from the stream
				// still replaces Caption.
				if (str != null)
				{
					obj.Caption = str;
				}
				break;
			case 2:
				if (obj == null)
				{
					CommandMessageBoxNotification commandMessageBoxNotification2 = new CommandMessageBoxNotification();
					ProtoReader.NoteObject(commandMessageBoxNotification2, reader);
					obj = commandMessageBoxNotification2;
				}
				str = reader.ReadString();
				if (str != null)
				{
					obj.Description = str;
				}
				break;
			case 3:
				if (obj == null)
				{
					CommandMessageBoxNotification commandMessageBoxNotification3 = new CommandMessageBoxNotification();
					ProtoReader.NoteObject(commandMessageBoxNotification3, reader);
					obj = commandMessageBoxNotification3;
				}
				str = reader.ReadString();
				if (str != null)
				{
					obj.AAction = str;
				}
				break;
			case 4:
				if (obj == null)
				{
					CommandMessageBoxNotification commandMessageBoxNotification4 = new CommandMessageBoxNotification();
					ProtoReader.NoteObject(commandMessageBoxNotification4, reader);
					obj = commandMessageBoxNotification4;
				}
				str = reader.ReadString();
				if (str != null)
				{
					obj.BAction = str;
				}
				break;
			case 5:
			{
				if (obj == null)
				{
					CommandMessageBoxNotification commandMessageBoxNotification5 = new CommandMessageBoxNotification();
					ProtoReader.NoteObject(commandMessageBoxNotification5, reader);
					obj = commandMessageBoxNotification5;
				}
				int num2;
				// Wire numbers map to members as 0 NoneSender, 1 Trainer, 2 Manager, 3 Fencer and
				// 4 Letter; for example, a varint 3 sets Fencer.
				num2 = reader.ReadInt32();
				if (num2 != 0)
				{
					if (num2 != 1)
					{
						if (num2 != 2)
						{
							if (num2 != 3)
							{
								if (num2 != 4)
								{
									// Any other number, such as 5 or -1, throws, so decoding stops
									// instead of storing an enum value the table does not define.
									reader.ThrowEnumException(typeof(MessageEventSenderType), num2);
								}
								else
								{
									messageEventSenderType = MessageEventSenderType.Letter;
								}
							}
							else
							{
								messageEventSenderType = MessageEventSenderType.Fencer;
							}
						}
						else
						{
							messageEventSenderType = MessageEventSenderType.Manager;
						}
					}
					else
					{
						messageEventSenderType = MessageEventSenderType.Trainer;
					}
				}
				else
				{
					messageEventSenderType = MessageEventSenderType.NoneSender;
				}
				MessageEventSenderType value13 = messageEventSenderType;
				obj.MessageEventSenderType = value13;
				break;
			}
			// Field numbers other than 1 to 5 are kept as extension data on obj rather than
			// discarded, so a later Write can emit them again.
			default:
				if (obj == null)
				{
					CommandMessageBoxNotification commandMessageBoxNotification6 = new CommandMessageBoxNotification();
					ProtoReader.NoteObject(commandMessageBoxNotification6, reader);
					obj = commandMessageBoxNotification6;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message never enters the loop, so this guard returns a new registered instance
		// instead of null.
		if (obj == null)
		{
			CommandMessageBoxNotification commandMessageBoxNotification7 = new CommandMessageBoxNotification();
			ProtoReader.NoteObject(commandMessageBoxNotification7, reader);
			obj = commandMessageBoxNotification7;
		}
		return obj;
	}

	/// <summary>
	/// Writes the single known field and then any extension data that Read captured on the object.
	/// </summary>
	private static void Write(CommandMessageEventReceived obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance throws here, because this method
		// writes only the fields it knows and would drop any others.
		if (obj.GetType() != typeof(CommandMessageEventReceived))
		{
			ThrowUnexpectedSubtype(typeof(CommandMessageEventReceived), obj.GetType());
		}
		string messageEventId = obj.MessageEventId;
		// Null and empty both count as the default and are left off the wire. Reading such a
		// stream back leaves MessageEventId at whatever value the target object already held.
		if (messageEventId != null && messageEventId != "")
		{
			// Field 1 with wire type String is encoded as tag byte 10 (1 shifted left by 3, plus
			// 2), followed by the UTF-8 byte length and the bytes themselves.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(messageEventId, writer);
		}
		// Extension data goes after the known fields, so unknown fields captured by Read are
		// written back into the same stream.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 is read into MessageEventId, and every other number goes to extension data. A null
	/// obj is replaced by a new instance, and an existing obj keeps any fields the stream leaves
	/// out.
	/// </summary>
	private static CommandMessageEventReceived Read(CommandMessageEventReceived obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					CommandMessageEventReceived commandMessageEventReceived = new CommandMessageEventReceived();
					ProtoReader.NoteObject(commandMessageEventReceived, reader);
					obj = commandMessageEventReceived;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					CommandMessageEventReceived commandMessageEventReceived2 = new CommandMessageEventReceived();
					ProtoReader.NoteObject(commandMessageEventReceived2, reader);
					obj = commandMessageEventReceived2;
				}
				string value5 = reader.ReadString();
				if (value5 != null)
				{
					obj.MessageEventId = value5;
				}
			}
		}
		if (obj == null)
		{
			CommandMessageEventReceived commandMessageEventReceived3 = new CommandMessageEventReceived();
			ProtoReader.NoteObject(commandMessageEventReceived3, reader);
			obj = commandMessageEventReceived3;
		}
		return obj;
	}

	/// <summary>
	/// With no known fields, Write emits only the extension data stored on the object, and an
	/// instance without any produces an empty message body.
	/// </summary>
	private static void Write(CommandMkBattleStarted obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandMkBattleStarted))
		{
			ThrowUnexpectedSubtype(typeof(CommandMkBattleStarted), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Because no field number is known, every field read is routed into extension data. This lets
	/// any fields in the stream pass through to a later Write unchanged.
	/// </summary>
	private static CommandMkBattleStarted Read(CommandMkBattleStarted obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				CommandMkBattleStarted commandMkBattleStarted = new CommandMkBattleStarted();
				ProtoReader.NoteObject(commandMkBattleStarted, reader);
				obj = commandMkBattleStarted;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			CommandMkBattleStarted commandMkBattleStarted2 = new CommandMkBattleStarted();
			ProtoReader.NoteObject(commandMkBattleStarted2, reader);
			obj = commandMkBattleStarted2;
		}
		return obj;
	}

	/// <summary>
	/// TowerMessage and MkTowerMode are each written only when they differ from the member treated
	/// as the default.
	/// </summary>
	private static void Write(CommandMkTowerNotification obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandMkTowerNotification))
		{
			ThrowUnexpectedSubtype(typeof(CommandMkTowerNotification), obj.GetType());
		}
		TowerMessage towerMessage = obj.TowerMessage;
		// TowerFinished is treated as the default and omitted. The other members are written to
		// field 1 as varints: 1 for TowerFailed, 2 for TowerClose and 3 for TowerFirstTimeEntered.
		if (towerMessage != TowerMessage.TowerFinished)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			TowerMessage num = towerMessage;
			if (num == TowerMessage.TowerFinished)
			{
				ProtoWriter.WriteInt32(0, writer);
			}
			else if (num == TowerMessage.TowerFailed)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else if (num == TowerMessage.TowerClose)
			{
				ProtoWriter.WriteInt32(2, writer);
			}
			else if (num == TowerMessage.TowerFirstTimeEntered)
			{
				ProtoWriter.WriteInt32(3, writer);
			}
			else
			{
				// A member outside the table throws instead of writing a number that Read could
				// not map back.
				ProtoWriter.ThrowEnumException(writer, num);
			}
		}
		MkTowerMode mkTowerMode = obj.MkTowerMode;
		// Normal is omitted as the default. Expert is written to field 2 as varint 2, which gives
		// the bytes 16 and 2 on the wire.
		if (mkTowerMode != MkTowerMode.Normal)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			MkTowerMode num2 = mkTowerMode;
			if (num2 == MkTowerMode.Normal)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else if (num2 == MkTowerMode.Expert)
			{
				ProtoWriter.WriteInt32(2, writer);
			}
			else
			{
				ProtoWriter.ThrowEnumException(writer, num2);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The locals start at the enum default and are overwritten only by a wire number that maps
	/// successfully, so each property receives the value from the last occurrence of its field.
	/// </summary>
	private static CommandMkTowerNotification Read(CommandMkTowerNotification obj, ProtoReader reader)
	{
		TowerMessage towerMessage = default(TowerMessage);
		MkTowerMode mkTowerMode = default(MkTowerMode);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					CommandMkTowerNotification commandMkTowerNotification = new CommandMkTowerNotification();
					ProtoReader.NoteObject(commandMkTowerNotification, reader);
					obj = commandMkTowerNotification;
				}
				int num2;
				// 0 maps to TowerFinished, 1 to TowerFailed, 2 to TowerClose and 3 to
				// TowerFirstTimeEntered; any other number throws.
				num2 = reader.ReadInt32();
				if (num2 != 0)
				{
					if (num2 != 1)
					{
						if (num2 != 2)
						{
							if (num2 != 3)
							{
								reader.ThrowEnumException(typeof(TowerMessage), num2);
							}
							else
							{
								towerMessage = TowerMessage.TowerFirstTimeEntered;
							}
						}
						else
						{
							towerMessage = TowerMessage.TowerClose;
						}
					}
					else
					{
						towerMessage = TowerMessage.TowerFailed;
					}
				}
				else
				{
					towerMessage = TowerMessage.TowerFinished;
				}
				TowerMessage value17 = towerMessage;
				obj.TowerMessage = value17;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					CommandMkTowerNotification commandMkTowerNotification2 = new CommandMkTowerNotification();
					ProtoReader.NoteObject(commandMkTowerNotification2, reader);
					obj = commandMkTowerNotification2;
				}
				int num3;
				// This table starts at 1: 1 is Normal and 2 is Expert. Zero throws like any other
				// unlisted number, so a stream that carries an explicit 0 in field 2 fails to
				// decode.
				num3 = reader.ReadInt32();
				if (num3 != 1)
				{
					if (num3 != 2)
					{
						reader.ThrowEnumException(typeof(MkTowerMode), num3);
					}
					else
					{
						mkTowerMode = MkTowerMode.Expert;
					}
				}
				else
				{
					mkTowerMode = MkTowerMode.Normal;
				}
				MkTowerMode value18 = mkTowerMode;
				obj.MkTowerMode = value18;
				break;
			}
			// Field numbers other than 1 and 2 are stored as extension data so Write can emit them
			// again.
			default:
				if (obj == null)
				{
					CommandMkTowerNotification commandMkTowerNotification3 = new CommandMkTowerNotification();
					ProtoReader.NoteObject(commandMkTowerNotification3, reader);
					obj = commandMkTowerNotification3;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			CommandMkTowerNotification commandMkTowerNotification4 = new CommandMkTowerNotification();
			ProtoReader.NoteObject(commandMkTowerNotification4, reader);
			obj = commandMkTowerNotification4;
		}
		return obj;
	}

	/// <summary>
	/// The message has no known fields, so only stored extension data is written.
	/// </summary>
	private static void Write(CommandMkTowerPassingStarted obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandMkTowerPassingStarted))
		{
			ThrowUnexpectedSubtype(typeof(CommandMkTowerPassingStarted), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field read becomes extension data, and an empty stream still yields a new registered
	/// instance.
	/// </summary>
	private static CommandMkTowerPassingStarted Read(CommandMkTowerPassingStarted obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				CommandMkTowerPassingStarted commandMkTowerPassingStarted = new CommandMkTowerPassingStarted();
				ProtoReader.NoteObject(commandMkTowerPassingStarted, reader);
				obj = commandMkTowerPassingStarted;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			CommandMkTowerPassingStarted commandMkTowerPassingStarted2 = new CommandMkTowerPassingStarted();
			ProtoReader.NoteObject(commandMkTowerPassingStarted2, reader);
			obj = commandMkTowerPassingStarted2;
		}
		return obj;
	}

	/// <summary>
	/// The message has no known fields, so the output consists only of the stored extension data.
	/// </summary>
	private static void Write(CommandMkTowerUnlockAllModes obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandMkTowerUnlockAllModes))
		{
			ThrowUnexpectedSubtype(typeof(CommandMkTowerUnlockAllModes), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// All incoming fields go to extension data. If obj is passed in, it is updated in place and
	/// returned.
	/// </summary>
	private static CommandMkTowerUnlockAllModes Read(CommandMkTowerUnlockAllModes obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				CommandMkTowerUnlockAllModes commandMkTowerUnlockAllModes = new CommandMkTowerUnlockAllModes();
				ProtoReader.NoteObject(commandMkTowerUnlockAllModes, reader);
				obj = commandMkTowerUnlockAllModes;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			CommandMkTowerUnlockAllModes commandMkTowerUnlockAllModes2 = new CommandMkTowerUnlockAllModes();
			ProtoReader.NoteObject(commandMkTowerUnlockAllModes2, reader);
			obj = commandMkTowerUnlockAllModes2;
		}
		return obj;
	}

	/// <summary>
	/// After the exact-type check, only extension data is written, so an instance without any
	/// produces an empty body.
	/// </summary>
	private static void Write(CommandMkTowerWatchAd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandMkTowerWatchAd))
		{
			ThrowUnexpectedSubtype(typeof(CommandMkTowerWatchAd), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With no known fields, each header read is followed by storing that field as extension data
	/// on obj.
	/// </summary>
	private static CommandMkTowerWatchAd Read(CommandMkTowerWatchAd obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				CommandMkTowerWatchAd commandMkTowerWatchAd = new CommandMkTowerWatchAd();
				ProtoReader.NoteObject(commandMkTowerWatchAd, reader);
				obj = commandMkTowerWatchAd;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			CommandMkTowerWatchAd commandMkTowerWatchAd2 = new CommandMkTowerWatchAd();
			ProtoReader.NoteObject(commandMkTowerWatchAd2, reader);
			obj = commandMkTowerWatchAd2;
		}
		return obj;
	}

	/// <summary>
	/// revenueId is written as field 1 only when it is neither null nor empty, so an empty id and a
	/// missing id give the same bytes.
	/// </summary>
	private static void Write(CommandMoneyReceiveNotification obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandMoneyReceiveNotification))
		{
			ThrowUnexpectedSubtype(typeof(CommandMoneyReceiveNotification), obj.GetType());
		}
		string revenueId = obj.revenueId;
		if (revenueId != null && revenueId != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(revenueId, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 becomes revenueId, and other numbers are kept as extension data. A repeated field 1
	/// leaves the last string read.
	/// </summary>
	private static CommandMoneyReceiveNotification Read(CommandMoneyReceiveNotification obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					CommandMoneyReceiveNotification commandMoneyReceiveNotification = new CommandMoneyReceiveNotification();
					ProtoReader.NoteObject(commandMoneyReceiveNotification, reader);
					obj = commandMoneyReceiveNotification;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					CommandMoneyReceiveNotification commandMoneyReceiveNotification2 = new CommandMoneyReceiveNotification();
					ProtoReader.NoteObject(commandMoneyReceiveNotification2, reader);
					obj = commandMoneyReceiveNotification2;
				}
				string value5 = reader.ReadString();
				if (value5 != null)
				{
					obj.revenueId = value5;
				}
			}
		}
		if (obj == null)
		{
			CommandMoneyReceiveNotification commandMoneyReceiveNotification3 = new CommandMoneyReceiveNotification();
			ProtoReader.NoteObject(commandMoneyReceiveNotification3, reader);
			obj = commandMoneyReceiveNotification3;
		}
		return obj;
	}

	/// <summary>
	/// slotName and actionName are written as fields 1 and 2 in that order, and each is skipped
	/// when null or empty.
	/// </summary>
	private static void Write(CommandMoveUnlockNotification obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandMoveUnlockNotification))
		{
			ThrowUnexpectedSubtype(typeof(CommandMoveUnlockNotification), obj.GetType());
		}
		string text = obj.slotName;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		string text2 = obj.actionName;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The switch works on field numbers, so fields 1 and 2 are accepted in either order. Any other
	/// number is stored as extension data.
	/// </summary>
	private static CommandMoveUnlockNotification Read(CommandMoveUnlockNotification obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			string str;
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					CommandMoveUnlockNotification commandMoveUnlockNotification = new CommandMoveUnlockNotification();
					ProtoReader.NoteObject(commandMoveUnlockNotification, reader);
					obj = commandMoveUnlockNotification;
				}
				str = reader.ReadString();
				if (str != null)
				{
					obj.slotName = str;
				}
				break;
			case 2:
				if (obj == null)
				{
					CommandMoveUnlockNotification commandMoveUnlockNotification2 = new CommandMoveUnlockNotification();
					ProtoReader.NoteObject(commandMoveUnlockNotification2, reader);
					obj = commandMoveUnlockNotification2;
				}
				str = reader.ReadString();
				if (str != null)
				{
					obj.actionName = str;
				}
				break;
			default:
				if (obj == null)
				{
					CommandMoveUnlockNotification commandMoveUnlockNotification3 = new CommandMoveUnlockNotification();
					ProtoReader.NoteObject(commandMoveUnlockNotification3, reader);
					obj = commandMoveUnlockNotification3;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			CommandMoveUnlockNotification commandMoveUnlockNotification4 = new CommandMoveUnlockNotification();
			ProtoReader.NoteObject(commandMoveUnlockNotification4, reader);
			obj = commandMoveUnlockNotification4;
		}
		return obj;
	}

	/// <summary>
	/// The message has no known fields, so Write emits only the extension data.
	/// </summary>
	private static void Write(CommandNewLevelAnimationPassed obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandNewLevelAnimationPassed))
		{
			ThrowUnexpectedSubtype(typeof(CommandNewLevelAnimationPassed), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field is stored as extension data, and a new instance is created if none was passed
	/// in.
	/// </summary>
	private static CommandNewLevelAnimationPassed Read(CommandNewLevelAnimationPassed obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				CommandNewLevelAnimationPassed commandNewLevelAnimationPassed = new CommandNewLevelAnimationPassed();
				ProtoReader.NoteObject(commandNewLevelAnimationPassed, reader);
				obj = commandNewLevelAnimationPassed;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			CommandNewLevelAnimationPassed commandNewLevelAnimationPassed2 = new CommandNewLevelAnimationPassed();
			ProtoReader.NoteObject(commandNewLevelAnimationPassed2, reader);
			obj = commandNewLevelAnimationPassed2;
		}
		return obj;
	}

	/// <summary>
	/// NewId is written as a field 1 varint only when it is non-zero. WriteInt32 sign-extends
	/// negative values, so -1 takes ten bytes on the wire while 300 takes two.
	/// </summary>
	private static void Write(CommandOverrideUserId obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandOverrideUserId))
		{
			ThrowUnexpectedSubtype(typeof(CommandOverrideUserId), obj.GetType());
		}
		int newId = obj.NewId;
		if (newId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(newId, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static CommandOverrideUserId Read(CommandOverrideUserId obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					CommandOverrideUserId commandOverrideUserId = new CommandOverrideUserId();
					ProtoReader.NoteObject(commandOverrideUserId, reader);
					obj = commandOverrideUserId;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					CommandOverrideUserId commandOverrideUserId2 = new CommandOverrideUserId();
					ProtoReader.NoteObject(commandOverrideUserId2, reader);
					obj = commandOverrideUserId2;
				}
				// Unlike the string fields, the integer is assigned without any check, so an
				// explicit 0 in the stream overwrites a non-zero NewId already on obj.
				int value5 = reader.ReadInt32();
				obj.NewId = value5;
			}
		}
		if (obj == null)
		{
			CommandOverrideUserId commandOverrideUserId3 = new CommandOverrideUserId();
			ProtoReader.NoteObject(commandOverrideUserId3, reader);
			obj = commandOverrideUserId3;
		}
		return obj;
	}

	/// <summary>
	/// The message has no known fields, so only stored extension data is written.
	/// </summary>
	private static void Write(CommandPlayerRegistrationDate obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandPlayerRegistrationDate))
		{
			ThrowUnexpectedSubtype(typeof(CommandPlayerRegistrationDate), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// All incoming fields go to extension data, and the method never returns null.
	/// </summary>
	private static CommandPlayerRegistrationDate Read(CommandPlayerRegistrationDate obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				CommandPlayerRegistrationDate commandPlayerRegistrationDate = new CommandPlayerRegistrationDate();
				ProtoReader.NoteObject(commandPlayerRegistrationDate, reader);
				obj = commandPlayerRegistrationDate;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			CommandPlayerRegistrationDate commandPlayerRegistrationDate2 = new CommandPlayerRegistrationDate();
			ProtoReader.NoteObject(commandPlayerRegistrationDate2, reader);
			obj = commandPlayerRegistrationDate2;
		}
		return obj;
	}

	/// <summary>
	/// PlayGamesUserId is written as field 1 only when it is neither null nor empty.
	/// </summary>
	private static void Write(CommandPlayGamesLogin obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandPlayGamesLogin))
		{
			ThrowUnexpectedSubtype(typeof(CommandPlayGamesLogin), obj.GetType());
		}
		string playGamesUserId = obj.PlayGamesUserId;
		if (playGamesUserId != null && playGamesUserId != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(playGamesUserId, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 becomes PlayGamesUserId when the string read is non-null; every other number is kept
	/// as extension data.
	/// </summary>
	private static CommandPlayGamesLogin Read(CommandPlayGamesLogin obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					CommandPlayGamesLogin commandPlayGamesLogin = new CommandPlayGamesLogin();
					ProtoReader.NoteObject(commandPlayGamesLogin, reader);
					obj = commandPlayGamesLogin;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					CommandPlayGamesLogin commandPlayGamesLogin2 = new CommandPlayGamesLogin();
					ProtoReader.NoteObject(commandPlayGamesLogin2, reader);
					obj = commandPlayGamesLogin2;
				}
				string value5 = reader.ReadString();
				if (value5 != null)
				{
					obj.PlayGamesUserId = value5;
				}
			}
		}
		if (obj == null)
		{
			CommandPlayGamesLogin commandPlayGamesLogin3 = new CommandPlayGamesLogin();
			ProtoReader.NoteObject(commandPlayGamesLogin3, reader);
			obj = commandPlayGamesLogin3;
		}
		return obj;
	}

	/// <summary>
	/// After the exact-type check, only the stored extension data is written.
	/// </summary>
	private static void Write(CommandProcessStateVersion obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandProcessStateVersion))
		{
			ThrowUnexpectedSubtype(typeof(CommandProcessStateVersion), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field is stored as extension data on obj, which is created on first need.
	/// </summary>
	private static CommandProcessStateVersion Read(CommandProcessStateVersion obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				CommandProcessStateVersion commandProcessStateVersion = new CommandProcessStateVersion();
				ProtoReader.NoteObject(commandProcessStateVersion, reader);
				obj = commandProcessStateVersion;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			CommandProcessStateVersion commandProcessStateVersion2 = new CommandProcessStateVersion();
			ProtoReader.NoteObject(commandProcessStateVersion2, reader);
			obj = commandProcessStateVersion2;
		}
		return obj;
	}

	/// <summary>
	/// SlotId 5 is written as the bytes 8 and 5, where tag 8 is field 1 with wire type Variant and
	/// the value fits in one varint byte. A SlotId of 0 writes nothing, so a reader cannot tell 0
	/// apart from a missing field.
	/// </summary>
	private static void Write(CommandPurchaseShopCard obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CommandPurchaseShopCard))
		{
			ThrowUnexpectedSubtype(typeof(CommandPurchaseShopCard), obj.GetType());
		}
		int slotId = obj.SlotId;
		if (slotId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(slotId, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 becomes SlotId, and other numbers are kept as extension data. Without field 1, an
	/// existing obj keeps its SlotId and a new instance keeps the value its constructor set.
	/// </summary>
	private static CommandPurchaseShopCard Read(CommandPurchaseShopCard obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					CommandPurchaseShopCard commandPurchaseShopCard = new CommandPurchaseShopCard();
					ProtoReader.NoteObject(commandPurchaseShopCard, reader);
					obj = commandPurchaseShopCard;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					CommandPurchaseShopCard commandPurchaseShopCard2 = new CommandPurchaseShopCard();
					ProtoReader.NoteObject(commandPurchaseShopCard2, reader);
					obj = commandPurchaseShopCard2;
				}
				// The value is stored with no range check, so any int32, including 0 or a negative
				// number, replaces the current SlotId.
				int value5 = reader.ReadInt32();
				obj.SlotId = value5;
			}
		}
		// If the stream has no fields at all, this still returns a new registered instance rather
		// than null.
		if (obj == null)
		{
			CommandPurchaseShopCard commandPurchaseShopCard3 = new CommandPurchaseShopCard();
			ProtoReader.NoteObject(commandPurchaseShopCard3, reader);
			obj = commandPurchaseShopCard3;
		}
		return obj;
	}
}

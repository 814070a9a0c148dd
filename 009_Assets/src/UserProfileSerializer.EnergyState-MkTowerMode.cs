/*
 * Converts several player-profile message types and enums to and from the protocol-buffer wire
 * format, using protobuf-net's ProtoWriter and ProtoReader inside the UserProfileSerializer type
 * model. Each message type has a Write method and a Read method. Write emits only the fields that
 * differ from their default, then appends any unknown fields kept from an earlier read. Read loops
 * over field headers and creates the instance only when first needed, registering it with the
 * reader; it parks unrecognised fields in extension data so that a later Write emits them again.
 * The enum methods map each member to a fixed integer, and any value outside that table throws.
 * All methods are static and share no state beyond the writer or reader passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using S;

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Writes Amount as field 1 and LastSpentTimestamp as field 2, both as varints, and skips each
	/// one when it is zero. For example, Amount 5 with timestamp 0 produces only the field-1 entry,
	/// followed by any extension data.
	/// </summary>
	private static void Write(EnergyState value, ProtoWriter writer)
	{
		// Only an exact EnergyState instance is accepted. A subclass is rejected through
		// ThrowUnexpectedSubtype because this writer knows only these two fields.
		if (value.GetType() != typeof(EnergyState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EnergyState), value.GetType());
		}
		int amount = value.Amount;
		// Zero is treated as the default and omitted, so a reader that finds no field 1 leaves
		// Amount at whatever value the target instance already holds.
		if (amount != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(amount, writer);
		}
		long lastSpentTimestamp = value.LastSpentTimestamp;
		if (lastSpentTimestamp != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// The timestamp is written as a signed 64-bit varint, so a negative value takes the
			// full ten bytes on the wire.
			ProtoWriter.WriteInt64(lastSpentTimestamp, writer);
		}
		// Writes back unknown fields captured by an earlier Read, after the known fields, so data
		// from a newer schema survives a round trip.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Merges into value when the caller passes an instance; otherwise it builds one lazily. The
	/// loop ends when ReadFieldHeader returns 0, which marks the end of the message.
	/// </summary>
	private static EnergyState Read(EnergyState value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			// Field 1 goes to Amount and field 2 to LastSpentTimestamp. Any other number is stored
			// as extension data instead of being skipped.
			if (reader.FieldNumber != 1)
			{
				if (reader.FieldNumber != 2)
				{
					// The instance must exist before extension data can be attached to it. This
					// creation block is therefore repeated in every branch that touches value.
					if (value == null)
					{
						EnergyState energyState = new EnergyState();
						// NoteObject registers the new instance with the reader before any of its
						// fields are filled in. protobuf-net uses this registration for object
						// reference tracking.
						ProtoReader.NoteObject(energyState, reader);
						value = energyState;
					}
					reader.AppendExtensionData(value);
					continue;
				}
				if (value == null)
				{
					EnergyState energyState2 = new EnergyState();
					ProtoReader.NoteObject(energyState2, reader);
					value = energyState2;
				}
				// If field 2 appears more than once, each later occurrence overwrites the earlier
				// one, so the last value wins.
				long lastSpentTimestamp = reader.ReadInt64();
				value.LastSpentTimestamp = lastSpentTimestamp;
			}
			else
			{
				if (value == null)
				{
					EnergyState energyState3 = new EnergyState();
					ProtoReader.NoteObject(energyState3, reader);
					value = energyState3;
				}
				int amount = reader.ReadInt32();
				value.Amount = amount;
			}
		}
		// A message with no fields at all still yields a fresh, registered instance, so this
		// method does not return null.
		if (value == null)
		{
			EnergyState energyState4 = new EnergyState();
			ProtoReader.NoteObject(energyState4, reader);
			value = energyState4;
		}
		return value;
	}

	/// <summary>
	/// Maps Locked to 1, Opened to 2 and Passed to 3, written as field 1. No member is written as
	/// 0, unlike several other enums here.
	/// </summary>
	private static void Write(EventState value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != EventState.Locked)
		{
			if (value != EventState.Opened)
			{
				if (value != EventState.Passed)
				{
					// Any value that equals none of the three members throws, for example an
					// integer cast to EventState that the enum does not define.
					ProtoWriter.ThrowEnumException(writer, value);
				}
				else
				{
					ProtoWriter.WriteInt32(3, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	/// <summary>
	/// Reads a bare int32 with no field header, so the reader must already be positioned on the
	/// value. It reverses the Write table: 2 becomes Opened, while 0 or 4 throws.
	/// </summary>
	private static EventState Read(EventState value, ProtoReader reader)
	{
		EventState result = default(EventState);
		int num = reader.ReadInt32();
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 3)
				{
					reader.ThrowEnumException(typeof(EventState), num);
				}
				else
				{
					result = EventState.Passed;
				}
			}
			else
			{
				result = EventState.Opened;
			}
		}
		else
		{
			result = EventState.Locked;
		}
		return result;
	}

	/// <summary>
	/// Writes Id as string field 1 and Quantity as varint field 3. Field number 2 is not used, so
	/// an incoming field 2 lands in extension data on Read.
	/// </summary>
	private static void Write(ItemCardState value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(ItemCardState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ItemCardState), value.GetType());
		}
		string id = value.Id;
		// Null and empty strings are both omitted. On reading they cannot be told apart, and Id
		// keeps the instance's existing value.
		if (id != null && !(id == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		int quantity = value.Quantity;
		// A zero quantity is omitted. A negative quantity is sign-extended by WriteInt32 and so
		// takes ten bytes.
		if (quantity != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(quantity, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors Write(ItemCardState): field 1 fills Id, field 3 fills Quantity, and any other field
	/// goes to extension data. The instance is created on first use.
	/// </summary>
	private static ItemCardState Read(ItemCardState value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				// Field 2 falls through to this branch together with every other unknown number.
				if (reader.FieldNumber != 3)
				{
					if (value == null)
					{
						ItemCardState itemCardState = new ItemCardState();
						ProtoReader.NoteObject(itemCardState, reader);
						value = itemCardState;
					}
					reader.AppendExtensionData(value);
					continue;
				}
				if (value == null)
				{
					ItemCardState itemCardState2 = new ItemCardState();
					ProtoReader.NoteObject(itemCardState2, reader);
					value = itemCardState2;
				}
				int quantity = reader.ReadInt32();
				value.Quantity = quantity;
			}
			else
			{
				if (value == null)
				{
					ItemCardState itemCardState3 = new ItemCardState();
					ProtoReader.NoteObject(itemCardState3, reader);
					value = itemCardState3;
				}
				// Id is assigned only when ReadString returns a non-null string, so the property
				// is never set to null from the wire.
				string text = reader.ReadString();
				if (text != null)
				{
					value.Id = text;
				}
			}
		}
		// An empty message still returns a registered, default-constructed ItemCardState.
		if (value == null)
		{
			ItemCardState itemCardState4 = new ItemCardState();
			ProtoReader.NoteObject(itemCardState4, reader);
			value = itemCardState4;
		}
		return value;
	}

	/// <summary>
	/// Maps Head to 0, Body to 1, Legs to 2, Banner to 3 and Weapon to 4. This table starts at 0,
	/// so Head is a real value on the wire.
	/// </summary>
	private static void Write(ItemCardType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != ItemCardType.Head)
		{
			if (value != ItemCardType.Body)
			{
				if (value != ItemCardType.Legs)
				{
					if (value != ItemCardType.Banner)
					{
						if (value != ItemCardType.Weapon)
						{
							ProtoWriter.ThrowEnumException(writer, value);
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Reverses the Write table: 3 becomes Banner, and any number outside 0 to 4, such as 5 or -1,
	/// throws.
	/// </summary>
	private static ItemCardType Read(ItemCardType value, ProtoReader reader)
	{
		ItemCardType result = default(ItemCardType);
		int num = reader.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							reader.ThrowEnumException(typeof(ItemCardType), num);
						}
						else
						{
							result = ItemCardType.Weapon;
						}
					}
					else
					{
						result = ItemCardType.Banner;
					}
				}
				else
				{
					result = ItemCardType.Legs;
				}
			}
			else
			{
				result = ItemCardType.Body;
			}
		}
		else
		{
			result = ItemCardType.Head;
		}
		return result;
	}

	/// <summary>
	/// Writes Id as field 1, StateStyle as field 2 and SchoolType as field 3. The two enums are
	/// encoded inline as varints, using the same numbers as the standalone enum methods.
	/// </summary>
	private static void Write(ItemStyle value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(ItemStyle))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ItemStyle), value.GetType());
		}
		string id = value.Id;
		if (id != null && !(id == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		ItemStyleState stateStyle = value.StateStyle;
		// Lock counts as the default and is not written. A reader therefore sees field 2 only when
		// StateStyle is Unlock (2) or Own (3).
		if (stateStyle != ItemStyleState.Lock)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			if (stateStyle != ItemStyleState.Lock)
			{
				if (stateStyle != ItemStyleState.Unlock)
				{
					if (stateStyle != ItemStyleState.Own)
					{
						ProtoWriter.ThrowEnumException(writer, stateStyle);
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		StyleSchoolType schoolType = value.SchoolType;
		// NoneStyle is omitted in the same way. Field 3 appears only as Dance 2, Balance 3 or
		// Power 4.
		if (schoolType != StyleSchoolType.NoneStyle)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			if (schoolType != StyleSchoolType.NoneStyle)
			{
				if (schoolType != StyleSchoolType.Dance)
				{
					if (schoolType != StyleSchoolType.Balance)
					{
						if (schoolType != StyleSchoolType.Power)
						{
							ProtoWriter.ThrowEnumException(writer, schoolType);
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		// Unknown fields kept from an earlier read are appended after the three known fields.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes field 2 and field 3 through inline copies of the enum tables. The locals hold each
	/// decoded enum until it is assigned to value, and an unknown wire number throws.
	/// </summary>
	private static ItemStyle Read(ItemStyle value, ProtoReader reader)
	{
		// Both locals start at their enum's default and are overwritten by each decode before
		// being assigned, so no value carries over between fields.
		ItemStyleState stateStyle = default(ItemStyleState);
		StyleSchoolType schoolType = default(StyleSchoolType);
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				int num;
				if (reader.FieldNumber != 2)
				{
					if (reader.FieldNumber != 3)
					{
						if (value == null)
						{
							ItemStyle itemStyle = new ItemStyle();
							ProtoReader.NoteObject(itemStyle, reader);
							value = itemStyle;
						}
						reader.AppendExtensionData(value);
						continue;
					}
					if (value == null)
					{
						ItemStyle itemStyle2 = new ItemStyle();
						ProtoReader.NoteObject(itemStyle2, reader);
						value = itemStyle2;
					}
					num = reader.ReadInt32();
					// Wire 1 becomes NoneStyle, 2 Dance, 3 Balance and 4 Power, matching Write.
					// For example, 3 becomes Balance.
					if (num != 1)
					{
						if (num != 2)
						{
							if (num != 3)
							{
								if (num != 4)
								{
									reader.ThrowEnumException(typeof(StyleSchoolType), num);
								}
								else
								{
									schoolType = StyleSchoolType.Power;
								}
							}
							else
							{
								schoolType = StyleSchoolType.Balance;
							}
						}
						else
						{
							schoolType = StyleSchoolType.Dance;
						}
					}
					else
					{
						schoolType = StyleSchoolType.NoneStyle;
					}
					// Assigned after each occurrence, so a repeated field 3 leaves the last
					// decoded value.
					value.SchoolType = schoolType;
				}
				else
				{
					if (value == null)
					{
						ItemStyle itemStyle3 = new ItemStyle();
						ProtoReader.NoteObject(itemStyle3, reader);
						value = itemStyle3;
					}
					num = reader.ReadInt32();
					// Wire 1 becomes Lock, 2 Unlock and 3 Own. Because Write omits Lock, this path
					// normally sees only 2 or 3 from this serializer.
					if (num != 1)
					{
						if (num != 2)
						{
							if (num != 3)
							{
								reader.ThrowEnumException(typeof(ItemStyleState), num);
							}
							else
							{
								stateStyle = ItemStyleState.Own;
							}
						}
						else
						{
							stateStyle = ItemStyleState.Unlock;
						}
					}
					else
					{
						stateStyle = ItemStyleState.Lock;
					}
					value.StateStyle = stateStyle;
				}
			}
			else
			{
				if (value == null)
				{
					ItemStyle itemStyle4 = new ItemStyle();
					ProtoReader.NoteObject(itemStyle4, reader);
					value = itemStyle4;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.Id = text;
				}
			}
		}
		// If no field was present, a fresh, registered ItemStyle is returned, so the result is
		// never null.
		if (value == null)
		{
			ItemStyle itemStyle5 = new ItemStyle();
			ProtoReader.NoteObject(itemStyle5, reader);
			value = itemStyle5;
		}
		return value;
	}

	/// <summary>
	/// This standalone form writes Lock as 1 instead of omitting it, which differs from the
	/// StateStyle field inside ItemStyle.
	/// </summary>
	private static void Write(ItemStyleState value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != ItemStyleState.Lock)
		{
			if (value != ItemStyleState.Unlock)
			{
				if (value != ItemStyleState.Own)
				{
					ProtoWriter.ThrowEnumException(writer, value);
				}
				else
				{
					ProtoWriter.WriteInt32(3, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	/// <summary>
	/// Reverses the table: 1 becomes Lock, 2 Unlock, 3 Own. Zero and any other number throw.
	/// </summary>
	private static ItemStyleState Read(ItemStyleState value, ProtoReader reader)
	{
		ItemStyleState result = default(ItemStyleState);
		int num = reader.ReadInt32();
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 3)
				{
					reader.ThrowEnumException(typeof(ItemStyleState), num);
				}
				else
				{
					result = ItemStyleState.Own;
				}
			}
			else
			{
				result = ItemStyleState.Unlock;
			}
		}
		else
		{
			result = ItemStyleState.Lock;
		}
		return result;
	}

	/// <summary>
	/// Writes two int32 counters as fields 1 and 2, omitting each when it is zero.
	/// </summary>
	private static void Write(LooseStatistics value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(LooseStatistics))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LooseStatistics), value.GetType());
		}
		int totalLoosesAllFights = value.TotalLoosesAllFights;
		if (totalLoosesAllFights != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalLoosesAllFights, writer);
		}
		int totalLoosesPastFights = value.TotalLoosesPastFights;
		if (totalLoosesPastFights != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalLoosesPastFights, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field 1 fills TotalLoosesAllFights and field 2 fills TotalLoosesPastFights. Anything else
	/// goes to extension data, and an instance is returned even for an empty message.
	/// </summary>
	private static LooseStatistics Read(LooseStatistics value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				if (reader.FieldNumber != 2)
				{
					if (value == null)
					{
						LooseStatistics looseStatistics = new LooseStatistics();
						ProtoReader.NoteObject(looseStatistics, reader);
						value = looseStatistics;
					}
					reader.AppendExtensionData(value);
					continue;
				}
				if (value == null)
				{
					LooseStatistics looseStatistics2 = new LooseStatistics();
					ProtoReader.NoteObject(looseStatistics2, reader);
					value = looseStatistics2;
				}
				int totalLoosesPastFights = reader.ReadInt32();
				value.TotalLoosesPastFights = totalLoosesPastFights;
			}
			else
			{
				if (value == null)
				{
					LooseStatistics looseStatistics3 = new LooseStatistics();
					ProtoReader.NoteObject(looseStatistics3, reader);
					value = looseStatistics3;
				}
				int totalLoosesAllFights = reader.ReadInt32();
				value.TotalLoosesAllFights = totalLoosesAllFights;
			}
		}
		if (value == null)
		{
			LooseStatistics looseStatistics4 = new LooseStatistics();
			ProtoReader.NoteObject(looseStatistics4, reader);
			value = looseStatistics4;
		}
		return value;
	}

	/// <summary>
	/// Maps Empty to 0, Gender to 1, OpponentName to 2 and BossName to 3.
	/// </summary>
	private static void Write(MessageEventFormatVariableType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MessageEventFormatVariableType.Empty)
		{
			if (value != MessageEventFormatVariableType.Gender)
			{
				if (value != MessageEventFormatVariableType.OpponentName)
				{
					if (value != MessageEventFormatVariableType.BossName)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Reverses the table: 0 becomes Empty and 3 becomes BossName. Any other number throws.
	/// </summary>
	private static MessageEventFormatVariableType Read(MessageEventFormatVariableType value, ProtoReader reader)
	{
		MessageEventFormatVariableType result = default(MessageEventFormatVariableType);
		int num = reader.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						reader.ThrowEnumException(typeof(MessageEventFormatVariableType), num);
					}
					else
					{
						result = MessageEventFormatVariableType.BossName;
					}
				}
				else
				{
					result = MessageEventFormatVariableType.OpponentName;
				}
			}
			else
			{
				result = MessageEventFormatVariableType.Gender;
			}
		}
		else
		{
			result = MessageEventFormatVariableType.Empty;
		}
		return result;
	}

	/// <summary>
	/// Writes a single string field, MessageId, as field 1, and omits it when it is null or empty.
	/// </summary>
	private static void Write(MessageEventMainMenuNotification value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(MessageEventMainMenuNotification))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MessageEventMainMenuNotification), value.GetType());
		}
		string messageId = value.MessageId;
		if (messageId != null && !(messageId == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(messageId, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Only field 1 is recognised; every other field goes to extension data. MessageId is set only
	/// for a non-null string.
	/// </summary>
	private static MessageEventMainMenuNotification Read(MessageEventMainMenuNotification value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				if (value == null)
				{
					MessageEventMainMenuNotification messageEventMainMenuNotification = new MessageEventMainMenuNotification();
					ProtoReader.NoteObject(messageEventMainMenuNotification, reader);
					value = messageEventMainMenuNotification;
				}
				reader.AppendExtensionData(value);
				continue;
			}
			if (value == null)
			{
				MessageEventMainMenuNotification messageEventMainMenuNotification2 = new MessageEventMainMenuNotification();
				ProtoReader.NoteObject(messageEventMainMenuNotification2, reader);
				value = messageEventMainMenuNotification2;
			}
			string text = reader.ReadString();
			if (text != null)
			{
				value.MessageId = text;
			}
		}
		if (value == null)
		{
			MessageEventMainMenuNotification messageEventMainMenuNotification3 = new MessageEventMainMenuNotification();
			ProtoReader.NoteObject(messageEventMainMenuNotification3, reader);
			value = messageEventMainMenuNotification3;
		}
		return value;
	}

	/// <summary>
	/// The members are tested in a different order from their wire numbers. Letter is checked first
	/// but written as 4, while NoneSender is 0, Trainer 1, Manager 2 and Fencer 3.
	/// </summary>
	private static void Write(MessageEventSenderType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MessageEventSenderType.Letter)
		{
			if (value != MessageEventSenderType.NoneSender)
			{
				if (value != MessageEventSenderType.Trainer)
				{
					if (value != MessageEventSenderType.Manager)
					{
						if (value != MessageEventSenderType.Fencer)
						{
							ProtoWriter.ThrowEnumException(writer, value);
						}
						else
						{
							ProtoWriter.WriteInt32(3, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(4, writer);
		}
	}

	/// <summary>
	/// Decodes by wire number rather than by test order: 4 becomes Letter and 0 becomes NoneSender.
	/// Any number above 4 or below 0 throws.
	/// </summary>
	private static MessageEventSenderType Read(MessageEventSenderType value, ProtoReader reader)
	{
		MessageEventSenderType result = default(MessageEventSenderType);
		int num = reader.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							reader.ThrowEnumException(typeof(MessageEventSenderType), num);
						}
						else
						{
							result = MessageEventSenderType.Letter;
						}
					}
					else
					{
						result = MessageEventSenderType.Fencer;
					}
				}
				else
				{
					result = MessageEventSenderType.Manager;
				}
			}
			else
			{
				result = MessageEventSenderType.Trainer;
			}
		}
		else
		{
			result = MessageEventSenderType.NoneSender;
		}
		return result;
	}

	/// <summary>
	/// Maps UnlockedEvent to 0, StartedCampaignEvent to 1, WonCampaignEvent to 2, LostCampaignEvent
	/// to 3, FirstRoundInEvent to 4 and CustomEvent to 5.
	/// </summary>
	private static void Write(MessageEventTriggerType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MessageEventTriggerType.UnlockedEvent)
		{
			if (value != MessageEventTriggerType.StartedCampaignEvent)
			{
				if (value != MessageEventTriggerType.WonCampaignEvent)
				{
					if (value != MessageEventTriggerType.LostCampaignEvent)
					{
						if (value != MessageEventTriggerType.FirstRoundInEvent)
						{
							if (value != MessageEventTriggerType.CustomEvent)
							{
								ProtoWriter.ThrowEnumException(writer, value);
							}
							else
							{
								ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Reverses the six-entry table: 5 becomes CustomEvent. Anything outside 0 to 5 throws.
	/// </summary>
	private static MessageEventTriggerType Read(MessageEventTriggerType value, ProtoReader reader)
	{
		MessageEventTriggerType result = default(MessageEventTriggerType);
		int num = reader.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								reader.ThrowEnumException(typeof(MessageEventTriggerType), num);
							}
							else
							{
								result = MessageEventTriggerType.CustomEvent;
							}
						}
						else
						{
							result = MessageEventTriggerType.FirstRoundInEvent;
						}
					}
					else
					{
						result = MessageEventTriggerType.LostCampaignEvent;
					}
				}
				else
				{
					result = MessageEventTriggerType.WonCampaignEvent;
				}
			}
			else
			{
				result = MessageEventTriggerType.StartedCampaignEvent;
			}
		}
		else
		{
			result = MessageEventTriggerType.UnlockedEvent;
		}
		return result;
	}

	/// <summary>
	/// Each of the sixteen members is written as its own power of two, from 1 (FirstGameEnter_) to
	/// 32768 (PackageFreeAvailiable_). The value is compared to one member at a time, so only a
	/// value equal to a single listed member is accepted.
	/// </summary>
	private static void Write(MetaTutorialCydaRioersFlags value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MetaTutorialCydaRioersFlags.FirstGameEnter_)
		{
			if (value != MetaTutorialCydaRioersFlags.MainMenuFirstEnter_)
			{
				if (value != MetaTutorialCydaRioersFlags.CampaignMMXFirstEnter_)
				{
					if (value != MetaTutorialCydaRioersFlags.PVEFirstWin_)
					{
						if (value != MetaTutorialCydaRioersFlags.CustomizationFirstEnter_)
						{
							if (value != MetaTutorialCydaRioersFlags.FirstItemCardEquipped_)
							{
								if (value != MetaTutorialCydaRioersFlags.ConcentrationPassed_)
								{
									if (value != MetaTutorialCydaRioersFlags.PVESecondWin_)
									{
										if (value != MetaTutorialCydaRioersFlags.StylesFirstEnter_)
										{
											if (value != MetaTutorialCydaRioersFlags.PVEThirdWin_)
											{
												if (value != MetaTutorialCydaRioersFlags.CustomizationSecondEnter_)
												{
													if (value != MetaTutorialCydaRioersFlags.PVEFourthWin_)
													{
														if (value != MetaTutorialCydaRioersFlags.ShopFirstEnter_)
														{
															if (value != MetaTutorialCydaRioersFlags.FreeCardGetted_)
															{
																if (value != MetaTutorialCydaRioersFlags.PackageFreeGetted_)
																{
																	if (value != MetaTutorialCydaRioersFlags.PackageFreeAvailiable_)
																	{
																		// A value that matches none of the sixteen
																		// comparisons throws, and nothing further is written
																		// for it.
																		ProtoWriter.ThrowEnumException(writer, value);
																	}
																	else
																	{
																		ProtoWriter.WriteInt32(32768, writer);
																	}
																}
																else
																{
																	ProtoWriter.WriteInt32(16384, writer);
																}
															}
															else
															{
																ProtoWriter.WriteInt32(8192, writer);
															}
														}
														else
														{
															ProtoWriter.WriteInt32(4096, writer);
														}
													}
													else
													{
														ProtoWriter.WriteInt32(2048, writer);
													}
												}
												else
												{
													ProtoWriter.WriteInt32(1024, writer);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(512, writer);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(256, writer);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(128, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(64, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(32, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(16, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(8, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(4, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	/// <summary>
	/// Accepts only the sixteen exact powers of two, 1 through 32768. A combined number such as 3
	/// (1 | 2), or 0, throws, so this pair carries a single flag per value.
	/// </summary>
	private static MetaTutorialCydaRioersFlags Read(MetaTutorialCydaRioersFlags value, ProtoReader reader)
	{
		MetaTutorialCydaRioersFlags result = default(MetaTutorialCydaRioersFlags);
		int num = reader.ReadInt32();
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 4)
				{
					if (num != 8)
					{
						if (num != 16)
						{
							if (num != 32)
							{
								if (num != 64)
								{
									if (num != 128)
									{
										if (num != 256)
										{
											if (num != 512)
											{
												if (num != 1024)
												{
													if (num != 2048)
													{
														if (num != 4096)
														{
															if (num != 8192)
															{
																if (num != 16384)
																{
																	if (num != 32768)
																	{
																		reader.ThrowEnumException(typeof(MetaTutorialCydaRioersFlags), num);
																	}
																	else
																	{
																		result = MetaTutorialCydaRioersFlags.PackageFreeAvailiable_;
																	}
																}
																else
																{
																	result = MetaTutorialCydaRioersFlags.PackageFreeGetted_;
																}
															}
															else
															{
																result = MetaTutorialCydaRioersFlags.FreeCardGetted_;
															}
														}
														else
														{
															result = MetaTutorialCydaRioersFlags.ShopFirstEnter_;
														}
													}
													else
													{
														result = MetaTutorialCydaRioersFlags.PVEFourthWin_;
													}
												}
												else
												{
													result = MetaTutorialCydaRioersFlags.CustomizationSecondEnter_;
												}
											}
											else
											{
												result = MetaTutorialCydaRioersFlags.PVEThirdWin_;
											}
										}
										else
										{
											result = MetaTutorialCydaRioersFlags.StylesFirstEnter_;
										}
									}
									else
									{
										result = MetaTutorialCydaRioersFlags.PVESecondWin_;
									}
								}
								else
								{
									result = MetaTutorialCydaRioersFlags.ConcentrationPassed_;
								}
							}
							else
							{
								result = MetaTutorialCydaRioersFlags.FirstItemCardEquipped_;
							}
						}
						else
						{
							result = MetaTutorialCydaRioersFlags.CustomizationFirstEnter_;
						}
					}
					else
					{
						result = MetaTutorialCydaRioersFlags.PVEFirstWin_;
					}
				}
				else
				{
					result = MetaTutorialCydaRioersFlags.CampaignMMXFirstEnter_;
				}
			}
			else
			{
				result = MetaTutorialCydaRioersFlags.MainMenuFirstEnter_;
			}
		}
		else
		{
			result = MetaTutorialCydaRioersFlags.FirstGameEnter_;
		}
		return result;
	}

	/// <summary>
	/// Maps four members to single bits: FirstGameEnter__ to 1, MainMenuFirstEnter__ to 2,
	/// CustomizationFirstEnter__ to 4 and StylesFirstEnter__ to 8.
	/// </summary>
	private static void Write(MetaTutorialOldPlayersFlags value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MetaTutorialOldPlayersFlags.FirstGameEnter__)
		{
			if (value != MetaTutorialOldPlayersFlags.MainMenuFirstEnter__)
			{
				if (value != MetaTutorialOldPlayersFlags.CustomizationFirstEnter__)
				{
					if (value != MetaTutorialOldPlayersFlags.StylesFirstEnter__)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						ProtoWriter.WriteInt32(8, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(4, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}

	/// <summary>
	/// Reverses the four-entry table: 4 becomes CustomizationFirstEnter__. The numbers 0, 3 and 16
	/// all throw.
	/// </summary>
	private static MetaTutorialOldPlayersFlags Read(MetaTutorialOldPlayersFlags value, ProtoReader reader)
	{
		MetaTutorialOldPlayersFlags result = default(MetaTutorialOldPlayersFlags);
		int num = reader.ReadInt32();
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 4)
				{
					if (num != 8)
					{
						reader.ThrowEnumException(typeof(MetaTutorialOldPlayersFlags), num);
					}
					else
					{
						result = MetaTutorialOldPlayersFlags.StylesFirstEnter__;
					}
				}
				else
				{
					result = MetaTutorialOldPlayersFlags.CustomizationFirstEnter__;
				}
			}
			else
			{
				result = MetaTutorialOldPlayersFlags.MainMenuFirstEnter__;
			}
		}
		else
		{
			result = MetaTutorialOldPlayersFlags.FirstGameEnter__;
		}
		return result;
	}

	/// <summary>
	/// Maps Normal to 1 and Expert to 2 in field 1. Any other value throws, and no member is
	/// written as 0.
	/// </summary>
	private static void Write(MkTowerMode value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MkTowerMode.Normal)
		{
			if (value != MkTowerMode.Expert)
			{
				ProtoWriter.ThrowEnumException(writer, value);
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}
}

public sealed partial class UserProfileSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a CommandAchievementUnlocked as one optional field, number 1, holding QuestId as a
    /// length-prefixed string. The Read overload below parses the same layout.
    /// </summary>
    private static void Write(global::S.CommandAchievementUnlocked obj, global::ProtoBuf.ProtoWriter writer) {
		// The check compares exact runtime types, so a subclass instance throws here. Without it,
		// the subclass would be written with only the base fields and silently lose its own data.
		if (obj.GetType() != typeof(global::S.CommandAchievementUnlocked)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandAchievementUnlocked), obj.GetType());

		string tmp;
		tmp = obj.QuestId;
		// Null and "" are both treated as absent and produce no bytes. Reading such a message back
		// leaves QuestId at whatever value the object already held, rather than setting it to "".
		if((object)tmp != null && tmp != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
		}
		// Runs after the known fields. It writes back any unrecognised fields that the default
		// branch of Read stored on the object, so data from a newer schema survives a
		// read-then-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    /// <summary>
    /// Fills obj when one is passed in, merging new values over the old ones. When obj is null, an
    /// instance is created only once the first field, or the end of input, is reached.
    /// </summary>
    private static global::S.CommandAchievementUnlocked Read(global::S.CommandAchievementUnlocked obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
		// Each pass consumes exactly one field, and the switch picks the handler by field number.
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			// The new instance is registered with the reader through NoteObject before its fields
			// are filled, so the reader's object tracking already knows it.
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAchievementUnlocked(), reader);
			string tmp;
			tmp = reader.ReadString();
			// A null result is not assigned, so QuestId keeps its previous value in that case.
			if(tmp != null) obj.QuestId = tmp;
			break;
		default:
			// Any field number not handled above lands here. Its raw bytes are kept on the object
			// as extension data, not discarded, so Write can emit them again.
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAchievementUnlocked(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		// If the input held no fields at all, the loop never ran. This line still creates an
		// instance, so a caller that passed null never gets null back.
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAchievementUnlocked(), reader);
		return obj;
	}
    /// <summary>
    /// Writes the tutorial flag as field 1, encoded as a plain integer varint.
    /// </summary>
    private static void Write(global::S.CommandActionLearned obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandActionLearned)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandActionLearned), obj.GetType());

		global::S.TutorialActionFlags tmp;
		tmp = obj.Flag;
		// The value (TutorialActionFlags)1 is treated as the default and omitted. For example,
		// Flag 1 writes nothing, while Flag 4 writes the field 1 header followed by the varint 4.
		if((tmp != (global::S.TutorialActionFlags)1)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			// Only the single values 1, 2, 4, 8, 16 and 32 are accepted. A combined value such as
			// 3 (1 and 2 together) falls to the default branch and throws, so a multi-bit flag
			// cannot be serialized.
			switch(tmp) {
			case (global::S.TutorialActionFlags)1: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
			case (global::S.TutorialActionFlags)2: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
			case (global::S.TutorialActionFlags)4: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
			case (global::S.TutorialActionFlags)8: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
			case (global::S.TutorialActionFlags)16: global::ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
			case (global::S.TutorialActionFlags)32: global::ProtoBuf.ProtoWriter.WriteInt32(32, writer); break;
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp); break;
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    private static global::S.CommandActionLearned Read(global::S.CommandActionLearned obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandActionLearned(), reader);
			int tmp;
			tmp = reader.ReadInt32();
			// The incoming integer goes through the same whitelist as Write. For example, 16
			// becomes (TutorialActionFlags)16, while 0 or 5 throws through ThrowEnumException
			// instead of producing an undefined enum value.
			switch(tmp) {
			case 1: obj.Flag = (global::S.TutorialActionFlags)1; break;
			case 2: obj.Flag = (global::S.TutorialActionFlags)2; break;
			case 4: obj.Flag = (global::S.TutorialActionFlags)4; break;
			case 8: obj.Flag = (global::S.TutorialActionFlags)8; break;
			case 16: obj.Flag = (global::S.TutorialActionFlags)16; break;
			case 32: obj.Flag = (global::S.TutorialActionFlags)32; break;
			default: reader.ThrowEnumException(typeof(global::S.TutorialActionFlags), tmp); break;
			}
			break;
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandActionLearned(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandActionLearned(), reader);
		return obj;
	}
    /// <summary>
    /// Writes Value as field 1 using the four-byte Fixed32 wire type.
    /// </summary>
    private static void Write(global::S.CommandAddTotalAmountPurchasesToReal obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandAddTotalAmountPurchasesToReal)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandAddTotalAmountPurchasesToReal), obj.GetType());

		float tmp;
		tmp = obj.Value;
		// Only 0F is skipped. Since -0F compares equal to 0F it is skipped too, and reads back as
		// whatever Value already held. NaN is not equal to 0F, so it is written.
		if(tmp != 0F) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    private static global::S.CommandAddTotalAmountPurchasesToReal Read(global::S.CommandAddTotalAmountPurchasesToReal obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAddTotalAmountPurchasesToReal(), reader);
			float tmp;
			tmp = reader.ReadSingle();
			// There is no null or default check for this value type. If field 1 appears more than
			// once, each occurrence overwrites Value and the last one wins.
			obj.Value = tmp;
			break;
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAddTotalAmountPurchasesToReal(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAddTotalAmountPurchasesToReal(), reader);
		return obj;
	}
    /// <summary>
    /// This command carries no fields of its own. Only extension data kept from an earlier read is
    /// written.
    /// </summary>
    private static void Write(global::S.CommandAgainTowerRoundUse obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandAgainTowerRoundUse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandAgainTowerRoundUse), obj.GetType());

		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    /// <summary>
    /// Only the default branch exists, so every field in the input is kept as extension data.
    /// </summary>
    private static global::S.CommandAgainTowerRoundUse Read(global::S.CommandAgainTowerRoundUse obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAgainTowerRoundUse(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAgainTowerRoundUse(), reader);
		return obj;
	}
    /// <summary>
    /// Writes Id as field 1 and Content as field 2, skipping each when it holds its default value.
    /// </summary>
    private static void Write(global::S.CommandAppendPushNotification obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandAppendPushNotification)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandAppendPushNotification), obj.GetType());

		int tmp;
		tmp = obj.Id;
		// An Id of zero is omitted. A negative Id is written with WriteInt32 as a varint, which
		// under standard protobuf int32 encoding takes ten bytes.
		if(tmp != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		}
		string tmp_1;
		tmp_1 = obj.Content;
		// As with QuestId above, null and "" both mean "absent", so Content is omitted for either
		// one.
		if((object)tmp_1 != null && tmp_1 != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp_1, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    private static global::S.CommandAppendPushNotification Read(global::S.CommandAppendPushNotification obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAppendPushNotification(), reader);
			int tmp;
			tmp = reader.ReadInt32();
			// Id is assigned unconditionally, so a repeated field 1 leaves the last value read.
			obj.Id = tmp;
			break;
		case 2:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAppendPushNotification(), reader);
			string tmp_1;
			tmp_1 = reader.ReadString();
			// A null string does not overwrite Content.
			if(tmp_1 != null) obj.Content = tmp_1;
			break;
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAppendPushNotification(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandAppendPushNotification(), reader);
		return obj;
	}
    /// <summary>
    /// Writes the list of commands as repeated field 1 and the State sub-message as field 2,
    /// followed by any extension data.
    /// </summary>
    private static void Write(global::S.CommandBatch obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandBatch)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandBatch), obj.GetType());

		global::System.Collections.Generic.List<global::S.Command> __pbn__commandsList;
		__pbn__commandsList = obj.commandsList;
		// A null list and an empty list both write nothing, so after a round trip the reader
		// cannot tell them apart.
		if(__pbn__commandsList != null) {
			// The list's struct enumerator is used directly, and the finally block disposes it
			// even if writing an element throws.
			global::System.Collections.Generic.List<global::S.Command>.Enumerator en = __pbn__commandsList.GetEnumerator();
			try {
				while(en.MoveNext()) {
					global::S.Command item = en.Current;
					// Each command gets its own field 1 header and length-delimited body, rather
					// than one packed block. Three commands therefore produce three consecutive
					// field 1 entries.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem bracket the nested Write so that the length
					// prefix written for this element matches the bytes the Command overload
					// actually emits.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			} finally {
				en.Dispose();
			}
		}
		global::S.SportsmanState __pbn__State;
		__pbn__State = obj.State;
		// A null State is omitted entirely. No empty sub-message is written in its place.
		if(__pbn__State != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token_1 = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__State, writer);
			Write(__pbn__State, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token_1, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    /// <summary>
    /// Parses field 1 as a sequence of Command sub-messages and field 2 as a State sub-message.
    /// Unknown fields become extension data.
    /// </summary>
    private static global::S.CommandBatch Read(global::S.CommandBatch obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBatch(), reader);
			global::System.Collections.Generic.List<global::S.Command> __pbn__commandsList;
			__pbn__commandsList = obj.commandsList;
			// Elements are added to the list read from obj.commandsList. A new list is created
			// only when that property is null.
			if(__pbn__commandsList == null) __pbn__commandsList = new global::System.Collections.Generic.List<global::S.Command>();
			int num;
			// Saves the current field number so the loop below can recognise further entries of
			// the same repeated field.
			num = reader.FieldNumber;
			// The outer loop has already read the header of the first element, so the body runs at
			// least once. TryReadFieldHeader consumes the next header only if it is field 1 again.
			// A run of three consecutive entries is therefore read in one pass, and a later entry
			// after another field re-enters this case.
			do {
				global::ProtoBuf.SubItemToken token;
				token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				// Passing null makes the Command overload of Read create a fresh instance for each
				// element, instead of merging elements into one another.
				__pbn__commandsList.Add(Read((global::S.Command)null, reader));
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
			} while(reader.TryReadFieldHeader(num));
			break;
		case 2:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBatch(), reader);
			global::S.SportsmanState tmp;
			global::ProtoBuf.SubItemToken token_1;
			token_1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
			// The existing State is passed in, so a second occurrence of field 2 merges into the
			// same instance instead of replacing it.
			tmp = Read(obj.State, reader);
			global::ProtoBuf.ProtoReader.EndSubItem(token_1, reader);
			global::S.SportsmanState __pbn__State;
			__pbn__State = tmp;
			// State is assigned only when the nested Read returned an instance, so an existing
			// value is never cleared here.
			if(__pbn__State != null) obj.State = __pbn__State;
			break;
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBatch(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBatch(), reader);
		return obj;
	}
    private static void Write(global::S.CommandBuyMoney obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandBuyMoney)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandBuyMoney), obj.GetType());

		string tmp;
		tmp = obj.PacketId;
		if((object)tmp != null && tmp != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    private static global::S.CommandBuyMoney Read(global::S.CommandBuyMoney obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBuyMoney(), reader);
			string tmp;
			tmp = reader.ReadString();
			if(tmp != null) obj.PacketId = tmp;
			break;
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBuyMoney(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBuyMoney(), reader);
		return obj;
	}
    private static void Write(global::S.CommandBuyProperty obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandBuyProperty)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandBuyProperty), obj.GetType());

		string tmp;
		tmp = obj.PropertyId;
		if((object)tmp != null && tmp != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    private static global::S.CommandBuyProperty Read(global::S.CommandBuyProperty obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBuyProperty(), reader);
			string tmp;
			tmp = reader.ReadString();
			if(tmp != null) obj.PropertyId = tmp;
			break;
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBuyProperty(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBuyProperty(), reader);
		return obj;
	}
    private static void Write(global::S.CommandBuyTicket obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandBuyTicket)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandBuyTicket), obj.GetType());

		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    private static global::S.CommandBuyTicket Read(global::S.CommandBuyTicket obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBuyTicket(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandBuyTicket(), reader);
		return obj;
	}
    private static void Write(global::S.CommandCardShopIsViseted obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandCardShopIsViseted)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandCardShopIsViseted), obj.GetType());

		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    private static global::S.CommandCardShopIsViseted Read(global::S.CommandCardShopIsViseted obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCardShopIsViseted(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCardShopIsViseted(), reader);
		return obj;
	}
    /// <summary>
    /// Writes slotState as a single length-delimited sub-message in field 1, and writes nothing
    /// when slotState is null.
    /// </summary>
    private static void Write(global::S.CommandChangeSlotState obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandChangeSlotState)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandChangeSlotState), obj.GetType());

		global::S.SlotState tmp;
		tmp = obj.slotState;
		if(tmp != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
			Write(tmp, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    private static global::S.CommandChangeSlotState Read(global::S.CommandChangeSlotState obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandChangeSlotState(), reader);
			global::S.SlotState tmp;
			global::ProtoBuf.SubItemToken token;
			token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
			// As with State in CommandBatch, the current slotState is handed to the nested Read so
			// repeated occurrences merge into one object, and only a non-null result is stored.
			tmp = Read(obj.slotState, reader);
			global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
			global::S.SlotState __pbn__slotState;
			__pbn__slotState = tmp;
			if(__pbn__slotState != null) obj.slotState = __pbn__slotState;
			break;
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandChangeSlotState(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandChangeSlotState(), reader);
		return obj;
	}
    /// <summary>
    /// Writes CountEquips as varint field 1 and IdQuest as string field 2. A zero count and a null
    /// or empty IdQuest are omitted.
    /// </summary>
    private static void Write(global::S.CommandCheckActivateEquipBonus obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandCheckActivateEquipBonus)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandCheckActivateEquipBonus), obj.GetType());

		int tmp;
		tmp = obj.CountEquips;
		if(tmp != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		}
		string tmp_1;
		tmp_1 = obj.IdQuest;
		if((object)tmp_1 != null && tmp_1 != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp_1, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    private static global::S.CommandCheckActivateEquipBonus Read(global::S.CommandCheckActivateEquipBonus obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckActivateEquipBonus(), reader);
			int tmp;
			tmp = reader.ReadInt32();
			// The count is stored without a range check, and the last occurrence of field 1 wins.
			obj.CountEquips = tmp;
			break;
		case 2:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckActivateEquipBonus(), reader);
			string tmp_1;
			tmp_1 = reader.ReadString();
			if(tmp_1 != null) obj.IdQuest = tmp_1;
			break;
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckActivateEquipBonus(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckActivateEquipBonus(), reader);
		return obj;
	}
    /// <summary>
    /// Writes FriendCount as varint field 1. A count of zero produces no bytes.
    /// </summary>
    private static void Write(global::S.CommandCheckClubFriendsCount obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandCheckClubFriendsCount)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandCheckClubFriendsCount), obj.GetType());

		int tmp;
		tmp = obj.FriendCount;
		if(tmp != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    private static global::S.CommandCheckClubFriendsCount Read(global::S.CommandCheckClubFriendsCount obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckClubFriendsCount(), reader);
			int tmp;
			tmp = reader.ReadInt32();
			obj.FriendCount = tmp;
			break;
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckClubFriendsCount(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckClubFriendsCount(), reader);
		return obj;
	}
    /// <summary>
    /// Writes every entry of ItemCardsId as its own field 1 string. A null or empty list emits
    /// nothing.
    /// </summary>
    private static void Write(global::S.CommandCheckCollectEquip obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandCheckCollectEquip)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandCheckCollectEquip), obj.GetType());

		global::System.Collections.Generic.List<string> __pbn__ItemCardsId;
		__pbn__ItemCardsId = obj.ItemCardsId;
		if(__pbn__ItemCardsId != null) {
			// The enumerator is disposed in the finally block even if writing an entry throws.
			global::System.Collections.Generic.List<string>.Enumerator en = __pbn__ItemCardsId.GetEnumerator();
			try {
				while(en.MoveNext()) {
					string item = en.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(item, writer);
				}
			} finally {
				en.Dispose();
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    private static global::S.CommandCheckCollectEquip Read(global::S.CommandCheckCollectEquip obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		case 1:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckCollectEquip(), reader);
			global::System.Collections.Generic.List<string> __pbn__ItemCardsId;
			__pbn__ItemCardsId = obj.ItemCardsId;
			// Strings are added to the list read from obj.ItemCardsId, and a new list is created
			// only when that property is null.
			if(__pbn__ItemCardsId == null) __pbn__ItemCardsId = new global::System.Collections.Generic.List<string>();
			int num;
			num = reader.FieldNumber;
			// Same run-reading pattern as the command list: the first string's header is already
			// consumed, and TryReadFieldHeader pulls in each directly following field 1. For
			// example, three adjacent field 1 entries of "a", "b" and "c" are added in that order.
			do {
				__pbn__ItemCardsId.Add(reader.ReadString());
			} while(reader.TryReadFieldHeader(num));
			break;
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckCollectEquip(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckCollectEquip(), reader);
		return obj;
	}
    /// <summary>
    /// This command has no fields of its own. Writing emits only stored extension data.
    /// </summary>
    private static void Write(global::S.CommandCheckQuestMaxUpgradeEquip obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandCheckQuestMaxUpgradeEquip)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandCheckQuestMaxUpgradeEquip), obj.GetType());

		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    /// <summary>
    /// Any field present in the input is treated as unknown and kept as extension data. A message
    /// with no fields still yields a new instance through the final check.
    /// </summary>
    private static global::S.CommandCheckQuestMaxUpgradeEquip Read(global::S.CommandCheckQuestMaxUpgradeEquip obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckQuestMaxUpgradeEquip(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckQuestMaxUpgradeEquip(), reader);
		return obj;
	}
    /// <summary>
    /// This command has no fields of its own. Writing emits only stored extension data.
    /// </summary>
    private static void Write(global::S.CommandCheckQuestUpgradeEquip obj, global::ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(global::S.CommandCheckQuestUpgradeEquip)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandCheckQuestUpgradeEquip), obj.GetType());

		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
    /// <summary>
    /// Reading keeps every incoming field as extension data and guarantees a non-null result, even
    /// for empty input.
    /// </summary>
    private static global::S.CommandCheckQuestUpgradeEquip Read(global::S.CommandCheckQuestUpgradeEquip obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
		default:
			if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckQuestUpgradeEquip(), reader);
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::S.CommandCheckQuestUpgradeEquip(), reader);
		return obj;
	}
}

#pragma warning disable 1591

public sealed partial class UserProfileSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes field 1 only, as a varint holding the flag's integer value, followed by any extension
	/// data kept from an earlier read.
	/// </summary>
	private static void Write(global::S.CommandTutorInfoPassed obj, ProtoBuf.ProtoWriter writer) {
		// A derived type would carry members this method cannot write, so any object whose runtime
		// type is not exactly CommandTutorInfoPassed is rejected before anything is written.
		if((object)obj.GetType() != (object)typeof(global::S.CommandTutorInfoPassed)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandTutorInfoPassed), obj.GetType());
		global::S.TutorialFlags flag = obj.Flag;
		// MainMenuTutor is treated as the value that needs no field, so it produces no bytes at
		// all; on read, a missing field 1 leaves Flag as the object already holds it.
		if(flag != global::S.TutorialFlags.MainMenuTutor) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// Each declared member is written as its own integer value; the switch exists so that
			// a flag cast from an undeclared number is caught here rather than sent out.
			switch(flag) {
			case global::S.TutorialFlags.MainMenuTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.MainMenuTutor, writer);
			break;
			case global::S.TutorialFlags.PvEScreenTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.PvEScreenTutor, writer);
			break;
			case global::S.TutorialFlags.PvPScreenTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.PvPScreenTutor, writer);
			break;
			case global::S.TutorialFlags.PvPOpponentsTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.PvPOpponentsTutor, writer);
			break;
			case global::S.TutorialFlags.CustomizationTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.CustomizationTutor, writer);
			break;
			case global::S.TutorialFlags.StylesGroupsTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.StylesGroupsTutor, writer);
			break;
			case global::S.TutorialFlags.FightDescription:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FightDescription, writer);
			break;
			case global::S.TutorialFlags.FirstFight:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FirstFight, writer);
			break;
			case global::S.TutorialFlags.FirstSabre:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FirstSabre, writer);
			break;
			case global::S.TutorialFlags.FirstOneTouch:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FirstOneTouch, writer);
			break;
			case global::S.TutorialFlags.FirstNonStop:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FirstNonStop, writer);
			break;
			case global::S.TutorialFlags.FirstInfiniteHits:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FirstInfiniteHits, writer);
			break;
			case global::S.TutorialFlags.FirstSlideTap:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FirstSlideTap, writer);
			break;
			case global::S.TutorialFlags.FirstCup:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FirstCup, writer);
			break;
			case global::S.TutorialFlags.FirstTryCustomization:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FirstTryCustomization, writer);
			break;
			case global::S.TutorialFlags.FacebookLoginOffered:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FacebookLoginOffered, writer);
			break;
			case global::S.TutorialFlags.ClubScreenTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.ClubScreenTutor, writer);
			break;
			case global::S.TutorialFlags.FocusTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FocusTutor, writer);
			break;
			case global::S.TutorialFlags.EnergyTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.EnergyTutor, writer);
			break;
			case global::S.TutorialFlags.FacebookClubScreen:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FacebookClubScreen, writer);
			break;
			case global::S.TutorialFlags.FacebookPvpScreen:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FacebookPvpScreen, writer);
			break;
			case global::S.TutorialFlags.IntroSequenceShow:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.IntroSequenceShow, writer);
			break;
			case global::S.TutorialFlags.AchievementsTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.AchievementsTutor, writer);
			break;
			case global::S.TutorialFlags.ProfileTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.ProfileTutor, writer);
			break;
			case global::S.TutorialFlags.LisenceInfo:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.LisenceInfo, writer);
			break;
			case global::S.TutorialFlags.LeaderboardsTutor:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.LeaderboardsTutor, writer);
			break;
			case global::S.TutorialFlags.FirstDuel:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.FirstDuel, writer);
			break;
			case global::S.TutorialFlags.OldPlayerTutorialFastForwarded:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.OldPlayerTutorialFastForwarded, writer);
			break;
			default:
				// Reached for a Flag holding a number that matches no listed member, for example a
				// value built by casting an arbitrary int to TutorialFlags.
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)flag);
			break;
			}
		} else { }
		// Writes back unknown fields that an earlier Read stored on this object, so data from a
		// newer schema survives a read and write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills obj from the reader, or a new CommandTutorInfoPassed if obj is null, and returns it;
	/// the caller must use the returned reference because obj may be replaced.
	/// </summary>
	private static global::S.CommandTutorInfoPassed Read(global::S.CommandTutorInfoPassed obj, ProtoBuf.ProtoReader reader) {
		// Holds the last decoded flag; it is only copied into obj after a successful match, so a
		// rejected number never reaches the object.
		global::S.TutorialFlags flag = default(global::S.TutorialFlags);
		int fieldNumber;
		// ReadFieldHeader returns zero at the end of the stream or of the current sub-item, which
		// ends the loop; each iteration reads exactly one field.
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				// The object is created lazily and passed to NoteObject so the reader can track
				// it; without this, obj would stay null when the payload contains field 1.
				if((object)obj == null) { global::S.CommandTutorInfoPassed created = new global::S.CommandTutorInfoPassed(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				int rawFlag = reader.ReadInt32();
				// The raw integer is cast and then checked against every declared member; a value
				// such as one past the last member falls to the default branch.
				switch((global::S.TutorialFlags)rawFlag) {
				case global::S.TutorialFlags.MainMenuTutor:
					flag = global::S.TutorialFlags.MainMenuTutor;
				break;
				case global::S.TutorialFlags.PvEScreenTutor:
					flag = global::S.TutorialFlags.PvEScreenTutor;
				break;
				case global::S.TutorialFlags.PvPScreenTutor:
					flag = global::S.TutorialFlags.PvPScreenTutor;
				break;
				case global::S.TutorialFlags.PvPOpponentsTutor:
					flag = global::S.TutorialFlags.PvPOpponentsTutor;
				break;
				case global::S.TutorialFlags.CustomizationTutor:
					flag = global::S.TutorialFlags.CustomizationTutor;
				break;
				case global::S.TutorialFlags.StylesGroupsTutor:
					flag = global::S.TutorialFlags.StylesGroupsTutor;
				break;
				case global::S.TutorialFlags.FightDescription:
					flag = global::S.TutorialFlags.FightDescription;
				break;
				case global::S.TutorialFlags.FirstFight:
					flag = global::S.TutorialFlags.FirstFight;
				break;
				case global::S.TutorialFlags.FirstSabre:
					flag = global::S.TutorialFlags.FirstSabre;
				break;
				case global::S.TutorialFlags.FirstOneTouch:
					flag = global::S.TutorialFlags.FirstOneTouch;
				break;
				case global::S.TutorialFlags.FirstNonStop:
					flag = global::S.TutorialFlags.FirstNonStop;
				break;
				case global::S.TutorialFlags.FirstInfiniteHits:
					flag = global::S.TutorialFlags.FirstInfiniteHits;
				break;
				case global::S.TutorialFlags.FirstSlideTap:
					flag = global::S.TutorialFlags.FirstSlideTap;
				break;
				case global::S.TutorialFlags.FirstCup:
					flag = global::S.TutorialFlags.FirstCup;
				break;
				case global::S.TutorialFlags.FirstTryCustomization:
					flag = global::S.TutorialFlags.FirstTryCustomization;
				break;
				case global::S.TutorialFlags.FacebookLoginOffered:
					flag = global::S.TutorialFlags.FacebookLoginOffered;
				break;
				case global::S.TutorialFlags.ClubScreenTutor:
					flag = global::S.TutorialFlags.ClubScreenTutor;
				break;
				case global::S.TutorialFlags.FocusTutor:
					flag = global::S.TutorialFlags.FocusTutor;
				break;
				case global::S.TutorialFlags.EnergyTutor:
					flag = global::S.TutorialFlags.EnergyTutor;
				break;
				case global::S.TutorialFlags.FacebookClubScreen:
					flag = global::S.TutorialFlags.FacebookClubScreen;
				break;
				case global::S.TutorialFlags.FacebookPvpScreen:
					flag = global::S.TutorialFlags.FacebookPvpScreen;
				break;
				case global::S.TutorialFlags.IntroSequenceShow:
					flag = global::S.TutorialFlags.IntroSequenceShow;
				break;
				case global::S.TutorialFlags.AchievementsTutor:
					flag = global::S.TutorialFlags.AchievementsTutor;
				break;
				case global::S.TutorialFlags.ProfileTutor:
					flag = global::S.TutorialFlags.ProfileTutor;
				break;
				case global::S.TutorialFlags.LisenceInfo:
					flag = global::S.TutorialFlags.LisenceInfo;
				break;
				case global::S.TutorialFlags.LeaderboardsTutor:
					flag = global::S.TutorialFlags.LeaderboardsTutor;
				break;
				case global::S.TutorialFlags.FirstDuel:
					flag = global::S.TutorialFlags.FirstDuel;
				break;
				case global::S.TutorialFlags.OldPlayerTutorialFastForwarded:
					flag = global::S.TutorialFlags.OldPlayerTutorialFastForwarded;
				break;
				default:
					// Undeclared numbers raise an enum exception here, so Flag keeps whatever it
					// held before this field.
					reader.ThrowEnumException(typeof(global::S.TutorialFlags), rawFlag);
				break;
				}
				global::S.TutorialFlags readFlag = flag;
				// If field 1 appears more than once in the payload, each occurrence overwrites the
				// previous one, so the last value wins.
				obj.Flag = readFlag;
			continue;
			}
			// Any field number other than 1 falls out of the switch and is stored as extension
			// data, which the matching Write later appends unchanged.
			if((object)obj == null) { global::S.CommandTutorInfoPassed created = new global::S.CommandTutorInfoPassed(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		// An empty payload still yields a fresh, registered instance, so callers never receive
		// null from this method.
		if((object)obj == null) { global::S.CommandTutorInfoPassed created = new global::S.CommandTutorInfoPassed(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	/// <summary>
	/// CommandUnblockLastBlockedLevel has no mapped fields, so only the subtype check and any
	/// stored extension data are written.
	/// </summary>
	private static void Write(global::S.CommandUnblockLastBlockedLevel obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommandUnblockLastBlockedLevel)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandUnblockLastBlockedLevel), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// With no mapped fields, every field header read here is routed to extension data, so a round
	/// trip keeps all unknown content.
	/// </summary>
	private static global::S.CommandUnblockLastBlockedLevel Read(global::S.CommandUnblockLastBlockedLevel obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if((object)obj == null) { global::S.CommandUnblockLastBlockedLevel created = new global::S.CommandUnblockLastBlockedLevel(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.CommandUnblockLastBlockedLevel created = new global::S.CommandUnblockLastBlockedLevel(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	/// <summary>
	/// Writes up to five fields: three int counts as varints, a nested CommandPvpProcessResults as
	/// a length-delimited sub-item, and a bool, each skipped when empty.
	/// </summary>
	private static void Write(global::S.CommandUnlockAll obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommandUnlockAll)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandUnlockAll), obj.GetType());
		int ingameAmount = obj.ingameAmount;
		// A zero count emits no bytes, so an amount of 0 and an absent field read back the same; a
		// negative value such as -1 is written as a ten-byte varint.
		if(ingameAmount != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(ingameAmount, writer);
		} else { }
		int realAmount = obj.realAmount;
		if(realAmount != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(realAmount, writer);
		} else { }
		int expAmount = obj.expAmount;
		if(expAmount != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(expAmount, writer);
		} else { }
		// The nested results are written only when non-null; a null reference produces no field 4
		// at all.
		global::S.CommandPvpProcessResults results = obj.CommandPvpProcessResults;
		if(results != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			// StartSubItem returns a token that EndSubItem uses to close the length prefix, so the
			// two calls must wrap the nested Write exactly.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(results, writer);
			Write(results, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		} else { }
		bool unlockAll = obj.unlockAll;
		// Only true is written; false is the empty value and is left out of the output.
		if(unlockAll) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(unlockAll, writer);
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads fields 1 to 5 into obj, creating it on first use, and returns it; unknown field
	/// numbers go to extension data.
	/// </summary>
	private static global::S.CommandUnlockAll Read(global::S.CommandUnlockAll obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if((object)obj == null) { global::S.CommandUnlockAll created = new global::S.CommandUnlockAll(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				int ingameAmount = reader.ReadInt32();
				obj.ingameAmount = ingameAmount;
			continue;
			case 2:
				if((object)obj == null) { global::S.CommandUnlockAll created = new global::S.CommandUnlockAll(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				int realAmount = reader.ReadInt32();
				obj.realAmount = realAmount;
			continue;
			case 3:
				if((object)obj == null) { global::S.CommandUnlockAll created = new global::S.CommandUnlockAll(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				int expAmount = reader.ReadInt32();
				obj.expAmount = expAmount;
			continue;
			case 4:
				if((object)obj == null) { global::S.CommandUnlockAll created = new global::S.CommandUnlockAll(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				// The current nested object is passed into Read so new fields merge into it
				// instead of replacing it; if it is null, the nested Read creates one.
				global::S.CommandPvpProcessResults existing = obj.CommandPvpProcessResults;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::S.CommandPvpProcessResults results = Read(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The nested Read always returns an instance, so this check is a guard that keeps
				// any existing reference when nothing is returned.
				if(results != null) { obj.CommandPvpProcessResults = results; }
			continue;
			case 5:
				if((object)obj == null) { global::S.CommandUnlockAll created = new global::S.CommandUnlockAll(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				bool unlockAll = reader.ReadBoolean();
				obj.unlockAll = unlockAll;
			continue;
			}
			if((object)obj == null) { global::S.CommandUnlockAll created = new global::S.CommandUnlockAll(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.CommandUnlockAll created = new global::S.CommandUnlockAll(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	/// <summary>
	/// Writes LockerId as field 1, a length-delimited UTF-8 string, or nothing when it is empty.
	/// </summary>
	private static void Write(global::S.CommandUnlockLocker obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommandUnlockLocker)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandUnlockLocker), obj.GetType());
		string lockerId = obj.LockerId;
		// Both null and the empty string are treated as absent, so neither is written and they
		// cannot be told apart after a round trip.
		if(lockerId != null && !(lockerId == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(lockerId, writer);
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 into LockerId and keeps every other field as extension data, returning obj or
	/// a new instance.
	/// </summary>
	private static global::S.CommandUnlockLocker Read(global::S.CommandUnlockLocker obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if((object)obj == null) { global::S.CommandUnlockLocker created = new global::S.CommandUnlockLocker(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				string lockerId = reader.ReadString();
				// A null string from the reader leaves the current LockerId untouched instead of
				// clearing it.
				if(lockerId != null) { obj.LockerId = lockerId; }
			continue;
			}
			if((object)obj == null) { global::S.CommandUnlockLocker created = new global::S.CommandUnlockLocker(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.CommandUnlockLocker created = new global::S.CommandUnlockLocker(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	/// <summary>
	/// Writes the nested QuestState as field 1 inside a length-prefixed sub-item, using the
	/// QuestState overload of Write.
	/// </summary>
	private static void Write(global::S.CommandUpdateQuestState obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommandUpdateQuestState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandUpdateQuestState), obj.GetType());
		global::S.QuestState state = obj.State;
		// A null State writes nothing, so the field is omitted rather than encoded as an empty
		// message.
		if(state != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(state, writer);
			Write(state, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 as a nested QuestState sub-item and stores it on obj; all other fields become
	/// extension data.
	/// </summary>
	private static global::S.CommandUpdateQuestState Read(global::S.CommandUpdateQuestState obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if((object)obj == null) { global::S.CommandUpdateQuestState created = new global::S.CommandUpdateQuestState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				// Passing the existing State lets the nested Read merge into it, so fields not
				// present in the payload keep their current values.
				global::S.QuestState existing = obj.State;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::S.QuestState state = Read(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if(state != null) { obj.State = state; }
			continue;
			}
			if((object)obj == null) { global::S.CommandUpdateQuestState created = new global::S.CommandUpdateQuestState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.CommandUpdateQuestState created = new global::S.CommandUpdateQuestState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	/// <summary>
	/// CommandUpdateTicket has no mapped fields; only the type check and retained extension data
	/// are written.
	/// </summary>
	private static void Write(global::S.CommandUpdateTicket obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommandUpdateTicket)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandUpdateTicket), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Every incoming field is stored as extension data, and an empty payload still returns a new
	/// instance.
	/// </summary>
	private static global::S.CommandUpdateTicket Read(global::S.CommandUpdateTicket obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if((object)obj == null) { global::S.CommandUpdateTicket created = new global::S.CommandUpdateTicket(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.CommandUpdateTicket created = new global::S.CommandUpdateTicket(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	/// <summary>
	/// Writes StyleId as field 1 when it is neither null nor empty, then any extension data.
	/// </summary>
	private static void Write(global::S.CommanOpenNewStyle obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommanOpenNewStyle)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommanOpenNewStyle), obj.GetType());
		string styleId = obj.StyleId;
		if(styleId != null && !(styleId == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(styleId, writer);
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 into StyleId and routes every other field to extension data.
	/// </summary>
	private static global::S.CommanOpenNewStyle Read(global::S.CommanOpenNewStyle obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if((object)obj == null) { global::S.CommanOpenNewStyle created = new global::S.CommanOpenNewStyle(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				string styleId = reader.ReadString();
				// A null string is ignored so an existing StyleId is not overwritten with null.
				if(styleId != null) { obj.StyleId = styleId; }
			continue;
			}
			if((object)obj == null) { global::S.CommanOpenNewStyle created = new global::S.CommanOpenNewStyle(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.CommanOpenNewStyle created = new global::S.CommanOpenNewStyle(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	/// <summary>
	/// Unlike the message writers, this always writes field header 1 followed by the enum's
	/// integer, including for the first member, and throws for any undeclared value.
	/// </summary>
	private static void Write(global::S.ConcentrationTutorialPassedState value, ProtoBuf.ProtoWriter writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch(value) {
		case global::S.ConcentrationTutorialPassedState.NotPassed_:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.ConcentrationTutorialPassedState.NotPassed_, writer);
		break;
		case global::S.ConcentrationTutorialPassedState.Passed_:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.ConcentrationTutorialPassedState.Passed_, writer);
		break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		break;
		}
	}
	/// <summary>
	/// Reads only the integer body, so the caller must already have consumed the field header
	/// before calling this method.
	/// </summary>
	private static global::S.ConcentrationTutorialPassedState Read(global::S.ConcentrationTutorialPassedState value, ProtoBuf.ProtoReader reader) {
		global::S.ConcentrationTutorialPassedState result = default(global::S.ConcentrationTutorialPassedState);
		// The number is mapped back to NotPassed_ or Passed_; any other number raises an enum
		// exception.
		int raw = reader.ReadInt32();
		switch((global::S.ConcentrationTutorialPassedState)raw) {
		case global::S.ConcentrationTutorialPassedState.NotPassed_:
			result = global::S.ConcentrationTutorialPassedState.NotPassed_;
		break;
		case global::S.ConcentrationTutorialPassedState.Passed_:
			result = global::S.ConcentrationTutorialPassedState.Passed_;
		break;
		default:
			reader.ThrowEnumException(typeof(global::S.ConcentrationTutorialPassedState), raw);
		break;
		}
		return result;
	}
	/// <summary>
	/// Writes Timestamp as a 64-bit varint in field 1 and Wins as a 32-bit varint in field 2, each
	/// omitted when zero.
	/// </summary>
	private static void Write(global::S.DailyQuestState obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.DailyQuestState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.DailyQuestState), obj.GetType());
		long timestamp = obj.Timestamp;
		if(timestamp != 0L) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(timestamp, writer);
		} else { }
		int wins = obj.Wins;
		if(wins != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(wins, writer);
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads the 64-bit Timestamp and the 32-bit Wins into obj; fields not present keep the values
	/// obj already has.
	/// </summary>
	private static global::S.DailyQuestState Read(global::S.DailyQuestState obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if((object)obj == null) { global::S.DailyQuestState created = new global::S.DailyQuestState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				long timestamp = reader.ReadInt64();
				obj.Timestamp = timestamp;
			continue;
			case 2:
				if((object)obj == null) { global::S.DailyQuestState created = new global::S.DailyQuestState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				int wins = reader.ReadInt32();
				obj.Wins = wins;
			continue;
			}
			if((object)obj == null) { global::S.DailyQuestState created = new global::S.DailyQuestState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.DailyQuestState created = new global::S.DailyQuestState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	/// <summary>
	/// Writes LeagueRating and then each entry of PreviousOpponents as its own field 2 varint, in
	/// list order.
	/// </summary>
	private static void Write(global::S.DuelState obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.DuelState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.DuelState), obj.GetType());
		int leagueRating = obj.LeagueRating;
		if(leagueRating != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(leagueRating, writer);
		} else { }
		global::System.Collections.Generic.List<int> previousOpponents = obj.PreviousOpponents;
		if(previousOpponents != null) {
			global::System.Collections.Generic.List<int> opponents = previousOpponents;
			// The list is written unpacked, one header per element, so a list of 3 ids produces 3
			// separate field 2 entries and an empty list produces none.
			foreach(int opponent in opponents) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(opponent, writer);
			}
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads LeagueRating and appends opponent ids to the existing PreviousOpponents list,
	/// accepting both packed and unpacked encodings.
	/// </summary>
	private static global::S.DuelState Read(global::S.DuelState obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			int repeatedField;
			switch(fieldNumber) {
			case 1:
				if((object)obj == null) { global::S.DuelState created = new global::S.DuelState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				int leagueRating = reader.ReadInt32();
				obj.LeagueRating = leagueRating;
			continue;
			case 2:
				if((object)obj == null) { global::S.DuelState created = new global::S.DuelState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				global::System.Collections.Generic.List<int> opponents = obj.PreviousOpponents;
				if(opponents == null) { opponents = new global::System.Collections.Generic.List<int>(); }
				// A length-delimited wire type means the ids were packed into one block; any other
				// wire type means each id has its own header.
				if(reader.WireType != ProtoBuf.WireType.String) {
					repeatedField = reader.FieldNumber;
					// The first value is read, then TryReadFieldHeader consumes following headers
					// only while they repeat field 2, so a run of consecutive ids is taken in one
					// pass.
					do {
						opponents.Add(reader.ReadInt32());
					} while(reader.TryReadFieldHeader(repeatedField));
				} else {
					// In the packed form, values are read until the sub-item's length is used up,
					// for example three varints inside one length prefix.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) { opponents.Add(reader.ReadInt32()); }
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
			continue;
			}
			if((object)obj == null) { global::S.DuelState created = new global::S.DuelState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.DuelState created = new global::S.DuelState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	/// <summary>
	/// Writes Rating and PlayedGames as varints in fields 1 and 2, leaving out either one when it
	/// is zero.
	/// </summary>
	private static void Write(global::S.EloPlayer obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.EloPlayer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.EloPlayer), obj.GetType());
		int rating = obj.Rating;
		if(rating != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rating, writer);
		} else { }
		int playedGames = obj.PlayedGames;
		if(playedGames != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(playedGames, writer);
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads Rating and PlayedGames into obj; a field number other than 1 or 2 is stored as
	/// extension data.
	/// </summary>
	private static global::S.EloPlayer Read(global::S.EloPlayer obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if((object)obj == null) { global::S.EloPlayer created = new global::S.EloPlayer(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				int rating = reader.ReadInt32();
				obj.Rating = rating;
			continue;
			case 2:
				if((object)obj == null) { global::S.EloPlayer created = new global::S.EloPlayer(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				int playedGames = reader.ReadInt32();
				obj.PlayedGames = playedGames;
			continue;
			}
			if((object)obj == null) { global::S.EloPlayer created = new global::S.EloPlayer(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.EloPlayer created = new global::S.EloPlayer(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	/// <summary>
	/// Always writes field header 1 followed by the result's integer value; GameResultDraw,
	/// GameResultWin, GameResultLoose and GameResultNone are accepted and any other value throws.
	/// </summary>
	private static void Write(global::S.EloRatingGameResult value, ProtoBuf.ProtoWriter writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch(value) {
		case global::S.EloRatingGameResult.GameResultDraw:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.GameResultDraw, writer);
		break;
		case global::S.EloRatingGameResult.GameResultWin:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.GameResultWin, writer);
		break;
		case global::S.EloRatingGameResult.GameResultLoose:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.GameResultLoose, writer);
		break;
		case global::S.EloRatingGameResult.GameResultNone:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.GameResultNone, writer);
		break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		break;
		}
	}
	/// <summary>
	/// Reads the bare integer for an EloRatingGameResult without reading a header, mapping it back
	/// to one of its four members.
	/// </summary>
	private static global::S.EloRatingGameResult Read(global::S.EloRatingGameResult value, ProtoBuf.ProtoReader reader) {
		global::S.EloRatingGameResult result = default(global::S.EloRatingGameResult);
		int raw = reader.ReadInt32();
		switch((global::S.EloRatingGameResult)raw) {
		case global::S.EloRatingGameResult.GameResultDraw:
			result = global::S.EloRatingGameResult.GameResultDraw;
		break;
		case global::S.EloRatingGameResult.GameResultWin:
			result = global::S.EloRatingGameResult.GameResultWin;
		break;
		case global::S.EloRatingGameResult.GameResultLoose:
			result = global::S.EloRatingGameResult.GameResultLoose;
		break;
		case global::S.EloRatingGameResult.GameResultNone:
			result = global::S.EloRatingGameResult.GameResultNone;
		break;
		default:
			// A number matching none of the four members raises an enum exception instead of
			// returning the default result.
			reader.ThrowEnumException(typeof(global::S.EloRatingGameResult), raw);
		break;
		}
		return result;
	}
}
#pragma warning restore 1591

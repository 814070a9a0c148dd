#pragma warning disable 1591

public sealed partial class UserProfileSerializer : ProtoBuf.Meta.TypeModel {
	private static void Write(global::S.CommandTutorInfoPassed obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommandTutorInfoPassed)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandTutorInfoPassed), obj.GetType());
		global::S.TutorialFlags flag = obj.Flag;
		if(flag != global::S.TutorialFlags.TutorialStageFreePart) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch(flag) {
			case global::S.TutorialFlags.TutorialStageFreePart:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageFreePart, writer);
			break;
			case global::S.TutorialFlags.TutorialStageRangedUnit:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageRangedUnit, writer);
			break;
			case global::S.TutorialFlags.TutorialStageArtillery:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageArtillery, writer);
			break;
			case global::S.TutorialFlags.TutorialStageHeroAction:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageHeroAction, writer);
			break;
			case global::S.TutorialFlags.TutorialStageHeroRpg:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageHeroRpg, writer);
			break;
			case global::S.TutorialFlags.TutorialStagePve1:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStagePve1, writer);
			break;
			case global::S.TutorialFlags.TutorialStagePve2:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStagePve2, writer);
			break;
			case global::S.TutorialFlags.TutorialStagePve3:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStagePve3, writer);
			break;
			case global::S.TutorialFlags.TutorialStagePve4:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStagePve4, writer);
			break;
			case global::S.TutorialFlags.TutorialStagePvp:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStagePvp, writer);
			break;
			case global::S.TutorialFlags.TutorialStageChallenge:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageChallenge, writer);
			break;
			case global::S.TutorialFlags.TutorialStageMineTeams:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageMineTeams, writer);
			break;
			case global::S.TutorialFlags.TutorialStageAbilityLaunch:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageAbilityLaunch, writer);
			break;
			case global::S.TutorialFlags.TutorialStagePerfectDefence:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStagePerfectDefence, writer);
			break;
			case global::S.TutorialFlags.TutorialStageMinePacks:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageMinePacks, writer);
			break;
			case global::S.TutorialFlags.TutorialStagePerfectAttack:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStagePerfectAttack, writer);
			break;
			case global::S.TutorialFlags.TutorialStageStructuresEffects:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageStructuresEffects, writer);
			break;
			case global::S.TutorialFlags.TutorialStageRangedAbility:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageRangedAbility, writer);
			break;
			case global::S.TutorialFlags.TutorialStageArtilleryAbility:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageArtilleryAbility, writer);
			break;
			case global::S.TutorialFlags.TutorialStageOpenArtillery:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageOpenArtillery, writer);
			break;
			case global::S.TutorialFlags.TutorialStageHeroActionAbility:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageHeroActionAbility, writer);
			break;
			case global::S.TutorialFlags.TutorialStageHeroRpgAbility:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageHeroRpgAbility, writer);
			break;
			case global::S.TutorialFlags.TutorialStageDailyQuest:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageDailyQuest, writer);
			break;
			case global::S.TutorialFlags.TutorialStageDuel:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageDuel, writer);
			break;
			case global::S.TutorialFlags.TutorialStageLocker:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageLocker, writer);
			break;
			case global::S.TutorialFlags.TutorialStageStyle:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageStyle, writer);
			break;
			case global::S.TutorialFlags.TutorialStageFinal:
				ProtoBuf.ProtoWriter.WriteInt32((int)global::S.TutorialFlags.TutorialStageFinal, writer);
			break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)flag);
			break;
			}
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::S.CommandTutorInfoPassed Read(global::S.CommandTutorInfoPassed obj, ProtoBuf.ProtoReader reader) {
		global::S.TutorialFlags flag = default(global::S.TutorialFlags);
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if((object)obj == null) { global::S.CommandTutorInfoPassed created = new global::S.CommandTutorInfoPassed(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				int rawFlag = reader.ReadInt32();
				switch((global::S.TutorialFlags)rawFlag) {
				case global::S.TutorialFlags.TutorialStageFreePart:
					flag = global::S.TutorialFlags.TutorialStageFreePart;
				break;
				case global::S.TutorialFlags.TutorialStageRangedUnit:
					flag = global::S.TutorialFlags.TutorialStageRangedUnit;
				break;
				case global::S.TutorialFlags.TutorialStageArtillery:
					flag = global::S.TutorialFlags.TutorialStageArtillery;
				break;
				case global::S.TutorialFlags.TutorialStageHeroAction:
					flag = global::S.TutorialFlags.TutorialStageHeroAction;
				break;
				case global::S.TutorialFlags.TutorialStageHeroRpg:
					flag = global::S.TutorialFlags.TutorialStageHeroRpg;
				break;
				case global::S.TutorialFlags.TutorialStagePve1:
					flag = global::S.TutorialFlags.TutorialStagePve1;
				break;
				case global::S.TutorialFlags.TutorialStagePve2:
					flag = global::S.TutorialFlags.TutorialStagePve2;
				break;
				case global::S.TutorialFlags.TutorialStagePve3:
					flag = global::S.TutorialFlags.TutorialStagePve3;
				break;
				case global::S.TutorialFlags.TutorialStagePve4:
					flag = global::S.TutorialFlags.TutorialStagePve4;
				break;
				case global::S.TutorialFlags.TutorialStagePvp:
					flag = global::S.TutorialFlags.TutorialStagePvp;
				break;
				case global::S.TutorialFlags.TutorialStageChallenge:
					flag = global::S.TutorialFlags.TutorialStageChallenge;
				break;
				case global::S.TutorialFlags.TutorialStageMineTeams:
					flag = global::S.TutorialFlags.TutorialStageMineTeams;
				break;
				case global::S.TutorialFlags.TutorialStageAbilityLaunch:
					flag = global::S.TutorialFlags.TutorialStageAbilityLaunch;
				break;
				case global::S.TutorialFlags.TutorialStagePerfectDefence:
					flag = global::S.TutorialFlags.TutorialStagePerfectDefence;
				break;
				case global::S.TutorialFlags.TutorialStageMinePacks:
					flag = global::S.TutorialFlags.TutorialStageMinePacks;
				break;
				case global::S.TutorialFlags.TutorialStagePerfectAttack:
					flag = global::S.TutorialFlags.TutorialStagePerfectAttack;
				break;
				case global::S.TutorialFlags.TutorialStageStructuresEffects:
					flag = global::S.TutorialFlags.TutorialStageStructuresEffects;
				break;
				case global::S.TutorialFlags.TutorialStageRangedAbility:
					flag = global::S.TutorialFlags.TutorialStageRangedAbility;
				break;
				case global::S.TutorialFlags.TutorialStageArtilleryAbility:
					flag = global::S.TutorialFlags.TutorialStageArtilleryAbility;
				break;
				case global::S.TutorialFlags.TutorialStageOpenArtillery:
					flag = global::S.TutorialFlags.TutorialStageOpenArtillery;
				break;
				case global::S.TutorialFlags.TutorialStageHeroActionAbility:
					flag = global::S.TutorialFlags.TutorialStageHeroActionAbility;
				break;
				case global::S.TutorialFlags.TutorialStageHeroRpgAbility:
					flag = global::S.TutorialFlags.TutorialStageHeroRpgAbility;
				break;
				case global::S.TutorialFlags.TutorialStageDailyQuest:
					flag = global::S.TutorialFlags.TutorialStageDailyQuest;
				break;
				case global::S.TutorialFlags.TutorialStageDuel:
					flag = global::S.TutorialFlags.TutorialStageDuel;
				break;
				case global::S.TutorialFlags.TutorialStageLocker:
					flag = global::S.TutorialFlags.TutorialStageLocker;
				break;
				case global::S.TutorialFlags.TutorialStageStyle:
					flag = global::S.TutorialFlags.TutorialStageStyle;
				break;
				case global::S.TutorialFlags.TutorialStageFinal:
					flag = global::S.TutorialFlags.TutorialStageFinal;
				break;
				default:
					reader.ThrowEnumException(typeof(global::S.TutorialFlags), rawFlag);
				break;
				}
				global::S.TutorialFlags readFlag = flag;
				obj.Flag = readFlag;
			continue;
			}
			if((object)obj == null) { global::S.CommandTutorInfoPassed created = new global::S.CommandTutorInfoPassed(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.CommandTutorInfoPassed created = new global::S.CommandTutorInfoPassed(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	private static void Write(global::S.CommandUnblockLastBlockedLevel obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommandUnblockLastBlockedLevel)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandUnblockLastBlockedLevel), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::S.CommandUnblockLastBlockedLevel Read(global::S.CommandUnblockLastBlockedLevel obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if((object)obj == null) { global::S.CommandUnblockLastBlockedLevel created = new global::S.CommandUnblockLastBlockedLevel(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.CommandUnblockLastBlockedLevel created = new global::S.CommandUnblockLastBlockedLevel(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	private static void Write(global::S.CommandUnlockAll obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommandUnlockAll)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandUnlockAll), obj.GetType());
		int ingameAmount = obj.ingameAmount;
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
		global::S.CommandPvpProcessResults results = obj.CommandPvpProcessResults;
		if(results != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(results, writer);
			Write(results, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		} else { }
		bool unlockAll = obj.unlockAll;
		if(unlockAll) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(unlockAll, writer);
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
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
				global::S.CommandPvpProcessResults existing = obj.CommandPvpProcessResults;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::S.CommandPvpProcessResults results = Read(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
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
	private static void Write(global::S.CommandUnlockLocker obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommandUnlockLocker)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandUnlockLocker), obj.GetType());
		string lockerId = obj.LockerId;
		if(lockerId != null && !(lockerId == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(lockerId, writer);
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::S.CommandUnlockLocker Read(global::S.CommandUnlockLocker obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if((object)obj == null) { global::S.CommandUnlockLocker created = new global::S.CommandUnlockLocker(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				string lockerId = reader.ReadString();
				if(lockerId != null) { obj.LockerId = lockerId; }
			continue;
			}
			if((object)obj == null) { global::S.CommandUnlockLocker created = new global::S.CommandUnlockLocker(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.CommandUnlockLocker created = new global::S.CommandUnlockLocker(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	private static void Write(global::S.CommandUpdateQuestState obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommandUpdateQuestState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandUpdateQuestState), obj.GetType());
		global::S.QuestState state = obj.State;
		if(state != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(state, writer);
			Write(state, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::S.CommandUpdateQuestState Read(global::S.CommandUpdateQuestState obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if((object)obj == null) { global::S.CommandUpdateQuestState created = new global::S.CommandUpdateQuestState(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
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
	private static void Write(global::S.CommandUpdateTicket obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommandUpdateTicket)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommandUpdateTicket), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::S.CommandUpdateTicket Read(global::S.CommandUpdateTicket obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if((object)obj == null) { global::S.CommandUpdateTicket created = new global::S.CommandUpdateTicket(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.CommandUpdateTicket created = new global::S.CommandUpdateTicket(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	private static void Write(global::S.CommanOpenNewStyle obj, ProtoBuf.ProtoWriter writer) {
		if((object)obj.GetType() != (object)typeof(global::S.CommanOpenNewStyle)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.CommanOpenNewStyle), obj.GetType());
		string styleId = obj.StyleId;
		if(styleId != null && !(styleId == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(styleId, writer);
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::S.CommanOpenNewStyle Read(global::S.CommanOpenNewStyle obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if((object)obj == null) { global::S.CommanOpenNewStyle created = new global::S.CommanOpenNewStyle(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
				string styleId = reader.ReadString();
				if(styleId != null) { obj.StyleId = styleId; }
			continue;
			}
			if((object)obj == null) { global::S.CommanOpenNewStyle created = new global::S.CommanOpenNewStyle(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
			reader.AppendExtensionData(obj);
		}
		if((object)obj == null) { global::S.CommanOpenNewStyle created = new global::S.CommanOpenNewStyle(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
		return obj;
	}
	private static void Write(global::S.ConcentrationTutorialPassedState value, ProtoBuf.ProtoWriter writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch(value) {
		case global::S.ConcentrationTutorialPassedState.ConcentrationTutorialPassedIntroduction:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.ConcentrationTutorialPassedState.ConcentrationTutorialPassedIntroduction, writer);
		break;
		case global::S.ConcentrationTutorialPassedState.ConcentrationTutorialPassedMastery:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.ConcentrationTutorialPassedState.ConcentrationTutorialPassedMastery, writer);
		break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		break;
		}
	}
	private static global::S.ConcentrationTutorialPassedState Read(global::S.ConcentrationTutorialPassedState value, ProtoBuf.ProtoReader reader) {
		global::S.ConcentrationTutorialPassedState result = default(global::S.ConcentrationTutorialPassedState);
		int raw = reader.ReadInt32();
		switch((global::S.ConcentrationTutorialPassedState)raw) {
		case global::S.ConcentrationTutorialPassedState.ConcentrationTutorialPassedIntroduction:
			result = global::S.ConcentrationTutorialPassedState.ConcentrationTutorialPassedIntroduction;
		break;
		case global::S.ConcentrationTutorialPassedState.ConcentrationTutorialPassedMastery:
			result = global::S.ConcentrationTutorialPassedState.ConcentrationTutorialPassedMastery;
		break;
		default:
			reader.ThrowEnumException(typeof(global::S.ConcentrationTutorialPassedState), raw);
		break;
		}
		return result;
	}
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
			foreach(int opponent in opponents) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(opponent, writer);
			}
		} else { }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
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
				if(reader.WireType != ProtoBuf.WireType.String) {
					repeatedField = reader.FieldNumber;
					do {
						opponents.Add(reader.ReadInt32());
					} while(reader.TryReadFieldHeader(repeatedField));
				} else {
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
	private static void Write(global::S.EloRatingGameResult value, ProtoBuf.ProtoWriter writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch(value) {
		case global::S.EloRatingGameResult.EloRatingGameResultUndefined:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.EloRatingGameResultUndefined, writer);
		break;
		case global::S.EloRatingGameResult.EloRatingGameResultVictory:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.EloRatingGameResultVictory, writer);
		break;
		case global::S.EloRatingGameResult.EloRatingGameResultDefeat:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.EloRatingGameResultDefeat, writer);
		break;
		case global::S.EloRatingGameResult.EloRatingGameResultDraw:
			ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.EloRatingGameResultDraw, writer);
		break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		break;
		}
	}
	private static global::S.EloRatingGameResult Read(global::S.EloRatingGameResult value, ProtoBuf.ProtoReader reader) {
		global::S.EloRatingGameResult result = default(global::S.EloRatingGameResult);
		int raw = reader.ReadInt32();
		switch((global::S.EloRatingGameResult)raw) {
		case global::S.EloRatingGameResult.EloRatingGameResultUndefined:
			result = global::S.EloRatingGameResult.EloRatingGameResultUndefined;
		break;
		case global::S.EloRatingGameResult.EloRatingGameResultVictory:
			result = global::S.EloRatingGameResult.EloRatingGameResultVictory;
		break;
		case global::S.EloRatingGameResult.EloRatingGameResultDefeat:
			result = global::S.EloRatingGameResult.EloRatingGameResultDefeat;
		break;
		case global::S.EloRatingGameResult.EloRatingGameResultDraw:
			result = global::S.EloRatingGameResult.EloRatingGameResultDraw;
		break;
		default:
			reader.ThrowEnumException(typeof(global::S.EloRatingGameResult), raw);
		break;
		}
		return result;
	}
}
#pragma warning restore 1591

using ProtoBuf.Meta;
using System;

/* UserProfileSerializer*/
public sealed partial class UserProfileSerializer : TypeModel
{
	private static void Write(global::S.StyleLockType obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		switch (obj)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		case global::S.StyleLockType.None:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::S.StyleLockType.Mail:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::S.StyleLockType.Facebook:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::S.StyleLockType.Apple:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case global::S.StyleLockType.Google:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case global::S.StyleLockType.Phone:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		}
	}

	private static global::S.StyleLockType Read(global::S.StyleLockType obj, global::ProtoBuf.ProtoReader source)
	{
		global::S.StyleLockType result = default(global::S.StyleLockType);
		int num = source.ReadInt32();
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(global::S.StyleLockType), num);
			break;
		case 0:
			result = global::S.StyleLockType.None;
			break;
		case 1:
			result = global::S.StyleLockType.Mail;
			break;
		case 2:
			result = global::S.StyleLockType.Facebook;
			break;
		case 3:
			result = global::S.StyleLockType.Apple;
			break;
		case 4:
			result = global::S.StyleLockType.Google;
			break;
		case 5:
			result = global::S.StyleLockType.Phone;
			break;
		}
		return result;
	}

	private static void Write(global::S.StyleSchoolType obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		switch (obj)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		case global::S.StyleSchoolType.Js:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::S.StyleSchoolType.Qiankun:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::S.StyleSchoolType.Bihun:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case global::S.StyleSchoolType.Qihun:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		}
	}

	private static global::S.StyleSchoolType Read(global::S.StyleSchoolType obj, global::ProtoBuf.ProtoReader source)
	{
		global::S.StyleSchoolType result = default(global::S.StyleSchoolType);
		int num = source.ReadInt32();
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(global::S.StyleSchoolType), num);
			break;
		case 1:
			result = global::S.StyleSchoolType.Js;
			break;
		case 2:
			result = global::S.StyleSchoolType.Qiankun;
			break;
		case 3:
			result = global::S.StyleSchoolType.Bihun;
			break;
		case 4:
			result = global::S.StyleSchoolType.Qihun;
			break;
		}
		return result;
	}

	private static void Write(global::S.TowerMessage obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		switch (obj)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		case global::S.TowerMessage.Error:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::S.TowerMessage.End:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::S.TowerMessage.Next:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::S.TowerMessage.Success:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		}
	}

	private static global::S.TowerMessage Read(global::S.TowerMessage obj, global::ProtoBuf.ProtoReader source)
	{
		global::S.TowerMessage result = default(global::S.TowerMessage);
		int num = source.ReadInt32();
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(global::S.TowerMessage), num);
			break;
		case 0:
			result = global::S.TowerMessage.Error;
			break;
		case 1:
			result = global::S.TowerMessage.End;
			break;
		case 2:
			result = global::S.TowerMessage.Next;
			break;
		case 3:
			result = global::S.TowerMessage.Success;
			break;
		}
		return result;
	}

	private static void Write(global::S.TowerStep obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::S.TowerStep))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.TowerStep), obj.GetType());
		}
		string stepId = obj.StepId;
		if (stepId != null && stepId != string.Empty)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(stepId, dest);
		}
		bool isPassed = obj.IsPassed;
		if (isPassed)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isPassed, dest);
		}
		bool isRevenueGetted = obj.IsRevenueGetted;
		if (isRevenueGetted)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isRevenueGetted, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static global::S.TowerStep Read(global::S.TowerStep obj, global::ProtoBuf.ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					global::S.TowerStep towerStep = new global::S.TowerStep();
					global::ProtoBuf.ProtoReader.NoteObject(towerStep, source);
					obj = towerStep;
				}
				string text = source.ReadString();
				if (text != null)
				{
					obj.StepId = text;
				}
				break;
			}
			case 2:
				if (obj == null)
				{
					global::S.TowerStep towerStep = new global::S.TowerStep();
					global::ProtoBuf.ProtoReader.NoteObject(towerStep, source);
					obj = towerStep;
				}
				obj.IsPassed = source.ReadBoolean();
				break;
			case 3:
				if (obj == null)
				{
					global::S.TowerStep towerStep = new global::S.TowerStep();
					global::ProtoBuf.ProtoReader.NoteObject(towerStep, source);
					obj = towerStep;
				}
				obj.IsRevenueGetted = source.ReadBoolean();
				break;
			default:
				if (obj == null)
				{
					global::S.TowerStep towerStep = new global::S.TowerStep();
					global::ProtoBuf.ProtoReader.NoteObject(towerStep, source);
					obj = towerStep;
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::S.TowerStep towerStep = new global::S.TowerStep();
			global::ProtoBuf.ProtoReader.NoteObject(towerStep, source);
			obj = towerStep;
		}
		return obj;
	}

	private static void Write(global::S.TutorialActionFlags obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		switch (obj)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		case global::S.TutorialActionFlags.BS_Skill0:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::S.TutorialActionFlags.BS_Skill1:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::S.TutorialActionFlags.BS_Skill2:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case global::S.TutorialActionFlags.BS_Skill3:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		case global::S.TutorialActionFlags.BS_Skill4:
			global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
			break;
		case global::S.TutorialActionFlags.BS_Skill5:
			global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
			break;
		}
	}

	private static global::S.TutorialActionFlags Read(global::S.TutorialActionFlags obj, global::ProtoBuf.ProtoReader source)
	{
		global::S.TutorialActionFlags result = default(global::S.TutorialActionFlags);
		int num = source.ReadInt32();
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(global::S.TutorialActionFlags), num);
			break;
		case 1:
			result = global::S.TutorialActionFlags.BS_Skill0;
			break;
		case 2:
			result = global::S.TutorialActionFlags.BS_Skill1;
			break;
		case 4:
			result = global::S.TutorialActionFlags.BS_Skill2;
			break;
		case 8:
			result = global::S.TutorialActionFlags.BS_Skill3;
			break;
		case 16:
			result = global::S.TutorialActionFlags.BS_Skill4;
			break;
		case 32:
			result = global::S.TutorialActionFlags.BS_Skill5;
			break;
		}
		return result;
	}

	private static void Write(global::S.TutorialFlags obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		switch (obj)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		case global::S.TutorialFlags.TrainingEnded:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::S.TutorialFlags.MagicTreeComplete:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::S.TutorialFlags.TestBattleComplete:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case global::S.TutorialFlags.UsedHardware:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		case global::S.TutorialFlags.TrainingBattleComplete:
			global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerA:
			global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerB:
			global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerC:
			global::ProtoBuf.ProtoWriter.WriteInt32(128, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerD:
			global::ProtoBuf.ProtoWriter.WriteInt32(256, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerE:
			global::ProtoBuf.ProtoWriter.WriteInt32(512, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerF:
			global::ProtoBuf.ProtoWriter.WriteInt32(1024, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerG:
			global::ProtoBuf.ProtoWriter.WriteInt32(2048, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerH:
			global::ProtoBuf.ProtoWriter.WriteInt32(4096, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerI:
			global::ProtoBuf.ProtoWriter.WriteInt32(8192, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerJ:
			global::ProtoBuf.ProtoWriter.WriteInt32(16384, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerK:
			global::ProtoBuf.ProtoWriter.WriteInt32(32768, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerL:
			global::ProtoBuf.ProtoWriter.WriteInt32(65536, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerM:
			global::ProtoBuf.ProtoWriter.WriteInt32(131072, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerN:
			global::ProtoBuf.ProtoWriter.WriteInt32(262144, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerO:
			global::ProtoBuf.ProtoWriter.WriteInt32(524288, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerP:
			global::ProtoBuf.ProtoWriter.WriteInt32(1048576, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerQ:
			global::ProtoBuf.ProtoWriter.WriteInt32(2097152, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerR:
			global::ProtoBuf.ProtoWriter.WriteInt32(4194304, dest);
			break;
		case global::S.TutorialFlags.AccessToMapLayerS:
			global::ProtoBuf.ProtoWriter.WriteInt32(8388608, dest);
			break;
		case global::S.TutorialFlags.AccessToSchool:
			global::ProtoBuf.ProtoWriter.WriteInt32(16777216, dest);
			break;
		case global::S.TutorialFlags.AccessToUpgrade:
			global::ProtoBuf.ProtoWriter.WriteInt32(33554432, dest);
			break;
		case global::S.TutorialFlags.AccessToTower:
			global::ProtoBuf.ProtoWriter.WriteInt32(67108864, dest);
			break;
		}
	}

	private static global::S.TutorialFlags Read(global::S.TutorialFlags obj, global::ProtoBuf.ProtoReader source)
	{
		global::S.TutorialFlags result = default(global::S.TutorialFlags);
		int num = source.ReadInt32();
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(global::S.TutorialFlags), num);
			break;
		case 1:
			result = global::S.TutorialFlags.TrainingEnded;
			break;
		case 2:
			result = global::S.TutorialFlags.MagicTreeComplete;
			break;
		case 4:
			result = global::S.TutorialFlags.TestBattleComplete;
			break;
		case 8:
			result = global::S.TutorialFlags.UsedHardware;
			break;
		case 16:
			result = global::S.TutorialFlags.TrainingBattleComplete;
			break;
		case 32:
			result = global::S.TutorialFlags.AccessToMapLayerA;
			break;
		case 64:
			result = global::S.TutorialFlags.AccessToMapLayerB;
			break;
		case 128:
			result = global::S.TutorialFlags.AccessToMapLayerC;
			break;
		case 256:
			result = global::S.TutorialFlags.AccessToMapLayerD;
			break;
		case 512:
			result = global::S.TutorialFlags.AccessToMapLayerE;
			break;
		case 1024:
			result = global::S.TutorialFlags.AccessToMapLayerF;
			break;
		case 2048:
			result = global::S.TutorialFlags.AccessToMapLayerG;
			break;
		case 4096:
			result = global::S.TutorialFlags.AccessToMapLayerH;
			break;
		case 8192:
			result = global::S.TutorialFlags.AccessToMapLayerI;
			break;
		case 16384:
			result = global::S.TutorialFlags.AccessToMapLayerJ;
			break;
		case 32768:
			result = global::S.TutorialFlags.AccessToMapLayerK;
			break;
		case 65536:
			result = global::S.TutorialFlags.AccessToMapLayerL;
			break;
		case 131072:
			result = global::S.TutorialFlags.AccessToMapLayerM;
			break;
		case 262144:
			result = global::S.TutorialFlags.AccessToMapLayerN;
			break;
		case 524288:
			result = global::S.TutorialFlags.AccessToMapLayerO;
			break;
		case 1048576:
			result = global::S.TutorialFlags.AccessToMapLayerP;
			break;
		case 2097152:
			result = global::S.TutorialFlags.AccessToMapLayerQ;
			break;
		case 4194304:
			result = global::S.TutorialFlags.AccessToMapLayerR;
			break;
		case 8388608:
			result = global::S.TutorialFlags.AccessToMapLayerS;
			break;
		case 16777216:
			result = global::S.TutorialFlags.AccessToSchool;
			break;
		case 33554432:
			result = global::S.TutorialFlags.AccessToUpgrade;
			break;
		case 67108864:
			result = global::S.TutorialFlags.AccessToTower;
			break;
		}
		return result;
	}

	private static void Write(global::S.UsedActionInWin obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::S.UsedActionInWin))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.UsedActionInWin), obj.GetType());
		}
		global::S.BattleActionType type = obj.Type;
		if (type != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
			switch (type)
			{
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
				break;
			case global::S.BattleActionType.Skill0:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case global::S.BattleActionType.Skill1:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case global::S.BattleActionType.Skill2:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case global::S.BattleActionType.Skill3:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case global::S.BattleActionType.Skill4:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case global::S.BattleActionType.Skill5:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case global::S.BattleActionType.SkillTool0:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case global::S.BattleActionType.SkillTool1:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case global::S.BattleActionType.SkillTool2:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case global::S.BattleActionType.SkillTool3:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case global::S.BattleActionType.SkillTool4:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case global::S.BattleActionType.SkillTool5:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case global::S.BattleActionType.SkillSpecial0:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case global::S.BattleActionType.SkillSpecial1:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			case global::S.BattleActionType.SkillSpecial2:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
				break;
			case global::S.BattleActionType.Hourglass:
				global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
				break;
			case global::S.BattleActionType.Revive:
				global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
				break;
			case global::S.BattleActionType.Difficult1:
				global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
				break;
			case global::S.BattleActionType.Difficult2:
				global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
				break;
			case global::S.BattleActionType.Difficult3:
				global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
				break;
			case global::S.BattleActionType.Difficult4:
				global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
				break;
			case global::S.BattleActionType.Difficult5:
				global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
				break;
			case global::S.BattleActionType.Difficult6:
				global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
				break;
			case global::S.BattleActionType.Difficult7:
				global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
				break;
			case global::S.BattleActionType.Difficult8:
				global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
				break;
			case global::S.BattleActionType.Difficult9:
				global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
				break;
			case global::S.BattleActionType.Difficult10:
				global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
				break;
			case global::S.BattleActionType.Difficult11:
				global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
				break;
			case global::S.BattleActionType.Difficult12:
				global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
				break;
			case global::S.BattleActionType.Difficult13:
				global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
				break;
			}
		}
		global::S.BattleActionSlot slot = obj.Slot;
		if (slot != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
			switch (slot)
			{
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, slot);
				break;
			case global::S.BattleActionSlot.Slot1:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case global::S.BattleActionSlot.Slot2:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case global::S.BattleActionSlot.Slot3:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case global::S.BattleActionSlot.Slot4:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case global::S.BattleActionSlot.Slot5:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case global::S.BattleActionSlot.Slot6:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static global::S.UsedActionInWin Read(global::S.UsedActionInWin obj, global::ProtoBuf.ProtoReader source)
	{
		global::S.BattleActionType type = default(global::S.BattleActionType);
		global::S.BattleActionSlot slot = default(global::S.BattleActionSlot);
		while (true)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					obj = new global::S.UsedActionInWin();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				int num2 = source.ReadInt32();
				switch (num2)
				{
				default:
					source.ThrowEnumException(typeof(global::S.BattleActionType), num2);
					break;
				case 0:
					type = global::S.BattleActionType.Skill0;
					break;
				case 1:
					type = global::S.BattleActionType.Skill1;
					break;
				case 2:
					type = global::S.BattleActionType.Skill2;
					break;
				case 3:
					type = global::S.BattleActionType.Skill3;
					break;
				case 4:
					type = global::S.BattleActionType.Skill4;
					break;
				case 5:
					type = global::S.BattleActionType.Skill5;
					break;
				case 6:
					type = global::S.BattleActionType.SkillTool0;
					break;
				case 7:
					type = global::S.BattleActionType.SkillTool1;
					break;
				case 8:
					type = global::S.BattleActionType.SkillTool2;
					break;
				case 9:
					type = global::S.BattleActionType.SkillTool3;
					break;
				case 10:
					type = global::S.BattleActionType.SkillTool4;
					break;
				case 11:
					type = global::S.BattleActionType.SkillTool5;
					break;
				case 12:
					type = global::S.BattleActionType.SkillSpecial0;
					break;
				case 13:
					type = global::S.BattleActionType.SkillSpecial1;
					break;
				case 14:
					type = global::S.BattleActionType.SkillSpecial2;
					break;
				case 17:
					type = global::S.BattleActionType.Hourglass;
					break;
				case 18:
					type = global::S.BattleActionType.Revive;
					break;
				case 19:
					type = global::S.BattleActionType.Difficult1;
					break;
				case 20:
					type = global::S.BattleActionType.Difficult2;
					break;
				case 21:
					type = global::S.BattleActionType.Difficult3;
					break;
				case 22:
					type = global::S.BattleActionType.Difficult4;
					break;
				case 23:
					type = global::S.BattleActionType.Difficult5;
					break;
				case 24:
					type = global::S.BattleActionType.Difficult6;
					break;
				case 25:
					type = global::S.BattleActionType.Difficult7;
					break;
				case 26:
					type = global::S.BattleActionType.Difficult8;
					break;
				case 27:
					type = global::S.BattleActionType.Difficult9;
					break;
				case 28:
					type = global::S.BattleActionType.Difficult10;
					break;
				case 29:
					type = global::S.BattleActionType.Difficult11;
					break;
				case 30:
					type = global::S.BattleActionType.Difficult12;
					break;
				case 31:
					type = global::S.BattleActionType.Difficult13;
					break;
				}
				obj.Type = type;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					obj = new global::S.UsedActionInWin();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				int num2 = source.ReadInt32();
				switch (num2)
				{
				default:
					source.ThrowEnumException(typeof(global::S.BattleActionSlot), num2);
					break;
				case 0:
					slot = global::S.BattleActionSlot.Slot1;
					break;
				case 1:
					slot = global::S.BattleActionSlot.Slot2;
					break;
				case 2:
					slot = global::S.BattleActionSlot.Slot3;
					break;
				case 3:
					slot = global::S.BattleActionSlot.Slot4;
					break;
				case 4:
					slot = global::S.BattleActionSlot.Slot5;
					break;
				case 5:
					slot = global::S.BattleActionSlot.Slot6;
					break;
				}
				obj.Slot = slot;
				break;
			}
			default:
				if (obj == null)
				{
					obj = new global::S.UsedActionInWin();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::S.UsedActionInWin();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	private static void Write(global::S.Vect3 obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::S.Vect3))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.Vect3), obj.GetType());
		}
		float x = obj.X;
		if (x != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(x, dest);
		}
		float y = obj.Y;
		if (y != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(y, dest);
		}
		float z = obj.Z;
		if (z != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(z, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}

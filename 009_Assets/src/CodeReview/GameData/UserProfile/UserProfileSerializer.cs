using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using UserProfile;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace UserProfilePrecompiled
{
    public sealed partial class UserProfileSerializer : global::ProtoBuf.Meta.TypeModel
    {
        private static global::UserProfile.MkTowerMode Read(global::UserProfile.MkTowerMode obj, global::ProtoBuf.ProtoReader reader)
        {
            object value = default(global::UserProfile.MkTowerMode);
            int key = reader.ReadInt32();
            switch(key)
            {
            case 1:
                value = global::UserProfile.MkTowerMode.TrackNormal;
                break;
            case 2:
                value = global::UserProfile.MkTowerMode.TrackExtended;
                break;
            default:
                reader.ThrowEnumException(typeof(global::UserProfile.MkTowerMode), key);
                break;
            }
            return (MkTowerMode)value;
        }

        private static void Write(global::UserProfile.MkTowerState obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(global::UserProfile.MkTowerState)){TypeModel.ThrowUnexpectedSubtype(typeof(global::UserProfile.MkTowerState), ((object)obj).GetType());}
            bool val1 = obj.ChallengeStarted;
            if(val1)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val1, writer);
            }
            int val2 = obj.TotalWins;
            if(val2 != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            }
            bool val3 = obj.BattleStarted;
            if(val3)
            {
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val3, writer);
            }
            int val4 = obj.LastWinMkPointsBonus;
            if(val4 != default(int))
            {
                ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
            }
            if(obj.CollectedRevenues != null)
            {
                global::System.Collections.Generic.List<string> tos=obj.CollectedRevenues;
                foreach (string val5 in tos){
                	ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                	ProtoBuf.ProtoWriter.WriteString(val5, writer);
            	}
            }
            bool val6 = obj.TowerCompleted;
            if(val6)
            {
                ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val6, writer);
            }
            bool val7 = obj.UnlockedMode;
            if(val7)
            {
                ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val7, writer);
            }
            int val8 = obj.MkPoints;
            if(val8 != default(int))
            {
                ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val8, writer);
            }
            if(obj.MkTowerMode != global::UserProfile.MkTowerMode.TrackNormal)
            {
                ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                var tmp = obj.MkTowerMode;
                switch(tmp){
                case global::UserProfile.MkTowerMode.TrackNormal:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::UserProfile.MkTowerMode.TrackExtended:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, tmp);
                    break;
                }
            }
            if(obj.Steps != null)
            {
                global::System.Collections.Generic.List<global::UserProfile.TowerStep> tos=obj.Steps;
                foreach (global::UserProfile.TowerStep val9 in tos){
                	ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                	global::ProtoBuf.SubItemToken val10 = ProtoWriter.StartSubItem(val9, writer);
                	Write(val9, writer);
                	ProtoWriter.EndSubItem(val10, writer);
            	}
            }
            if(obj.PassedEvents != null)
            {
                global::System.Collections.Generic.List<string> tos=obj.PassedEvents;
                foreach (string val11 in tos){
                	ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
                	ProtoBuf.ProtoWriter.WriteString(val11, writer);
            	}
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static global::UserProfile.MkTowerState Read(global::UserProfile.MkTowerState obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num)
                {
                case 1:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    bool val14 = reader.ReadBoolean();
                    obj.ChallengeStarted = val14;
                    break;
                case 3:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    int val15 = reader.ReadInt32();
                    obj.TotalWins = val15;
                    break;
                case 8:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    bool val16 = reader.ReadBoolean();
                    obj.BattleStarted = val16;
                    break;
                case 10:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    int val17 = reader.ReadInt32();
                    obj.LastWinMkPointsBonus = val17;
                    break;
                case 11:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    global::System.Collections.Generic.List<string> val18 = obj.CollectedRevenues;
                    if(val18 == null){val18 = new global::System.Collections.Generic.List<string>();}
                    do { val18.Add(reader.ReadString());}while(reader.TryReadFieldHeader(reader.FieldNumber));
                    break;
                case 12:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    bool val20 = reader.ReadBoolean();
                    obj.TowerCompleted = val20;
                    break;
                case 13:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    bool val21 = reader.ReadBoolean();
                    obj.UnlockedMode = val21;
                    break;
                case 14:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    int val22 = reader.ReadInt32();
                    obj.MkPoints = val22;
                    break;
                case 15:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    object value23 = default(global::UserProfile.MkTowerMode);
                    int key23 = reader.ReadInt32();
                    switch(key23)
                    {
                    case 1:
                        value23 = global::UserProfile.MkTowerMode.TrackNormal;
                        break;
                    case 2:
                        value23 = global::UserProfile.MkTowerMode.TrackExtended;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(global::UserProfile.MkTowerMode), key23);
                        break;
                    }
                    value23 = (MkTowerMode)value23;
                    obj.MkTowerMode = (global::UserProfile.MkTowerMode)value23;
                    break;
                case 16:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    global::System.Collections.Generic.List<global::UserProfile.TowerStep> val24 = obj.Steps;
                    if(val24 == null){val24 = new global::System.Collections.Generic.List<global::UserProfile.TowerStep>();}
                    do { global::System.Collections.Generic.List<global::UserProfile.TowerStep> tos=val24;global::ProtoBuf.SubItemToken val25 = ProtoBuf.ProtoReader.StartSubItem(reader);global::UserProfile.TowerStep val26 = Read((global::UserProfile.TowerStep) null, reader);ProtoBuf.ProtoReader.EndSubItem(val25, reader);tos.Add(val26);}while(reader.TryReadFieldHeader(reader.FieldNumber));
                    break;
                case 17:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    global::System.Collections.Generic.List<string> val28 = obj.PassedEvents;
                    if(val28 == null){val28 = new global::System.Collections.Generic.List<string>();}
                    do { val28.Add(reader.ReadString());}while(reader.TryReadFieldHeader(reader.FieldNumber));
                    break;
                default:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerState(), reader);}
            return (MkTowerState)obj;
        }

        private static void Write(global::UserProfile.MkTowerStates obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(global::UserProfile.MkTowerStates)){TypeModel.ThrowUnexpectedSubtype(typeof(global::UserProfile.MkTowerStates), ((object)obj).GetType());}
            if(obj.ModeActive != global::UserProfile.MkTowerMode.TrackNormal)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                var tmp = obj.ModeActive;
                switch(tmp){
                case global::UserProfile.MkTowerMode.TrackNormal:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::UserProfile.MkTowerMode.TrackExtended:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, tmp);
                    break;
                }
            }
            if(obj.TowerModes != null)
            {
                global::System.Collections.Generic.List<global::UserProfile.MkTowerState> tos=obj.TowerModes;
                foreach (global::UserProfile.MkTowerState val27 in tos){
                	ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                	global::ProtoBuf.SubItemToken val29 = ProtoWriter.StartSubItem(val27, writer);
                	Write(val27, writer);
                	ProtoWriter.EndSubItem(val29, writer);
            	}
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static global::UserProfile.MkTowerStates Read(global::UserProfile.MkTowerStates obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num)
                {
                case 3:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerStates(), reader);}
                    object value32 = default(global::UserProfile.MkTowerMode);
                    int key32 = reader.ReadInt32();
                    switch(key32)
                    {
                    case 1:
                        value32 = global::UserProfile.MkTowerMode.TrackNormal;
                        break;
                    case 2:
                        value32 = global::UserProfile.MkTowerMode.TrackExtended;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(global::UserProfile.MkTowerMode), key32);
                        break;
                    }
                    value32 = (MkTowerMode)value32;
                    obj.ModeActive = (global::UserProfile.MkTowerMode)value32;
                    break;
                case 5:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerStates(), reader);}
                    global::System.Collections.Generic.List<global::UserProfile.MkTowerState> val33 = obj.TowerModes;
                    if(val33 == null){val33 = new global::System.Collections.Generic.List<global::UserProfile.MkTowerState>();}
                    do { global::System.Collections.Generic.List<global::UserProfile.MkTowerState> tos=val33;global::ProtoBuf.SubItemToken val34 = ProtoBuf.ProtoReader.StartSubItem(reader);global::UserProfile.MkTowerState val35 = Read((global::UserProfile.MkTowerState) null, reader);ProtoBuf.ProtoReader.EndSubItem(val34, reader);tos.Add(val35);}while(reader.TryReadFieldHeader(reader.FieldNumber));
                    break;
                default:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerStates(), reader);}
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MkTowerStates(), reader);}
            return (MkTowerStates)obj;
        }

        private static void Write(global::UserProfile.MoneyCard obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(global::UserProfile.MoneyCard)){TypeModel.ThrowUnexpectedSubtype(typeof(global::UserProfile.MoneyCard), ((object)obj).GetType());}
            int val36 = obj.value;
            if(val36 != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val36, writer);
            }
            if(obj.moneyType != global::UserProfile.MoneyType.MoneyType_0)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                var tmp = obj.moneyType;
                switch(tmp){
                case global::UserProfile.MoneyType.MoneyType_0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::UserProfile.MoneyType.MoneyType_1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::UserProfile.MoneyType.MoneyType_2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, tmp);
                    break;
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static global::UserProfile.MoneyCard Read(global::UserProfile.MoneyCard obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num)
                {
                case 1:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MoneyCard(), reader);}
                    int val37 = reader.ReadInt32();
                    obj.value = val37;
                    break;
                case 2:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MoneyCard(), reader);}
                    object value38 = default(global::UserProfile.MoneyType);
                    int key38 = reader.ReadInt32();
                    switch(key38)
                    {
                    case 0:
                        value38 = global::UserProfile.MoneyType.MoneyType_0;
                        break;
                    case 1:
                        value38 = global::UserProfile.MoneyType.MoneyType_1;
                        break;
                    case 2:
                        value38 = global::UserProfile.MoneyType.MoneyType_2;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(global::UserProfile.MoneyType), key38);
                        break;
                    }
                    value38 = (MoneyType)value38;
                    obj.moneyType = (global::UserProfile.MoneyType)value38;
                    break;
                default:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MoneyCard(), reader);}
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MoneyCard(), reader);}
            return (MoneyCard)obj;
        }

        private static void Write(global::UserProfile.MoneyPackageState obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(global::UserProfile.MoneyPackageState)){TypeModel.ThrowUnexpectedSubtype(typeof(global::UserProfile.MoneyPackageState), ((object)obj).GetType());}
            string val39 = obj.PackageId;
            if(val39 != null && val39!="")
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val39, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static global::UserProfile.MoneyPackageState Read(global::UserProfile.MoneyPackageState obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num)
                {
                case 1:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MoneyPackageState(), reader);}
                    string val40 = reader.ReadString();
                    if(val40 != null)
                    {
                        obj.PackageId = val40;
                    }
                    break;
                default:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MoneyPackageState(), reader);}
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MoneyPackageState(), reader);}
            return (MoneyPackageState)obj;
        }

        private static void Write(global::UserProfile.MoneyState obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(global::UserProfile.MoneyState)){TypeModel.ThrowUnexpectedSubtype(typeof(global::UserProfile.MoneyState), ((object)obj).GetType());}
            if(obj.MoneyPackageStates != null)
            {
                global::System.Collections.Generic.List<global::UserProfile.MoneyPackageState> tos=obj.MoneyPackageStates;
                foreach (global::UserProfile.MoneyPackageState val41 in tos){
                	ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                	global::ProtoBuf.SubItemToken val42 = ProtoWriter.StartSubItem(val41, writer);
                	Write(val41, writer);
                	ProtoWriter.EndSubItem(val42, writer);
            	}
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static global::UserProfile.MoneyState Read(global::UserProfile.MoneyState obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num)
                {
                case 1:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MoneyState(), reader);}
                    global::System.Collections.Generic.List<global::UserProfile.MoneyPackageState> val43 = obj.MoneyPackageStates;
                    if(val43 == null){val43 = new global::System.Collections.Generic.List<global::UserProfile.MoneyPackageState>();}
                    do { global::System.Collections.Generic.List<global::UserProfile.MoneyPackageState> tos=val43;global::ProtoBuf.SubItemToken val44 = ProtoBuf.ProtoReader.StartSubItem(reader);global::UserProfile.MoneyPackageState val45 = Read((global::UserProfile.MoneyPackageState) null, reader);ProtoBuf.ProtoReader.EndSubItem(val44, reader);tos.Add(val45);}while(reader.TryReadFieldHeader(reader.FieldNumber));
                    break;
                default:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MoneyState(), reader);}
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj==null){ProtoReader.NoteObject(obj=new global::UserProfile.MoneyState(), reader);}
            return (MoneyState)obj;
        }

        private static void Write(global::UserProfile.MoneyType obj, global::ProtoBuf.ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            var tmp = obj;
            switch(tmp){
            case global::UserProfile.MoneyType.MoneyType_0:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case global::UserProfile.MoneyType.MoneyType_1:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::UserProfile.MoneyType.MoneyType_2:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, tmp);
                break;
            }
        }

        private static global::UserProfile.MoneyType Read(global::UserProfile.MoneyType obj, global::ProtoBuf.ProtoReader reader)
        {
            object value = default(global::UserProfile.MoneyType);
            int key = reader.ReadInt32();
            switch(key)
            {
            case 0:
                value = global::UserProfile.MoneyType.MoneyType_0;
                break;
            case 1:
                value = global::UserProfile.MoneyType.MoneyType_1;
                break;
            case 2:
                value = global::UserProfile.MoneyType.MoneyType_2;
                break;
            default:
                reader.ThrowEnumException(typeof(global::UserProfile.MoneyType), key);
                break;
            }
            return (MoneyType)value;
        }

        private static void Write(global::UserProfile.MoveFrameData obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(global::UserProfile.MoveFrameData)){TypeModel.ThrowUnexpectedSubtype(typeof(global::UserProfile.MoveFrameData), ((object)obj).GetType());}
            int val46 = obj.FrameNum;
            if(val46 != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val46, writer);
            }
            if(obj.WeaponRootPos != null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken val47 = ProtoWriter.StartSubItem(obj.WeaponRootPos, writer);
                Write(obj.WeaponRootPos, writer);
                ProtoWriter.EndSubItem(val47, writer);
            }
            if(obj.WeaponTipPos != null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken val48 = ProtoWriter.StartSubItem(obj.WeaponTipPos, writer);
                Write(obj.WeaponTipPos, writer);
                ProtoWriter.EndSubItem(val48, writer);
            }
            if(obj.AttackerPos != null)
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken val49 = ProtoWriter.StartSubItem(obj.AttackerPos, writer);
                Write(obj.AttackerPos, writer);
                ProtoWriter.EndSubItem(val49, writer);
            }
            if(obj.State != global::UserProfile.MoveFrameState.Started)
            {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                var tmp = obj.State;
                switch(tmp){
                case global::UserProfile.MoveFrameState.Started:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::UserProfile.MoveFrameState.Hitted:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::UserProfile.MoveFrameState.Blocked:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, tmp);
                    break;
                }
            }
            if(obj.AnimId != global::UserProfile.AnimationId.Default)
            {
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                var tmp = obj.AnimId;
                switch(tmp){
                case global::UserProfile.AnimationId.Default:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::UserProfile.AnimationId.BoAttack1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::UserProfile.AnimationId.BoAttack21:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::UserProfile.AnimationId.BoAttack22:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::UserProfile.AnimationId.BoAttack31:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::UserProfile.AnimationId.BoAttack32:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::UserProfile.AnimationId.WoAttack1:
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::UserProfile.AnimationId.WoAttack21:
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case global::UserProfile.AnimationId.WoAttack22:
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case global::UserProfile.AnimationId.WoAttack31:
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case global::UserProfile.AnimationId.WoAttack32:
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::UserProfile.AnimationId.BlockStart1:
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case global::UserProfile.AnimationId.BlockStart2:
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case global::UserProfile.AnimationId.BlockN:
                    ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case global::UserProfile.AnimationId.BlockM:
                    ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                case global::UserProfile.AnimationId.RestrictionShield:
                    ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                case global::UserProfile.AnimationId.MouseRightAttack:
                    ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                case global::UserProfile.AnimationId.MouseRightAttackOnNinja:
                    ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                case global::UserProfile.AnimationId.AttackToDie:
                    ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                case global::UserProfile.AnimationId.AttackToDie_2:
                    ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                case global::UserProfile.AnimationId.BoMushroomMove:
                    ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case global::UserProfile.AnimationId.BoMushroomAttack:
                    ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                case global::UserProfile.AnimationId.WoMushroomMove:
                    ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                case global::UserProfile.AnimationId.WoMushroomAttack:
                    ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                    break;
                case global::UserProfile.AnimationId.BoFlyingPumpkinMove:
                    ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                    break;
                case global::UserProfile.AnimationId.BoFlyingPumpkinAttack:
                    ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                    break;
                case global::UserProfile.AnimationId.WoFlyingPumpkinMove:
                    ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                    break;
                case global::UserProfile.AnimationId.WoFlyingPumpkinAttack:
                    ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, tmp);
                    break;
                }
            }
            if(obj.ChestCollisionPos != null)
            {
                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken val50 = ProtoWriter.StartSubItem(obj.ChestCollisionPos, writer);
                Write(obj.ChestCollisionPos, writer);
                ProtoWriter.EndSubItem(val50, writer);
            }
            if(obj.HeadCollisionPos != null)
            {
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken val51 = ProtoWriter.StartSubItem(obj.HeadCollisionPos, writer);
                Write(obj.HeadCollisionPos, writer);
                ProtoWriter.EndSubItem(val51, writer);
            }
            bool val52 = obj.IsInTransition;
            if(val52)
            {
                ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val52, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006

using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using S = SaveData;
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006

public sealed partial class UserProfileSerializer : TypeModel
{
    private static S.BattleActionState Read(S.BattleActionState obj, ProtoReader reader)
    {
        S.BattleActionType val = default;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleActionState(), reader);
                    int typeValue = reader.ReadInt32();
                    switch (typeValue)
                    {
                        case 0: val = S.BattleActionType.None; break;
                        case 1: val = S.BattleActionType.Forward; break;
                        case 2: val = S.BattleActionType.BackStep; break;
                        case 3: val = S.BattleActionType.Back; break;
                        case 4: val = S.BattleActionType.Left; break;
                        case 5: val = S.BattleActionType.Right; break;
                        case 6: val = S.BattleActionType.SheathAttack; break;
                        case 7: val = S.BattleActionType.Attack; break;
                        case 8: val = S.BattleActionType.Evade; break;
                        case 9: val = S.BattleActionType.Reverse; break;
                        case 10: val = S.BattleActionType.Revengance; break;
                        case 11: val = S.BattleActionType.GuardCrash; break;
                        case 12: val = S.BattleActionType.Adrenalin; break;
                        case 13: val = S.BattleActionType.Reload; break;
                        case 14: val = S.BattleActionType.SubUsing; break;
                        case 17: val = S.BattleActionType.Move; break;
                        case 18: val = S.BattleActionType.Charge; break;
                        case 19: val = S.BattleActionType.NormalAttack; break;
                        case 20: val = S.BattleActionType.FastAttack; break;
                        case 21: val = S.BattleActionType.StrongAttack; break;
                        case 22: val = S.BattleActionType.MinorSkill; break;
                        case 23: val = S.BattleActionType.SpecialSkill; break;
                        case 24: val = S.BattleActionType.UniqueSkill; break;
                        case 25: val = S.BattleActionType.RageArt; break;
                        case 26: val = S.BattleActionType.Shoot; break;
                        case 27: val = S.BattleActionType.Aim; break;
                        case 28: val = S.BattleActionType.HypnoticArt; break;
                        case 29: val = S.BattleActionType.HonorKill; break;
                        case 30: val = S.BattleActionType.Knockdown; break;
                        case 31: val = S.BattleActionType.CounterFinish; break;
                        default: reader.ThrowEnumException(typeof(S.BattleActionType), typeValue); break;
                    }
                    obj.Type = val;
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleActionState(), reader);
                    obj.IsActivated = reader.ReadBoolean();
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleActionState(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.BattleActionState(), reader);
        return obj;
    }
    private static void Write(S.BattleActionSubset value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case S.BattleActionSubset.None: ProtoWriter.WriteInt32(0, writer); break;
            case S.BattleActionSubset.Normal: ProtoWriter.WriteInt32(1, writer); break;
            case S.BattleActionSubset.Strong: ProtoWriter.WriteInt32(2, writer); break;
            case S.BattleActionSubset.Counter: ProtoWriter.WriteInt32(3, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    private static S.BattleActionSubset Read(S.BattleActionSubset value, ProtoReader reader)
    {
        S.BattleActionSubset result = default;
        int unknown = reader.ReadInt32();
        switch (unknown)
        {
            case 0: result = S.BattleActionSubset.None; break;
            case 1: result = S.BattleActionSubset.Normal; break;
            case 2: result = S.BattleActionSubset.Strong; break;
            case 3: result = S.BattleActionSubset.Counter; break;
            default: reader.ThrowEnumException(typeof(S.BattleActionSubset), unknown); break;
        }
        return result;
    }
    private static void Write(S.BattleActionType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case S.BattleActionType.None: ProtoWriter.WriteInt32(0, writer); break;
            case S.BattleActionType.Forward: ProtoWriter.WriteInt32(1, writer); break;
            case S.BattleActionType.BackStep: ProtoWriter.WriteInt32(2, writer); break;
            case S.BattleActionType.Back: ProtoWriter.WriteInt32(3, writer); break;
            case S.BattleActionType.Left: ProtoWriter.WriteInt32(4, writer); break;
            case S.BattleActionType.Right: ProtoWriter.WriteInt32(5, writer); break;
            case S.BattleActionType.SheathAttack: ProtoWriter.WriteInt32(6, writer); break;
            case S.BattleActionType.Attack: ProtoWriter.WriteInt32(7, writer); break;
            case S.BattleActionType.Evade: ProtoWriter.WriteInt32(8, writer); break;
            case S.BattleActionType.Reverse: ProtoWriter.WriteInt32(9, writer); break;
            case S.BattleActionType.Revengance: ProtoWriter.WriteInt32(10, writer); break;
            case S.BattleActionType.GuardCrash: ProtoWriter.WriteInt32(11, writer); break;
            case S.BattleActionType.Adrenalin: ProtoWriter.WriteInt32(12, writer); break;
            case S.BattleActionType.Reload: ProtoWriter.WriteInt32(13, writer); break;
            case S.BattleActionType.SubUsing: ProtoWriter.WriteInt32(14, writer); break;
            case S.BattleActionType.Move: ProtoWriter.WriteInt32(17, writer); break;
            case S.BattleActionType.Charge: ProtoWriter.WriteInt32(18, writer); break;
            case S.BattleActionType.NormalAttack: ProtoWriter.WriteInt32(19, writer); break;
            case S.BattleActionType.FastAttack: ProtoWriter.WriteInt32(20, writer); break;
            case S.BattleActionType.StrongAttack: ProtoWriter.WriteInt32(21, writer); break;
            case S.BattleActionType.MinorSkill: ProtoWriter.WriteInt32(22, writer); break;
            case S.BattleActionType.SpecialSkill: ProtoWriter.WriteInt32(23, writer); break;
            case S.BattleActionType.UniqueSkill: ProtoWriter.WriteInt32(24, writer); break;
            case S.BattleActionType.RageArt: ProtoWriter.WriteInt32(25, writer); break;
            case S.BattleActionType.Shoot: ProtoWriter.WriteInt32(26, writer); break;
            case S.BattleActionType.Aim: ProtoWriter.WriteInt32(27, writer); break;
            case S.BattleActionType.HypnoticArt: ProtoWriter.WriteInt32(28, writer); break;
            case S.BattleActionType.HonorKill: ProtoWriter.WriteInt32(29, writer); break;
            case S.BattleActionType.Knockdown: ProtoWriter.WriteInt32(30, writer); break;
            case S.BattleActionType.CounterFinish: ProtoWriter.WriteInt32(31, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    private static S.BattleActionType Read(S.BattleActionType value, ProtoReader reader)
    {
        S.BattleActionType result = default;
        int unknown = reader.ReadInt32();
        switch (unknown)
        {
            case 0: result = S.BattleActionType.None; break;
            case 1: result = S.BattleActionType.Forward; break;
            case 2: result = S.BattleActionType.BackStep; break;
            case 3: result = S.BattleActionType.Back; break;
            case 4: result = S.BattleActionType.Left; break;
            case 5: result = S.BattleActionType.Right; break;
            case 6: result = S.BattleActionType.SheathAttack; break;
            case 7: result = S.BattleActionType.Attack; break;
            case 8: result = S.BattleActionType.Evade; break;
            case 9: result = S.BattleActionType.Reverse; break;
            case 10: result = S.BattleActionType.Revengance; break;
            case 11: result = S.BattleActionType.GuardCrash; break;
            case 12: result = S.BattleActionType.Adrenalin; break;
            case 13: result = S.BattleActionType.Reload; break;
            case 14: result = S.BattleActionType.SubUsing; break;
            case 17: result = S.BattleActionType.Move; break;
            case 18: result = S.BattleActionType.Charge; break;
            case 19: result = S.BattleActionType.NormalAttack; break;
            case 20: result = S.BattleActionType.FastAttack; break;
            case 21: result = S.BattleActionType.StrongAttack; break;
            case 22: result = S.BattleActionType.MinorSkill; break;
            case 23: result = S.BattleActionType.SpecialSkill; break;
            case 24: result = S.BattleActionType.UniqueSkill; break;
            case 25: result = S.BattleActionType.RageArt; break;
            case 26: result = S.BattleActionType.Shoot; break;
            case 27: result = S.BattleActionType.Aim; break;
            case 28: result = S.BattleActionType.HypnoticArt; break;
            case 29: result = S.BattleActionType.HonorKill; break;
            case 30: result = S.BattleActionType.Knockdown; break;
            case 31: result = S.BattleActionType.CounterFinish; break;
            default: reader.ThrowEnumException(typeof(S.BattleActionType), unknown); break;
        }
        return result;
    }
    private static void Write(S.BattleProtocol obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(S.BattleProtocol)) ThrowUnexpectedSubtype(typeof(S.BattleProtocol), obj.GetType());
        if (obj.Records is List<S.BattleProtocolRecord> list) for (global::System.Int32 i = 0; i < list.Count; i++)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var tok = ProtoWriter.StartSubItem(list[i], writer);
            Write(list[i], writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static S.BattleProtocol Read(S.BattleProtocol obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocol(), reader);
                    var arr = obj.Records ?? new List<S.BattleProtocolRecord>();
                    var strlst = reader.FieldNumber;
                    var tok = ProtoReader.StartSubItem(reader);
                    arr.Add(Read((S.BattleProtocolRecord)null, reader));
                    ProtoReader.EndSubItem(tok, reader);
                    while (reader.TryReadFieldHeader(strlst))
                    {
                        tok = ProtoReader.StartSubItem(reader);
                        arr.Add(Read((S.BattleProtocolRecord)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    }
                    continue;

                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocol(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocol(), reader);
        return obj;
    }
    private static void Write(S.BattleProtocolRecord obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(S.BattleProtocolRecord)) ThrowUnexpectedSubtype(typeof(S.BattleProtocolRecord), obj.GetType());
        switch (obj.Distance)
        {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.Distance, writer);
                break;
        }
        switch (obj.Action)
        {
            case S.BattleActionType.None: break;
            default:
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                switch (obj.Action)
                {
                    case S.BattleActionType.None: ProtoWriter.WriteInt32(0, writer); break;
                    case S.BattleActionType.Forward: ProtoWriter.WriteInt32(1, writer); break;
                    case S.BattleActionType.BackStep: ProtoWriter.WriteInt32(2, writer); break;
                    case S.BattleActionType.Back: ProtoWriter.WriteInt32(3, writer); break;
                    case S.BattleActionType.Left: ProtoWriter.WriteInt32(4, writer); break;
                    case S.BattleActionType.Right: ProtoWriter.WriteInt32(5, writer); break;
                    case S.BattleActionType.SheathAttack: ProtoWriter.WriteInt32(6, writer); break;
                    case S.BattleActionType.Attack: ProtoWriter.WriteInt32(7, writer); break;
                    case S.BattleActionType.Evade: ProtoWriter.WriteInt32(8, writer); break;
                    case S.BattleActionType.Reverse: ProtoWriter.WriteInt32(9, writer); break;
                    case S.BattleActionType.Revengance: ProtoWriter.WriteInt32(10, writer); break;
                    case S.BattleActionType.GuardCrash: ProtoWriter.WriteInt32(11, writer); break;
                    case S.BattleActionType.Adrenalin: ProtoWriter.WriteInt32(12, writer); break;
                    case S.BattleActionType.Reload: ProtoWriter.WriteInt32(13, writer); break;
                    case S.BattleActionType.SubUsing: ProtoWriter.WriteInt32(14, writer); break;
                    case S.BattleActionType.Move: ProtoWriter.WriteInt32(17, writer); break;
                    case S.BattleActionType.Charge: ProtoWriter.WriteInt32(18, writer); break;
                    case S.BattleActionType.NormalAttack: ProtoWriter.WriteInt32(19, writer); break;
                    case S.BattleActionType.FastAttack: ProtoWriter.WriteInt32(20, writer); break;
                    case S.BattleActionType.StrongAttack: ProtoWriter.WriteInt32(21, writer); break;
                    case S.BattleActionType.MinorSkill: ProtoWriter.WriteInt32(22, writer); break;
                    case S.BattleActionType.SpecialSkill: ProtoWriter.WriteInt32(23, writer); break;
                    case S.BattleActionType.UniqueSkill: ProtoWriter.WriteInt32(24, writer); break;
                    case S.BattleActionType.RageArt: ProtoWriter.WriteInt32(25, writer); break;
                    case S.BattleActionType.Shoot: ProtoWriter.WriteInt32(26, writer); break;
                    case S.BattleActionType.Aim: ProtoWriter.WriteInt32(27, writer); break;
                    case S.BattleActionType.HypnoticArt: ProtoWriter.WriteInt32(28, writer); break;
                    case S.BattleActionType.HonorKill: ProtoWriter.WriteInt32(29, writer); break;
                    case S.BattleActionType.Knockdown: ProtoWriter.WriteInt32(30, writer); break;
                    case S.BattleActionType.CounterFinish: ProtoWriter.WriteInt32(31, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, obj.Action); break;
                }
                break;
        }
        switch (obj.Result)
        {
            case S.BattleProtocolRecordResult.None: break;
            default:
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
                switch (obj.Result)
                {
                    case S.BattleProtocolRecordResult.None: ProtoWriter.WriteInt32(0, writer); break;
                    case S.BattleProtocolRecordResult.Miss: ProtoWriter.WriteInt32(1, writer); break;
                    case S.BattleProtocolRecordResult.Success: ProtoWriter.WriteInt32(2, writer); break;
                    case S.BattleProtocolRecordResult.Crash: ProtoWriter.WriteInt32(3, writer); break;
                    case S.BattleProtocolRecordResult.CounterPartsSuccess: ProtoWriter.WriteInt32(4, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, obj.Result); break;
                }
                break;
        }
        switch (obj.Timestamp)
        {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.Timestamp, writer);
                break;
        }
        switch (obj.IsBaseRule)
        {
            case false: break;
            default:
                ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
                ProtoWriter.WriteBoolean(obj.IsBaseRule, writer);
                break;
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static S.BattleProtocolRecord Read(S.BattleProtocolRecord obj, ProtoReader reader)
    {
        S.BattleActionType val2 = default;
        S.BattleProtocolRecordResult val = default;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
                    obj.Distance = reader.ReadSingle();
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
                    int actionValue = reader.ReadInt32();
                    switch (actionValue)
                    {
                        case 0: val2 = S.BattleActionType.None; break;
                        case 1: val2 = S.BattleActionType.Forward; break;
                        case 2: val2 = S.BattleActionType.BackStep; break;
                        case 3: val2 = S.BattleActionType.Back; break;
                        case 4: val2 = S.BattleActionType.Left; break;
                        case 5: val2 = S.BattleActionType.Right; break;
                        case 6: val2 = S.BattleActionType.SheathAttack; break;
                        case 7: val2 = S.BattleActionType.Attack; break;
                        case 8: val2 = S.BattleActionType.Evade; break;
                        case 9: val2 = S.BattleActionType.Reverse; break;
                        case 10: val2 = S.BattleActionType.Revengance; break;
                        case 11: val2 = S.BattleActionType.GuardCrash; break;
                        case 12: val2 = S.BattleActionType.Adrenalin; break;
                        case 13: val2 = S.BattleActionType.Reload; break;
                        case 14: val2 = S.BattleActionType.SubUsing; break;
                        case 17: val2 = S.BattleActionType.Move; break;
                        case 18: val2 = S.BattleActionType.Charge; break;
                        case 19: val2 = S.BattleActionType.NormalAttack; break;
                        case 20: val2 = S.BattleActionType.FastAttack; break;
                        case 21: val2 = S.BattleActionType.StrongAttack; break;
                        case 22: val2 = S.BattleActionType.MinorSkill; break;
                        case 23: val2 = S.BattleActionType.SpecialSkill; break;
                        case 24: val2 = S.BattleActionType.UniqueSkill; break;
                        case 25: val2 = S.BattleActionType.RageArt; break;
                        case 26: val2 = S.BattleActionType.Shoot; break;
                        case 27: val2 = S.BattleActionType.Aim; break;
                        case 28: val2 = S.BattleActionType.HypnoticArt; break;
                        case 29: val2 = S.BattleActionType.HonorKill; break;
                        case 30: val2 = S.BattleActionType.Knockdown; break;
                        case 31: val2 = S.BattleActionType.CounterFinish; break;
                        default: reader.ThrowEnumException(typeof(S.BattleActionType), actionValue); break;
                    }
                    obj.Action = val2;
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
                    int resultValue = reader.ReadInt32();
                    switch (resultValue)
                    {
                        case 0: val = S.BattleProtocolRecordResult.None; break;
                        case 1: val = S.BattleProtocolRecordResult.Miss; break;
                        case 2: val = S.BattleProtocolRecordResult.Success; break;
                        case 3: val = S.BattleProtocolRecordResult.Crash; break;
                        case 4: val = S.BattleProtocolRecordResult.CounterPartsSuccess; break;
                        default: reader.ThrowEnumException(typeof(S.BattleProtocolRecordResult), resultValue); break;
                    }
                    obj.Result = val;
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
                    obj.Timestamp = reader.ReadSingle();
                    continue;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
                    obj.IsBaseRule = reader.ReadBoolean();
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
        return obj;
    }
    private static void Write(S.BattleProtocolRecordResult value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case S.BattleProtocolRecordResult.None: ProtoWriter.WriteInt32(0, writer); break;
            case S.BattleProtocolRecordResult.Miss: ProtoWriter.WriteInt32(1, writer); break;
            case S.BattleProtocolRecordResult.Success: ProtoWriter.WriteInt32(2, writer); break;
            case S.BattleProtocolRecordResult.Crash: ProtoWriter.WriteInt32(3, writer); break;
            case S.BattleProtocolRecordResult.CounterPartsSuccess: ProtoWriter.WriteInt32(4, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
}

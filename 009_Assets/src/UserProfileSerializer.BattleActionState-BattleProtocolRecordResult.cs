/*
 * Converts battle values to and from the protobuf wire format with protobuf-net's ProtoReader and
 * ProtoWriter. It covers the BattleActionType, BattleActionSubset and BattleProtocolRecordResult
 * enums, the BattleActionState message, and the BattleProtocol message with its repeated
 * BattleProtocolRecord entries. Each enum member is mapped by hand to a fixed integer, so the wire
 * number, not the C# enum value, is what other readers depend on. Message readers loop over field
 * headers, create their target lazily and keep unknown fields as extension data; message writers
 * emit known fields and then append that extension data. Write(BattleProtocol) and
 * Read(BattleProtocol) call the record writer and reader once per record, inside a
 * length-delimited sub-item.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006

public sealed partial class UserProfileSerializer : TypeModel
{
    /// <summary>
    /// Reads a BattleActionState, merging into obj when one is passed and creating one otherwise.
    /// Field 1 is the action type as a varint and field 2 is the activation flag. The loop ends
    /// when ReadFieldHeader returns 0 at the end of the message or sub-item.
    /// </summary>
    private static S.BattleActionState Read(S.BattleActionState obj, ProtoReader reader)
    {
        // Holds the decoded type between cases. It reaches obj.Type only after a recognised
        // number, because an unknown number throws first.
        S.BattleActionType val = default;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created on the first field of any number and registered with
                    // the reader through NoteObject before any property is set, so a caller
                    // passing null gets back the instance the fields were read into.
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleActionState(), reader);
                    // For example, a wire value of 8 maps to Lunge and 27 maps to JabMastered.
                    // These numbers must stay in step with Write(BattleActionType) and with the
                    // record code below.
                    int typeValue = reader.ReadInt32();
                    switch (typeValue)
                    {
                        case 0: val = S.BattleActionType.Null; break;
                        case 1: val = S.BattleActionType.Jab; break;
                        case 2: val = S.BattleActionType.Feint; break;
                        case 3: val = S.BattleActionType.Parry; break;
                        case 4: val = S.BattleActionType.AttackJump; break;
                        case 5: val = S.BattleActionType.CounterAttack; break;
                        case 6: val = S.BattleActionType.Second; break;
                        case 7: val = S.BattleActionType.Doublet; break;
                        case 8: val = S.BattleActionType.Lunge; break;
                        case 9: val = S.BattleActionType.Beat; break;
                        case 10: val = S.BattleActionType.Remise; break;
                        case 11: val = S.BattleActionType.CounterTemp; break;
                        case 12: val = S.BattleActionType.Volt; break;
                        case 13: val = S.BattleActionType.WeaponGame; break;
                        case 14: val = S.BattleActionType.Inquartata; break;
                        // The numbering jumps from 14 to 17, so wire values 15 and 16 have no case
                        // here and fall to the default.
                        case 17: val = S.BattleActionType.DoubletSecondPart; break;
                        case 18: val = S.BattleActionType.JumpForward; break;
                        case 19: val = S.BattleActionType.JumpBackward; break;
                        case 20: val = S.BattleActionType.ParryStepBack; break;
                        case 21: val = S.BattleActionType.SideStep; break;
                        case 22: val = S.BattleActionType.VoltMastered; break;
                        case 23: val = S.BattleActionType.RemiseMastered; break;
                        case 24: val = S.BattleActionType.FeintMastered; break;
                        case 25: val = S.BattleActionType.CounterTempMastered; break;
                        case 26: val = S.BattleActionType.LungeMastered; break;
                        case 27: val = S.BattleActionType.JabMastered; break;
                        case 28: val = S.BattleActionType.DoubletMastered; break;
                        case 29: val = S.BattleActionType.BeatMastered; break;
                        case 30: val = S.BattleActionType.ParryMastered; break;
                        case 31: val = S.BattleActionType.CounterAttackMastered; break;
                        // A number without a case, such as 15 or 32, makes protobuf-net raise an
                        // enum exception naming BattleActionType, and obj.Type is left unchanged.
                        default: reader.ThrowEnumException(typeof(S.BattleActionType), typeValue); break;
                    }
                    obj.Type = val;
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleActionState(), reader);
                    obj.IsActivated = reader.ReadBoolean();
                    continue;
                // Field numbers other than 1 and 2 are not dropped: AppendExtensionData stores
                // their raw bytes on obj as extension data.
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleActionState(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // Reached when the message had no fields at all, so an empty message still produces a new,
        // registered instance rather than null.
        if (obj == null) ProtoReader.NoteObject(obj = new S.BattleActionState(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a BattleActionSubset as a one-field message: field 1 as a varint, holding the fixed
    /// wire number of each member, from SubsetNone = 0 to EnergyGeneration = 4.
    /// </summary>
    private static void Write(S.BattleActionSubset value, ProtoWriter writer)
    {
        // The header is written before the value is checked, so for an undefined value the header
        // is already in the output when the exception is raised.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case S.BattleActionSubset.SubsetNone: ProtoWriter.WriteInt32(0, writer); break;
            case S.BattleActionSubset.Attack: ProtoWriter.WriteInt32(1, writer); break;
            case S.BattleActionSubset.Defence: ProtoWriter.WriteInt32(2, writer); break;
            case S.BattleActionSubset.SafeAttack: ProtoWriter.WriteInt32(3, writer); break;
            case S.BattleActionSubset.EnergyGeneration: ProtoWriter.WriteInt32(4, writer); break;
            // A value outside the five named members, such as a cast integer 7, raises
            // protobuf-net's enum exception.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes a BattleActionSubset from one varint and builds the result only from the wire
    /// number; the value parameter is not used. This method reads no field header, unlike the
    /// matching Write, which writes field 1.
    /// </summary>
    private static S.BattleActionSubset Read(S.BattleActionSubset value, ProtoReader reader)
    {
        S.BattleActionSubset result = default;
        // For example, 3 yields SafeAttack. Any number outside 0 to 4 throws before the return, so
        // bad input never comes back as the default value.
        int unknown = reader.ReadInt32();
        switch (unknown)
        {
            case 0: result = S.BattleActionSubset.SubsetNone; break;
            case 1: result = S.BattleActionSubset.Attack; break;
            case 2: result = S.BattleActionSubset.Defence; break;
            case 3: result = S.BattleActionSubset.SafeAttack; break;
            case 4: result = S.BattleActionSubset.EnergyGeneration; break;
            default: reader.ThrowEnumException(typeof(S.BattleActionSubset), unknown); break;
        }
        return result;
    }
    /// <summary>
    /// Writes a BattleActionType under field 1 as a varint, using the same number table as the
    /// readers in this file. Null is written here as an explicit 0, unlike in the record writer,
    /// where Null is skipped.
    /// </summary>
    private static void Write(S.BattleActionType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case S.BattleActionType.Null: ProtoWriter.WriteInt32(0, writer); break;
            case S.BattleActionType.Jab: ProtoWriter.WriteInt32(1, writer); break;
            case S.BattleActionType.Feint: ProtoWriter.WriteInt32(2, writer); break;
            case S.BattleActionType.Parry: ProtoWriter.WriteInt32(3, writer); break;
            case S.BattleActionType.AttackJump: ProtoWriter.WriteInt32(4, writer); break;
            case S.BattleActionType.CounterAttack: ProtoWriter.WriteInt32(5, writer); break;
            case S.BattleActionType.Second: ProtoWriter.WriteInt32(6, writer); break;
            case S.BattleActionType.Doublet: ProtoWriter.WriteInt32(7, writer); break;
            case S.BattleActionType.Lunge: ProtoWriter.WriteInt32(8, writer); break;
            case S.BattleActionType.Beat: ProtoWriter.WriteInt32(9, writer); break;
            case S.BattleActionType.Remise: ProtoWriter.WriteInt32(10, writer); break;
            case S.BattleActionType.CounterTemp: ProtoWriter.WriteInt32(11, writer); break;
            case S.BattleActionType.Volt: ProtoWriter.WriteInt32(12, writer); break;
            case S.BattleActionType.WeaponGame: ProtoWriter.WriteInt32(13, writer); break;
            case S.BattleActionType.Inquartata: ProtoWriter.WriteInt32(14, writer); break;
            // DoubletSecondPart is written as 17, so this table never produces 15 or 16.
            case S.BattleActionType.DoubletSecondPart: ProtoWriter.WriteInt32(17, writer); break;
            case S.BattleActionType.JumpForward: ProtoWriter.WriteInt32(18, writer); break;
            case S.BattleActionType.JumpBackward: ProtoWriter.WriteInt32(19, writer); break;
            case S.BattleActionType.ParryStepBack: ProtoWriter.WriteInt32(20, writer); break;
            case S.BattleActionType.SideStep: ProtoWriter.WriteInt32(21, writer); break;
            case S.BattleActionType.VoltMastered: ProtoWriter.WriteInt32(22, writer); break;
            case S.BattleActionType.RemiseMastered: ProtoWriter.WriteInt32(23, writer); break;
            case S.BattleActionType.FeintMastered: ProtoWriter.WriteInt32(24, writer); break;
            case S.BattleActionType.CounterTempMastered: ProtoWriter.WriteInt32(25, writer); break;
            case S.BattleActionType.LungeMastered: ProtoWriter.WriteInt32(26, writer); break;
            case S.BattleActionType.JabMastered: ProtoWriter.WriteInt32(27, writer); break;
            case S.BattleActionType.DoubletMastered: ProtoWriter.WriteInt32(28, writer); break;
            case S.BattleActionType.BeatMastered: ProtoWriter.WriteInt32(29, writer); break;
            case S.BattleActionType.ParryMastered: ProtoWriter.WriteInt32(30, writer); break;
            case S.BattleActionType.CounterAttackMastered: ProtoWriter.WriteInt32(31, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes a BattleActionType from a single varint and ignores the value parameter. The mapping
    /// matches the field-1 code in Read(BattleActionState) and the field-2 code in
    /// Read(BattleProtocolRecord).
    /// </summary>
    private static S.BattleActionType Read(S.BattleActionType value, ProtoReader reader)
    {
        S.BattleActionType result = default;
        // For example, 22 gives VoltMastered. A value of 15 or 16, a negative value, or any number
        // above 31 throws.
        int unknown = reader.ReadInt32();
        switch (unknown)
        {
            case 0: result = S.BattleActionType.Null; break;
            case 1: result = S.BattleActionType.Jab; break;
            case 2: result = S.BattleActionType.Feint; break;
            case 3: result = S.BattleActionType.Parry; break;
            case 4: result = S.BattleActionType.AttackJump; break;
            case 5: result = S.BattleActionType.CounterAttack; break;
            case 6: result = S.BattleActionType.Second; break;
            case 7: result = S.BattleActionType.Doublet; break;
            case 8: result = S.BattleActionType.Lunge; break;
            case 9: result = S.BattleActionType.Beat; break;
            case 10: result = S.BattleActionType.Remise; break;
            case 11: result = S.BattleActionType.CounterTemp; break;
            case 12: result = S.BattleActionType.Volt; break;
            case 13: result = S.BattleActionType.WeaponGame; break;
            case 14: result = S.BattleActionType.Inquartata; break;
            case 17: result = S.BattleActionType.DoubletSecondPart; break;
            case 18: result = S.BattleActionType.JumpForward; break;
            case 19: result = S.BattleActionType.JumpBackward; break;
            case 20: result = S.BattleActionType.ParryStepBack; break;
            case 21: result = S.BattleActionType.SideStep; break;
            case 22: result = S.BattleActionType.VoltMastered; break;
            case 23: result = S.BattleActionType.RemiseMastered; break;
            case 24: result = S.BattleActionType.FeintMastered; break;
            case 25: result = S.BattleActionType.CounterTempMastered; break;
            case 26: result = S.BattleActionType.LungeMastered; break;
            case 27: result = S.BattleActionType.JabMastered; break;
            case 28: result = S.BattleActionType.DoubletMastered; break;
            case 29: result = S.BattleActionType.BeatMastered; break;
            case 30: result = S.BattleActionType.ParryMastered; break;
            case 31: result = S.BattleActionType.CounterAttackMastered; break;
            default: reader.ThrowEnumException(typeof(S.BattleActionType), unknown); break;
        }
        return result;
    }
    /// <summary>
    /// Writes a BattleProtocol as repeated field 1, with each record framed as a length-delimited
    /// sub-message, followed by any extension data captured when it was read.
    /// </summary>
    private static void Write(S.BattleProtocol obj, ProtoWriter writer)
    {
        // Only the exact BattleProtocol type is accepted, and a derived instance is rejected
        // through ThrowUnexpectedSubtype. obj must be non-null, because GetType is called on it.
        if (obj.GetType() != typeof(S.BattleProtocol)) ThrowUnexpectedSubtype(typeof(S.BattleProtocol), obj.GetType());
        // Records are written only when the property holds a List<BattleProtocolRecord>. When it
        // is null, no field-1 entries are written.
        if (obj.Records is List<S.BattleProtocolRecord> list) for (global::System.Int32 i = 0; i < list.Count; i++)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The token from StartSubItem must be handed to EndSubItem after the record's fields,
            // so that each record is framed with its own length. The two calls must stay paired
            // around Write(record).
            var tok = ProtoWriter.StartSubItem(list[i], writer);
            Write(list[i], writer);
            ProtoWriter.EndSubItem(tok, writer);
        }
        // Appends the unknown fields kept by Read(BattleProtocol), so they survive a
        // read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a BattleProtocol, creating it lazily as the other readers do. Each field-1 occurrence
    /// is one BattleProtocolRecord sub-message, and other fields go to extension data.
    /// </summary>
    private static S.BattleProtocol Read(S.BattleProtocol obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocol(), reader);
                    // Records are added to arr, which is the object's existing Records list when
                    // it has one. Reading into a passed-in obj therefore appends to its records
                    // rather than replacing them.
                    var arr = obj.Records ?? new List<S.BattleProtocolRecord>();
                    // Keeps the current field number (1) so that the inner loop can recognise the
                    // next header belonging to the same repeated field.
                    var strlst = reader.FieldNumber;
                    // Each record is length-delimited. StartSubItem limits the reader to that
                    // record's bytes, and the nested Read stops at the record's end because
                    // ReadFieldHeader then returns 0.
                    var tok = ProtoReader.StartSubItem(reader);
                    // Passing null makes Read(BattleProtocolRecord) create a fresh record for each
                    // entry.
                    arr.Add(Read((S.BattleProtocolRecord)null, reader));
                    ProtoReader.EndSubItem(tok, reader);
                    // TryReadFieldHeader consumes the next header only if it carries this field
                    // number, so a run of consecutive records is read here. When a different field
                    // follows, its header is left for the outer loop. For example, three field-1
                    // records followed by field 7 give one read above, two passes of this loop,
                    // and then field 7 going to the default case.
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
        // An empty message yields a new BattleProtocol with no records read.
        if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocol(), reader);
        return obj;
    }
    /// <summary>
    /// Writes one BattleProtocolRecord with five fields: Distance (1, fixed32 float), Action (2,
    /// varint), Result (3, varint), Timestamp (4, fixed32 float) and IsBaseRule (5, varint bool).
    /// Each field equal to 0, Null, ActionResultNull, 0 or false respectively is omitted, so an
    /// all-default record writes nothing except extension data.
    /// </summary>
    private static void Write(S.BattleProtocolRecord obj, ProtoWriter writer)
    {
        // As in the protocol writer, only the exact record type is accepted, and obj must be
        // non-null.
        if (obj.GetType() != typeof(S.BattleProtocolRecord)) ThrowUnexpectedSubtype(typeof(S.BattleProtocolRecord), obj.GetType());
        switch (obj.Distance)
        {
            case 0: break;
            default:
                // For example, Distance 2.5 produces tag byte 0x0D (field 1 shifted left by 3, OR
                // wire type 5), followed by the four little-endian bytes of the float.
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.Distance, writer);
                break;
        }
        // Action is emitted only when it is not Null. For example, Jab writes tag 0x10 and then
        // varint 1.
        switch (obj.Action)
        {
            case S.BattleActionType.Null: break;
            default:
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // Uses the same number table as Write(BattleActionType). An undefined value throws
                // after the field-2 header has already been written.
                switch (obj.Action)
                {
                    case S.BattleActionType.Null: ProtoWriter.WriteInt32(0, writer); break;
                    case S.BattleActionType.Jab: ProtoWriter.WriteInt32(1, writer); break;
                    case S.BattleActionType.Feint: ProtoWriter.WriteInt32(2, writer); break;
                    case S.BattleActionType.Parry: ProtoWriter.WriteInt32(3, writer); break;
                    case S.BattleActionType.AttackJump: ProtoWriter.WriteInt32(4, writer); break;
                    case S.BattleActionType.CounterAttack: ProtoWriter.WriteInt32(5, writer); break;
                    case S.BattleActionType.Second: ProtoWriter.WriteInt32(6, writer); break;
                    case S.BattleActionType.Doublet: ProtoWriter.WriteInt32(7, writer); break;
                    case S.BattleActionType.Lunge: ProtoWriter.WriteInt32(8, writer); break;
                    case S.BattleActionType.Beat: ProtoWriter.WriteInt32(9, writer); break;
                    case S.BattleActionType.Remise: ProtoWriter.WriteInt32(10, writer); break;
                    case S.BattleActionType.CounterTemp: ProtoWriter.WriteInt32(11, writer); break;
                    case S.BattleActionType.Volt: ProtoWriter.WriteInt32(12, writer); break;
                    case S.BattleActionType.WeaponGame: ProtoWriter.WriteInt32(13, writer); break;
                    case S.BattleActionType.Inquartata: ProtoWriter.WriteInt32(14, writer); break;
                    case S.BattleActionType.DoubletSecondPart: ProtoWriter.WriteInt32(17, writer); break;
                    case S.BattleActionType.JumpForward: ProtoWriter.WriteInt32(18, writer); break;
                    case S.BattleActionType.JumpBackward: ProtoWriter.WriteInt32(19, writer); break;
                    case S.BattleActionType.ParryStepBack: ProtoWriter.WriteInt32(20, writer); break;
                    case S.BattleActionType.SideStep: ProtoWriter.WriteInt32(21, writer); break;
                    case S.BattleActionType.VoltMastered: ProtoWriter.WriteInt32(22, writer); break;
                    case S.BattleActionType.RemiseMastered: ProtoWriter.WriteInt32(23, writer); break;
                    case S.BattleActionType.FeintMastered: ProtoWriter.WriteInt32(24, writer); break;
                    case S.BattleActionType.CounterTempMastered: ProtoWriter.WriteInt32(25, writer); break;
                    case S.BattleActionType.LungeMastered: ProtoWriter.WriteInt32(26, writer); break;
                    case S.BattleActionType.JabMastered: ProtoWriter.WriteInt32(27, writer); break;
                    case S.BattleActionType.DoubletMastered: ProtoWriter.WriteInt32(28, writer); break;
                    case S.BattleActionType.BeatMastered: ProtoWriter.WriteInt32(29, writer); break;
                    case S.BattleActionType.ParryMastered: ProtoWriter.WriteInt32(30, writer); break;
                    case S.BattleActionType.CounterAttackMastered: ProtoWriter.WriteInt32(31, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, obj.Action); break;
                }
                break;
        }
        // Result is emitted only when it is not ActionResultNull, as 1 for Hit, 2 for Miss, 3 for
        // Blocked and 4 for TakeHit under field 3.
        switch (obj.Result)
        {
            case S.BattleProtocolRecordResult.ActionResultNull: break;
            default:
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                switch (obj.Result)
                {
                    case S.BattleProtocolRecordResult.ActionResultNull: ProtoWriter.WriteInt32(0, writer); break;
                    case S.BattleProtocolRecordResult.ActionResultHit: ProtoWriter.WriteInt32(1, writer); break;
                    case S.BattleProtocolRecordResult.ActionResultMiss: ProtoWriter.WriteInt32(2, writer); break;
                    case S.BattleProtocolRecordResult.ActionResultBlocked: ProtoWriter.WriteInt32(3, writer); break;
                    case S.BattleProtocolRecordResult.ActionResultTakeHit: ProtoWriter.WriteInt32(4, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, obj.Result); break;
                }
                break;
        }
        // Timestamp is written as a raw 4-byte float under field 4 and skipped when it equals 0.
        switch (obj.Timestamp)
        {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.Timestamp, writer);
                break;
        }
        // IsBaseRule is written only when true, so the output carries either field 5 with value
        // true or nothing.
        switch (obj.IsBaseRule)
        {
            case false: break;
            default:
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.IsBaseRule, writer);
                break;
        }
        // Unknown fields captured by Read(BattleProtocolRecord) are written last, after the known
        // fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads one record, usually inside a sub-item opened by Read(BattleProtocol). Fields missing
    /// from the input are not assigned, so those properties keep whatever the instance already
    /// holds.
    /// </summary>
    private static S.BattleProtocolRecord Read(S.BattleProtocolRecord obj, ProtoReader reader)
    {
        // The decoded enum values are staged here and reach the properties only after a recognised
        // wire number.
        S.BattleActionType val2 = default;
        S.BattleProtocolRecordResult val = default;
        int fieldNumber;
        // Fields may arrive in any order and may repeat. Each case overwrites its property, so the
        // last occurrence of a scalar field wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
                    // ReadSingle reads the 4-byte fixed32 value that WriteSingle produced for
                    // field 1.
                    obj.Distance = reader.ReadSingle();
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
                    // Uses the same table as Read(BattleActionType): for example, 5 becomes
                    // CounterAttack, while 15, 16 and numbers above 31 throw.
                    int actionValue = reader.ReadInt32();
                    switch (actionValue)
                    {
                        case 0: val2 = S.BattleActionType.Null; break;
                        case 1: val2 = S.BattleActionType.Jab; break;
                        case 2: val2 = S.BattleActionType.Feint; break;
                        case 3: val2 = S.BattleActionType.Parry; break;
                        case 4: val2 = S.BattleActionType.AttackJump; break;
                        case 5: val2 = S.BattleActionType.CounterAttack; break;
                        case 6: val2 = S.BattleActionType.Second; break;
                        case 7: val2 = S.BattleActionType.Doublet; break;
                        case 8: val2 = S.BattleActionType.Lunge; break;
                        case 9: val2 = S.BattleActionType.Beat; break;
                        case 10: val2 = S.BattleActionType.Remise; break;
                        case 11: val2 = S.BattleActionType.CounterTemp; break;
                        case 12: val2 = S.BattleActionType.Volt; break;
                        case 13: val2 = S.BattleActionType.WeaponGame; break;
                        case 14: val2 = S.BattleActionType.Inquartata; break;
                        case 17: val2 = S.BattleActionType.DoubletSecondPart; break;
                        case 18: val2 = S.BattleActionType.JumpForward; break;
                        case 19: val2 = S.BattleActionType.JumpBackward; break;
                        case 20: val2 = S.BattleActionType.ParryStepBack; break;
                        case 21: val2 = S.BattleActionType.SideStep; break;
                        case 22: val2 = S.BattleActionType.VoltMastered; break;
                        case 23: val2 = S.BattleActionType.RemiseMastered; break;
                        case 24: val2 = S.BattleActionType.FeintMastered; break;
                        case 25: val2 = S.BattleActionType.CounterTempMastered; break;
                        case 26: val2 = S.BattleActionType.LungeMastered; break;
                        case 27: val2 = S.BattleActionType.JabMastered; break;
                        case 28: val2 = S.BattleActionType.DoubletMastered; break;
                        case 29: val2 = S.BattleActionType.BeatMastered; break;
                        case 30: val2 = S.BattleActionType.ParryMastered; break;
                        case 31: val2 = S.BattleActionType.CounterAttackMastered; break;
                        default: reader.ThrowEnumException(typeof(S.BattleActionType), actionValue); break;
                    }
                    obj.Action = val2;
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
                    // For example, 3 becomes ActionResultBlocked. Any number outside 0 to 4 throws
                    // and leaves Result unchanged.
                    int resultValue = reader.ReadInt32();
                    switch (resultValue)
                    {
                        case 0: val = S.BattleProtocolRecordResult.ActionResultNull; break;
                        case 1: val = S.BattleProtocolRecordResult.ActionResultHit; break;
                        case 2: val = S.BattleProtocolRecordResult.ActionResultMiss; break;
                        case 3: val = S.BattleProtocolRecordResult.ActionResultBlocked; break;
                        case 4: val = S.BattleProtocolRecordResult.ActionResultTakeHit; break;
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
                // Numbers other than 1 to 5 are stored as extension data on obj, which
                // Write(BattleProtocolRecord) appends back on output.
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty sub-message yields a fresh record with no properties assigned.
        if (obj == null) ProtoReader.NoteObject(obj = new S.BattleProtocolRecord(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a BattleProtocolRecordResult as a one-field message: field 1 as a varint, from 0 for
    /// ActionResultNull to 4 for ActionResultTakeHit. Unlike the record writer, this writes
    /// ActionResultNull as an explicit 0 instead of omitting it.
    /// </summary>
    private static void Write(S.BattleProtocolRecordResult value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case S.BattleProtocolRecordResult.ActionResultNull: ProtoWriter.WriteInt32(0, writer); break;
            case S.BattleProtocolRecordResult.ActionResultHit: ProtoWriter.WriteInt32(1, writer); break;
            case S.BattleProtocolRecordResult.ActionResultMiss: ProtoWriter.WriteInt32(2, writer); break;
            case S.BattleProtocolRecordResult.ActionResultBlocked: ProtoWriter.WriteInt32(3, writer); break;
            case S.BattleProtocolRecordResult.ActionResultTakeHit: ProtoWriter.WriteInt32(4, writer); break;
            // An undefined value throws after the field-1 header has already been written.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
}

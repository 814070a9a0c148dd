/*
 * Serializes a handful of protobuf-net message types and enums from namespace S by hand, as part
 * of the UserProfileSerializer type model. For each message type, a Write emits only the fields
 * that differ from their defaults, each preceded by a field header, and then appends any stored
 * extension data. The matching Read loops over field headers until the reader reports none are
 * left. It creates the instance on first need and keeps unknown fields as extension data. Enum
 * routines move a raw int32, and each Write and Read must agree on field numbers and wire types.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UserProfileSerializer : TypeModel
{
    /// <summary>
    /// Decodes a BattleProtocolRecordResult whose field header the caller has already consumed, so
    /// it reads only the int32 payload. Each of the five listed tokens maps back to its matching
    /// member.
    /// </summary>
    private static global::S.BattleProtocolRecordResult Read(global::S.BattleProtocolRecordResult value, global::ProtoBuf.ProtoReader source)
    {
        int token = source.ReadInt32();
        switch (token)
        {
            case (int)global::S.BattleProtocolRecordResult.ActionResultNull: return global::S.BattleProtocolRecordResult.ActionResultNull;
            case (int)global::S.BattleProtocolRecordResult.ActionResultHit: return global::S.BattleProtocolRecordResult.ActionResultHit;
            case (int)global::S.BattleProtocolRecordResult.ActionResultMiss: return global::S.BattleProtocolRecordResult.ActionResultMiss;
            case (int)global::S.BattleProtocolRecordResult.ActionResultBlocked: return global::S.BattleProtocolRecordResult.ActionResultBlocked;
            case (int)global::S.BattleProtocolRecordResult.ActionResultTakeHit: return global::S.BattleProtocolRecordResult.ActionResultTakeHit;
        }
        // Any token outside the five cases, for example 99, goes to ThrowEnumException instead of
        // being cast through. The method still needs a return value after that call, so it hands
        // back the incoming value.
        source.ThrowEnumException(typeof(global::S.BattleProtocolRecordResult), token);
        return value;
    }

    /// <summary>
    /// Writes a BlockerState as message fields 1 and 2. A derived instance is rejected up front,
    /// because only the base type's fields would be written and the subtype's own data would
    /// silently vanish.
    /// </summary>
    private static void Write(global::S.BlockerState value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::S.BlockerState)) ThrowUnexpectedSubtype(typeof(global::S.BlockerState), value.GetType());
        {
            string tmp = value.BlockerId;
            // Null and empty strings are both skipped, so a reader that finds no field 1 leaves
            // BlockerId as the constructor set it. Neither case can be told apart after a round
            // trip.
            if (tmp != null && tmp != "")
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            bool tmp = value.IsActivated;
            // False is never written. Only true puts a field-2 header and a one-byte varint on the
            // wire.
            if (tmp != default(bool))
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
        // Replays the unknown fields that Read stored through AppendExtensionData. Field numbers
        // this code doesn't handle therefore survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a BlockerState into value. When the caller passes an existing instance, fields present
    /// in the stream overwrite it and absent fields keep their current contents.
    /// </summary>
    private static global::S.BlockerState Read(global::S.BlockerState value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 when the message ends, which stops the loop. Fields may arrive
        // in any order, and a repeated field number simply assigns again, so the last one wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives and is registered
                    // with the reader through NoteObject straight away. Every later case repeats
                    // this guard, because any case may be the first one reached.
                    if (value == null) { value = new global::S.BlockerState(); ProtoReader.NoteObject(value, source); }
                    {
                        string tmp = source.ReadString();
                        // Assignment is skipped when ReadString yields null, so BlockerId keeps
                        // its prior value in that case.
                        if (tmp != null) value.BlockerId = tmp;
                    }
                    continue;
                case 2:
                    if (value == null) { value = new global::S.BlockerState(); ProtoReader.NoteObject(value, source); }
                    value.IsActivated = source.ReadBoolean();
                    continue;
                default:
                    if (value == null) { value = new global::S.BlockerState(); ProtoReader.NoteObject(value, source); }
                    // Unrecognised field numbers are stored on the object instead of being
                    // dropped, and Write later emits them again.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty message, with no fields at all, still yields a fresh registered instance rather
        // than null.
        if (value == null) { value = new global::S.BlockerState(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Unlike the message writers, this enum writer emits its own field header, always field 1 as a
    /// varint. It accepts only InBattle and AfterBuy. The header goes out before the value is
    /// checked, so a rejected value fails after the header has been written.
    /// </summary>
    private static void Write(global::S.BonusCardShowPlace value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case global::S.BonusCardShowPlace.InBattle:
                ProtoWriter.WriteInt32((int)value, dest);
                break;
            case global::S.BonusCardShowPlace.AfterBuy:
                ProtoWriter.WriteInt32((int)value, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Counterpart of the writer above. It reads only the int32 payload and maps tokens back
    /// through the two known members, throwing for anything else.
    /// </summary>
    private static global::S.BonusCardShowPlace Read(global::S.BonusCardShowPlace value, ProtoReader source)
    {
        int token = source.ReadInt32();
        switch (token)
        {
            case (int)global::S.BonusCardShowPlace.InBattle: return global::S.BonusCardShowPlace.InBattle;
            case (int)global::S.BonusCardShowPlace.AfterBuy: return global::S.BonusCardShowPlace.AfterBuy;
        }
        source.ThrowEnumException(typeof(global::S.BonusCardShowPlace), token);
        return value;
    }

    /// <summary>
    /// Writes a BotStats as four optional floats, fields 1 through 4. Fixed32 means each present
    /// value costs a one-byte header plus exactly four bytes.
    /// </summary>
    private static void Write(global::S.BotStats value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::S.BotStats)) ThrowUnexpectedSubtype(typeof(global::S.BotStats), value.GetType());
        {
            float tmp = value.Energy;
            // The comparison against 0f also treats -0f as equal, so negative zero is omitted and
            // reads back as whatever the constructor set. NaN compares unequal to zero and is
            // therefore written.
            if (tmp != default(float))
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        {
            float tmp = value.Protection;
            if (tmp != default(float))
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        {
            float tmp = value.Attack;
            if (tmp != default(float))
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        {
            float tmp = value.Power;
            if (tmp != default(float))
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads BotStats fields 1 to 4 as four-byte floats into the properties of the same order. Any
    /// other field number becomes extension data.
    /// </summary>
    private static global::S.BotStats Read(global::S.BotStats value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new global::S.BotStats(); ProtoReader.NoteObject(value, source); }
                    value.Energy = source.ReadSingle();
                    continue;
                case 2:
                    if (value == null) { value = new global::S.BotStats(); ProtoReader.NoteObject(value, source); }
                    value.Protection = source.ReadSingle();
                    continue;
                case 3:
                    if (value == null) { value = new global::S.BotStats(); ProtoReader.NoteObject(value, source); }
                    value.Attack = source.ReadSingle();
                    continue;
                case 4:
                    if (value == null) { value = new global::S.BotStats(); ProtoReader.NoteObject(value, source); }
                    value.Power = source.ReadSingle();
                    continue;
                default:
                    if (value == null) { value = new global::S.BotStats(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) { value = new global::S.BotStats(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a BuyCardsPackage, whose only known field is PackageId as field 1. It is omitted when
    /// null or empty.
    /// </summary>
    private static void Write(global::S.BuyCardsPackage value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::S.BuyCardsPackage)) ThrowUnexpectedSubtype(typeof(global::S.BuyCardsPackage), value.GetType());
        {
            string tmp = value.PackageId;
            if (tmp != null && tmp != "")
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads field 1 into PackageId when ReadString gives a non-null result. Every other field is
    /// kept as extension data.
    /// </summary>
    private static global::S.BuyCardsPackage Read(global::S.BuyCardsPackage value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new global::S.BuyCardsPackage(); ProtoReader.NoteObject(value, source); }
                    {
                        string tmp = source.ReadString();
                        if (tmp != null) value.PackageId = tmp;
                    }
                    continue;
                default:
                    if (value == null) { value = new global::S.BuyCardsPackage(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) { value = new global::S.BuyCardsPackage(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes CampaignCameraType as field 1. Only the Regular and Training members pass; any other
    /// value cast into the enum throws after the header has been written.
    /// </summary>
    private static void Write(global::S.CampaignCameraType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case global::S.CampaignCameraType.CampaignCameraTypeRegular:
                ProtoWriter.WriteInt32((int)value, dest);
                break;
            case global::S.CampaignCameraType.CampaignCameraTypeTraining:
                ProtoWriter.WriteInt32((int)value, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Decodes the two known CampaignCameraType tokens and rejects every other int32.
    /// </summary>
    private static global::S.CampaignCameraType Read(global::S.CampaignCameraType value, ProtoReader source)
    {
        int token = source.ReadInt32();
        switch (token)
        {
            case (int)global::S.CampaignCameraType.CampaignCameraTypeRegular: return global::S.CampaignCameraType.CampaignCameraTypeRegular;
            case (int)global::S.CampaignCameraType.CampaignCameraTypeTraining: return global::S.CampaignCameraType.CampaignCameraTypeTraining;
        }
        source.ThrowEnumException(typeof(global::S.CampaignCameraType), token);
        return value;
    }
    /// <summary>
    /// Unlike the other enum writers, which use a case list, this one validates CampaignEventType
    /// with a range check. Every int from 0 to 23 inclusive is written, whether or not the enum
    /// declares a name for it; 23 passes, while 24 or -1 throws.
    /// </summary>
    private static void Write(global::S.CampaignEventType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        int token = (int)value;
        if (token >= 0 && token <= 23)
            ProtoWriter.WriteInt32(token, dest);
        else
            ProtoWriter.ThrowEnumException(dest, value);
    }
    /// <summary>
    /// Applies the same 0..23 range as the writer and casts the token directly. A value written by
    /// the writer therefore always reads back unchanged.
    /// </summary>
    private static global::S.CampaignEventType Read(global::S.CampaignEventType value, ProtoReader source)
    {
        int token = source.ReadInt32();
        if (token >= 0 && token <= 23) return (global::S.CampaignEventType)token;
        source.ThrowEnumException(typeof(global::S.CampaignEventType), token);
        return value;
    }

    /// <summary>
    /// Writes a CampaignEventWeight as an event type in field 1 and a float weight in field 2.
    /// </summary>
    private static void Write(global::S.CampaignEventWeight value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::S.CampaignEventWeight)) ThrowUnexpectedSubtype(typeof(global::S.CampaignEventWeight), value.GetType());
        {
            global::S.CampaignEventType tmp = value.EventType;
            // The event type whose int value is 0 equals default and is never written. Reading
            // then leaves EventType at the constructor's value.
            if (tmp != default(global::S.CampaignEventType))
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                int token = (int)tmp;
                // Repeats the 0..23 range check from Write(CampaignEventType) inline, so both
                // paths accept exactly the same tokens.
                if (token >= 0 && token <= 23)
                    ProtoWriter.WriteInt32(token, dest);
                else
                    ProtoWriter.ThrowEnumException(dest, tmp);
            }
        }
        {
            float tmp = value.Weight;
            if (tmp != default(float))
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    private static global::S.CampaignEventWeight Read(global::S.CampaignEventWeight value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new global::S.CampaignEventWeight(); ProtoReader.NoteObject(value, source); }
                    {
                        // Inline copy of the range check in Read(CampaignEventType). A token such
                        // as 30 throws rather than being stored.
                        int token = source.ReadInt32();
                        if (token >= 0 && token <= 23)
                            value.EventType = (global::S.CampaignEventType)token;
                        else
                            source.ThrowEnumException(typeof(global::S.CampaignEventType), token);
                    }
                    continue;
                case 2:
                    if (value == null) { value = new global::S.CampaignEventWeight(); ProtoReader.NoteObject(value, source); }
                    value.Weight = source.ReadSingle();
                    continue;
                default:
                    if (value == null) { value = new global::S.CampaignEventWeight(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) { value = new global::S.CampaignEventWeight(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a CampaignLevelState using field numbers 1, 5, 6, 9, 10 and 11. These numbers must
    /// stay as they are for existing data to decode; numbers not listed here end up in extension
    /// data on read.
    /// </summary>
    private static void Write(global::S.CampaignLevelState value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::S.CampaignLevelState)) ThrowUnexpectedSubtype(typeof(global::S.CampaignLevelState), value.GetType());
        {
            string tmp = value.Id;
            if (tmp != null && tmp != "")
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            string tmp = value.OldId;
            if (tmp != null && tmp != "")
            {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            int tmp = value.OldPrizeExp;
            if (tmp != default(int))
            {
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            global::S.EventState tmp = value.EventState;
            // Unlike the other fields, this one is compared with Locked rather than default(). A
            // Locked state is therefore never written, and on read an absent field 9 leaves
            // EventState as the constructor set it.
            if (tmp != global::S.EventState.Locked)
            {
                ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                // Once the state is past the Locked filter, only Opened and Passed are expected to
                // arrive here. Any other value cast into EventState throws after the header for
                // field 9 has gone out.
                switch (tmp)
                {
                    case global::S.EventState.Locked:
                        ProtoWriter.WriteInt32((int)tmp, dest);
                        break;
                    case global::S.EventState.Opened:
                        ProtoWriter.WriteInt32((int)tmp, dest);
                        break;
                    case global::S.EventState.Passed:
                        ProtoWriter.WriteInt32((int)tmp, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, tmp);
                        break;
                }
            }
        }
        {
            // A zero value for CurrenLevel, like a zero PassedCounter below, is skipped and costs
            // no bytes.
            int tmp = value.CurrenLevel;
            if (tmp != default(int))
            {
                ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            int tmp = value.PassedCounter;
            if (tmp != default(int))
            {
                ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a CampaignLevelState, merging into value when the caller supplies one. Each case
    /// creates and registers the instance first, because the stream may start with any field.
    /// </summary>
    private static global::S.CampaignLevelState Read(global::S.CampaignLevelState value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { value = new global::S.CampaignLevelState(); ProtoReader.NoteObject(value, source); }
                    {
                        string tmp = source.ReadString();
                        if (tmp != null) value.Id = tmp;
                    }
                    continue;
                case 5:
                    if (value == null) { value = new global::S.CampaignLevelState(); ProtoReader.NoteObject(value, source); }
                    {
                        string tmp = source.ReadString();
                        if (tmp != null) value.OldId = tmp;
                    }
                    continue;
                case 6:
                    if (value == null) { value = new global::S.CampaignLevelState(); ProtoReader.NoteObject(value, source); }
                    value.OldPrizeExp = source.ReadInt32();
                    continue;
                case 9:
                    if (value == null) { value = new global::S.CampaignLevelState(); ProtoReader.NoteObject(value, source); }
                    {
                        // The EventState token is matched against the three known members. Any
                        // other number, for example 7, goes to ThrowEnumException and EventState
                        // is left untouched.
                        int token = source.ReadInt32();
                        switch (token)
                        {
                            case (int)global::S.EventState.Locked: value.EventState = global::S.EventState.Locked; break;
                            case (int)global::S.EventState.Opened: value.EventState = global::S.EventState.Opened; break;
                            case (int)global::S.EventState.Passed: value.EventState = global::S.EventState.Passed; break;
                            default: source.ThrowEnumException(typeof(global::S.EventState), token); break;
                        }
                    }
                    continue;
                case 10:
                    if (value == null) { value = new global::S.CampaignLevelState(); ProtoReader.NoteObject(value, source); }
                    value.CurrenLevel = source.ReadInt32();
                    continue;
                case 11:
                    if (value == null) { value = new global::S.CampaignLevelState(); ProtoReader.NoteObject(value, source); }
                    value.PassedCounter = source.ReadInt32();
                    continue;
                default:
                    if (value == null) { value = new global::S.CampaignLevelState(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Reaching here with value still null means the message had no fields. A new instance is
        // returned so callers never receive null from this path.
        if (value == null) { value = new global::S.CampaignLevelState(); ProtoReader.NoteObject(value, source); }
        return value;
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006

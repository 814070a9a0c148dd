/*
 * Converts a set of command message objects to and from the protocol-buffers wire format by hand,
 * with one static Write and one static Read for each message type. Each Write insists on the exact
 * declared type and emits only fields that differ from their default value. It then re-emits any
 * unknown fields kept on the object. Each Read loops over field headers, creating the target
 * object the first time it is needed, and parks unrecognized fields as extension data so that a
 * later Write sends them back out. The same field numbers and wire types must stay in step between
 * each pair, or data written by one side is misread by the other.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UserProfileSerializer : TypeModel
{
    /// <summary>
    /// Serializes the single Counter field as field 1, a varint; obj must be non-null because
    /// GetType is called on it before anything is written.
    /// </summary>
    private static void Write(S.CommandRegisterSuperFastAttack obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        // Rejects subclasses, because this writer knows only the fields of the exact type and
        // would silently drop a subtype's extra data.
        if (actualType != typeof(S.CommandRegisterSuperFastAttack)) TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandRegisterSuperFastAttack), actualType);
        int val;
        val = obj.Counter;
        // Zero is skipped, so Counter 0 puts no bytes on the wire, while Counter 5 writes tag
        // (1<<3)|0 = 0x08 followed by varint 0x05.
        if (val != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val, dest); }
        // Writes back fields that an earlier Read did not recognize and stored on obj, so unknown
        // data survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges fields from source into obj, or into a new instance when obj is null, and always
    /// returns a non-null object; fields absent from the stream keep their current values.
    /// </summary>
    private static S.CommandRegisterSuperFastAttack Read(S.CommandRegisterSuperFastAttack obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields a positive field number for each field and zero or less at the
        // end of the message, which ends the loop.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                // The object is created lazily and handed to NoteObject right after construction,
                // before any field is set on it.
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRegisterSuperFastAttack(), source);
                int colVal = source.ReadInt32();
                obj.Counter = colVal;
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRegisterSuperFastAttack(), source);
                // Any field number other than 1 is stored on obj as extension data instead of
                // being discarded, which is what Write's AppendExtensionData later replays.
                source.AppendExtensionData(obj);
                break;
            }
        }
        // An empty message still produces a fresh instance here, so callers never get null back.
        if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRegisterSuperFastAttack(), source);
        return obj;
        }
    /// <summary>
    /// Writes Name as field 1, Country as field 2 (both length-delimited strings) and
    /// SetHomeCountry as field 3, a varint bool, in ascending field order.
    /// </summary>
    private static void Write(S.CommandRegistration obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        if (actualType != typeof(S.CommandRegistration)) TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandRegistration), actualType);
        string val;
        val = obj.Name;
        // Both null and "" are left out, so a reader cannot tell them apart; a non-empty Country
        // gets tag (2<<3)|2 = 0x12 followed by the UTF-8 byte length and the bytes.
        if (val != null && val != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(val, dest); }
        val = obj.Country;
        if (val != null && val != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(val, dest); }
        bool valb;
        valb = obj.SetHomeCountry;
        // Only true is written, as tag (3<<3)|0 = 0x18 then 0x01; false leaves the field out
        // entirely.
        if (valb != default(bool)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(valb, dest); }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields 1 to 3 in whatever order they arrive; a repeated field number overwrites the
    /// earlier value, so the last occurrence wins.
    /// </summary>
    private static S.CommandRegistration Read(S.CommandRegistration obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRegistration(), source);
                string colVal = source.ReadString();
                // A null result never overwrites an existing Name, so merging into a populated
                // object keeps its value in that case.
                if (colVal != null) obj.Name = colVal;
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRegistration(), source);
                colVal = source.ReadString();
                if (colVal != null) obj.Country = colVal;
                break;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRegistration(), source);
                // SetHomeCountry is assigned whenever field 3 is present, including an explicit
                // false.
                bool colVal0 = source.ReadBoolean();
                obj.SetHomeCountry = colVal0;
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRegistration(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRegistration(), source);
        return obj;
        }
    /// <summary>
    /// Writes PlayerId as field 1; because WriteInt32 with a varint wire type sign-extends, a
    /// negative id takes ten bytes on the wire under the protocol-buffers encoding.
    /// </summary>
    private static void Write(S.CommandRememberDuelOpponent obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        if (actualType != typeof(S.CommandRememberDuelOpponent)) TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandRememberDuelOpponent), actualType);
        int val;
        val = obj.PlayerId;
        if (val != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val, dest); }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same merge pattern as the other readers, with field 1 read back into PlayerId.
    /// </summary>
    private static S.CommandRememberDuelOpponent Read(S.CommandRememberDuelOpponent obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRememberDuelOpponent(), source);
                int colVal = source.ReadInt32();
                obj.PlayerId = colVal;
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRememberDuelOpponent(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRememberDuelOpponent(), source);
        return obj;
        }
    /// <summary>
    /// Writes MissionId as field 1 when it is neither null nor empty.
    /// </summary>
    private static void Write(S.CommandRemoveClubMission obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        if (actualType != typeof(S.CommandRemoveClubMission)) TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandRemoveClubMission), actualType);
        string val;
        val = obj.MissionId;
        if (val != null && val != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(val, dest); }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 into MissionId, keeping the current value if the string read is null.
    /// </summary>
    private static S.CommandRemoveClubMission Read(S.CommandRemoveClubMission obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRemoveClubMission(), source);
                string colVal = source.ReadString();
                if (colVal != null) obj.MissionId = colVal;
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRemoveClubMission(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRemoveClubMission(), source);
        return obj;
        }
    /// <summary>
    /// Writes the lower-case index field as field 1; index 0 is indistinguishable on the wire from
    /// an absent field.
    /// </summary>
    private static void Write(S.CommandRemoveNotificationToIndex obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        if (actualType != typeof(S.CommandRemoveNotificationToIndex)) TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandRemoveNotificationToIndex), actualType);
        int val;
        val = obj.index;
        if (val != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val, dest); }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 into index; when the field is absent, a freshly created object keeps its
    /// initial value.
    /// </summary>
    private static S.CommandRemoveNotificationToIndex Read(S.CommandRemoveNotificationToIndex obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRemoveNotificationToIndex(), source);
                int colVal = source.ReadInt32();
                obj.index = colVal;
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRemoveNotificationToIndex(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRemoveNotificationToIndex(), source);
        return obj;
        }
    /// <summary>
    /// Writes Id as field 1 under the same zero-is-omitted rule as the other int fields.
    /// </summary>
    private static void Write(S.CommandRemovePushNotification obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        if (actualType != typeof(S.CommandRemovePushNotification)) TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandRemovePushNotification), actualType);
        int val;
        val = obj.Id;
        if (val != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val, dest); }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 into Id; every other field is stored as extension data.
    /// </summary>
    private static S.CommandRemovePushNotification Read(S.CommandRemovePushNotification obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRemovePushNotification(), source);
                int colVal = source.ReadInt32();
                obj.Id = colVal;
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRemovePushNotification(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRemovePushNotification(), source);
        return obj;
        }
    /// <summary>
    /// Writes CurrentLevel as field 1 when it is neither null nor empty.
    /// </summary>
    private static void Write(S.CommandReplacePveEvent obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        if (actualType != typeof(S.CommandReplacePveEvent)) TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandReplacePveEvent), actualType);
        string val;
        val = obj.CurrentLevel;
        if (val != null && val != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(val, dest); }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 into CurrentLevel, guarding against a null string in the same way as the other
    /// string readers.
    /// </summary>
    private static S.CommandReplacePveEvent Read(S.CommandReplacePveEvent obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandReplacePveEvent(), source);
                string colVal = source.ReadString();
                if (colVal != null) obj.CurrentLevel = colVal;
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandReplacePveEvent(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.CommandReplacePveEvent(), source);
        return obj;
        }
    /// <summary>
    /// This message has no known fields, so only stored extension data, if any, is written.
    /// </summary>
    private static void Write(S.CommandRerollQuests obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        if (actualType != typeof(S.CommandRerollQuests)) TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandRerollQuests), actualType);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// With no case labels, every incoming field goes to extension data, and the object is still
    /// created when the stream is empty.
    /// </summary>
    private static S.CommandRerollQuests Read(S.CommandRerollQuests obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRerollQuests(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.CommandRerollQuests(), source);
        return obj;
        }
    /// <summary>
    /// Writes Tier as field 1 through an explicit member-to-number table and Step as field 2, so
    /// the wire numbers do not depend on the enum's underlying values.
    /// </summary>
    private static void Write(S.CommandResetCampaignStep obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        if (actualType != typeof(S.CommandResetCampaignStep)) TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandResetCampaignStep), actualType);
        S.CampaignTier val;
        val = obj.Tier;
        // A Tier equal to default(S.CampaignTier) is not written at all; any other member is
        // written as its table number, e.g. CampaignTierMP gives tag 0x08 then 0x1A (26).
        if (val != default(S.CampaignTier)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); switch(val) {
            case S.CampaignTier.CampaignTierA: ProtoWriter.WriteInt32(0, dest); break;
            case S.CampaignTier.CampaignTierB: ProtoWriter.WriteInt32(1, dest); break;
            case S.CampaignTier.CampaignTierC: ProtoWriter.WriteInt32(2, dest); break;
            case S.CampaignTier.CampaignTierD: ProtoWriter.WriteInt32(3, dest); break;
            case S.CampaignTier.CampaignTierE: ProtoWriter.WriteInt32(4, dest); break;
            case S.CampaignTier.CampaignTierF: ProtoWriter.WriteInt32(5, dest); break;
            case S.CampaignTier.CampaignTierG: ProtoWriter.WriteInt32(6, dest); break;
            case S.CampaignTier.CampaignTierH: ProtoWriter.WriteInt32(7, dest); break;
            case S.CampaignTier.CampaignTierI: ProtoWriter.WriteInt32(8, dest); break;
            case S.CampaignTier.CampaignTierJ: ProtoWriter.WriteInt32(9, dest); break;
            case S.CampaignTier.CampaignTierK: ProtoWriter.WriteInt32(10, dest); break;
            case S.CampaignTier.CampaignTierL: ProtoWriter.WriteInt32(11, dest); break;
            case S.CampaignTier.CampaignTierM: ProtoWriter.WriteInt32(12, dest); break;
            case S.CampaignTier.CampaignTierN: ProtoWriter.WriteInt32(13, dest); break;
            case S.CampaignTier.CampaignTierO: ProtoWriter.WriteInt32(14, dest); break;
            case S.CampaignTier.CampaignTierP: ProtoWriter.WriteInt32(15, dest); break;
            case S.CampaignTier.CampaignTierQ: ProtoWriter.WriteInt32(16, dest); break;
            case S.CampaignTier.CampaignTierR: ProtoWriter.WriteInt32(17, dest); break;
            case S.CampaignTier.CampaignTierS: ProtoWriter.WriteInt32(18, dest); break;
            case S.CampaignTier.CampaignTierT: ProtoWriter.WriteInt32(19, dest); break;
            case S.CampaignTier.CampaignTierU: ProtoWriter.WriteInt32(20, dest); break;
            case S.CampaignTier.CampaignTierV: ProtoWriter.WriteInt32(21, dest); break;
            case S.CampaignTier.CampaignTierW: ProtoWriter.WriteInt32(22, dest); break;
            case S.CampaignTier.CampaignTierX: ProtoWriter.WriteInt32(23, dest); break;
            case S.CampaignTier.CampaignTierY: ProtoWriter.WriteInt32(24, dest); break;
            case S.CampaignTier.CampaignTierZ: ProtoWriter.WriteInt32(25, dest); break;
            case S.CampaignTier.CampaignTierMP: ProtoWriter.WriteInt32(26, dest); break;
            case S.CampaignTier.CampaignTierHidden: ProtoWriter.WriteInt32(27, dest); break;
            case S.CampaignTier.MKTierA: ProtoWriter.WriteInt32(28, dest); break;
            case S.CampaignTier.MKTierB: ProtoWriter.WriteInt32(29, dest); break;
            case S.CampaignTier.MKTierC: ProtoWriter.WriteInt32(30, dest); break;
            // A value outside the 31 listed members cannot be encoded and is reported through
            // ThrowEnumException, after the field header has already been written.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
            } }
        int valv;
        valv = obj.Step;
        // Step is written only when non-zero, as tag (2<<3)|0 = 0x12 then its varint.
        if (valv != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(valv, dest); }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads Tier from field 1 and Step from field 2, mirroring Write's numbering exactly.
    /// </summary>
    private static S.CommandResetCampaignStep Read(S.CommandResetCampaignStep obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandResetCampaignStep(), source);
                S.CampaignTier colVal;
                int enumVal = source.ReadInt32();
                // Each wire number 0 to 30 maps back to the same member that Write maps to it, so
                // adding a member means adding it to both tables with the same number.
                switch(enumVal) {
                case 0: colVal = S.CampaignTier.CampaignTierA; break;
                case 1: colVal = S.CampaignTier.CampaignTierB; break;
                case 2: colVal = S.CampaignTier.CampaignTierC; break;
                case 3: colVal = S.CampaignTier.CampaignTierD; break;
                case 4: colVal = S.CampaignTier.CampaignTierE; break;
                case 5: colVal = S.CampaignTier.CampaignTierF; break;
                case 6: colVal = S.CampaignTier.CampaignTierG; break;
                case 7: colVal = S.CampaignTier.CampaignTierH; break;
                case 8: colVal = S.CampaignTier.CampaignTierI; break;
                case 9: colVal = S.CampaignTier.CampaignTierJ; break;
                case 10: colVal = S.CampaignTier.CampaignTierK; break;
                case 11: colVal = S.CampaignTier.CampaignTierL; break;
                case 12: colVal = S.CampaignTier.CampaignTierM; break;
                case 13: colVal = S.CampaignTier.CampaignTierN; break;
                case 14: colVal = S.CampaignTier.CampaignTierO; break;
                case 15: colVal = S.CampaignTier.CampaignTierP; break;
                case 16: colVal = S.CampaignTier.CampaignTierQ; break;
                case 17: colVal = S.CampaignTier.CampaignTierR; break;
                case 18: colVal = S.CampaignTier.CampaignTierS; break;
                case 19: colVal = S.CampaignTier.CampaignTierT; break;
                case 20: colVal = S.CampaignTier.CampaignTierU; break;
                case 21: colVal = S.CampaignTier.CampaignTierV; break;
                case 22: colVal = S.CampaignTier.CampaignTierW; break;
                case 23: colVal = S.CampaignTier.CampaignTierX; break;
                case 24: colVal = S.CampaignTier.CampaignTierY; break;
                case 25: colVal = S.CampaignTier.CampaignTierZ; break;
                case 26: colVal = S.CampaignTier.CampaignTierMP; break;
                case 27: colVal = S.CampaignTier.CampaignTierHidden; break;
                case 28: colVal = S.CampaignTier.MKTierA; break;
                case 29: colVal = S.CampaignTier.MKTierB; break;
                case 30: colVal = S.CampaignTier.MKTierC; break;
                // Numbers outside 0 to 30 go to ThrowEnumException; the following default
                // assignment only satisfies C#'s definite-assignment rules for colVal.
                default: source.ThrowEnumException(typeof(S.CampaignTier), enumVal); colVal = default(S.CampaignTier); break;
                }
                obj.Tier = colVal;
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandResetCampaignStep(), source);
                // Step takes the raw int; no range check is applied here.
                int colVal0 = source.ReadInt32();
                obj.Step = colVal0;
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandResetCampaignStep(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.CommandResetCampaignStep(), source);
        return obj;
        }
    /// <summary>
    /// Like CommandRerollQuests, this type has no known fields, so only stored extension data is
    /// written.
    /// </summary>
    private static void Write(S.CommandResetShowed obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        if (actualType != typeof(S.CommandResetShowed)) TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandResetShowed), actualType);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Stores every incoming field as extension data and returns an instance even for an empty
    /// stream.
    /// </summary>
    private static S.CommandResetShowed Read(S.CommandResetShowed obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandResetShowed(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new S.CommandResetShowed(), source);
        return obj;
        }
    /// <summary>
    /// Another field-less message: apart from the exact-type check, only stored extension data is
    /// written.
    /// </summary>
    private static void Write(S.CommandSendBasicStats obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        if (actualType != typeof(S.CommandSendBasicStats)) TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandSendBasicStats), actualType);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads any fields into extension data only; the closing null check guarantees a non-null
    /// result for an empty message.
    /// </summary>
    private static S.CommandSendBasicStats Read(S.CommandSendBasicStats obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new S.CommandSendBasicStats(), source);
                source.AppendExtensionData(obj);
                break;
            }
        }
        // Reached with obj still null only when the stream held no fields and no object was passed
        // in.
        if (obj == null) ProtoReader.NoteObject(obj = new S.CommandSendBasicStats(), source);
        return obj;
        }
}

/*
 * Protocol-buffer read and write routines for two message types: SlotState is read here, and
 * SocialPlayer is both written and read. Each Read loops over field headers until the message ends
 * and dispatches on the field number. The target object is created lazily at the first field and
 * noted with the reader. Unknown fields are stored as extension data, and Write appends them again
 * after the known fields, so they survive a round trip.
 */
using System;
using S;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UserProfileSerializer : TypeModel
{
    
    /// <summary>
    /// Field 1 carries the card type as an enum and field 2 the new flag; if a caller passes an
    /// existing object, fields are merged into it.
    /// </summary>
    private static S.SlotState Read(S.SlotState obj, ProtoReader source)
    {
        // The value is declared outside the loop, so a repeated field 1 simply overwrites Type
        // each time, and the last value wins.
        S.ItemCardType _val = default(S.ItemCardType);
        int num;
        // ReadFieldHeader returns zero at the end of the message, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null)
                {
                    S.SlotState _tmp = new S.SlotState();
                    ProtoReader.NoteObject(_tmp, source);
                    obj = _tmp;
                }
                int num2 = (int)source.ReadInt32();
                // Only raw values 0 through 4 are accepted as ItemCardType; any other value, such
                // as 5, goes to ThrowEnumException instead of being cast.
                switch (num2)
                {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    _val = (S.ItemCardType)num2;
                    break;
                default:
                    source.ThrowEnumException(typeof(S.ItemCardType), num2);
                    break;
                }
                obj.Type = _val;
                continue;
            case 2:
                if (obj == null)
                {
                    S.SlotState _tmp = new S.SlotState();
                    ProtoReader.NoteObject(_tmp, source);
                    obj = _tmp;
                }
                bool val = source.ReadBoolean();
                obj.IsNew = val;
                continue;
            default:
                // Field numbers this reader does not handle are kept as extension data rather than
                // being dropped.
                if (obj == null)
                {
                    S.SlotState _tmp = new S.SlotState();
                    ProtoReader.NoteObject(_tmp, source);
                    obj = _tmp;
                }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        // An empty message still produces a fresh instance, so the caller never receives null.
        if (obj == null)
        {
            S.SlotState _tmp = new S.SlotState();
            ProtoReader.NoteObject(_tmp, source);
            obj = _tmp;
        }
        return obj;
    }

    private static void Write(S.SocialPlayer obj, ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance is rejected, because these routines
        // cover only the declared fields.
        if (obj.GetType() != typeof(S.SocialPlayer))
        {
            ThrowUnexpectedSubtype(typeof(S.SocialPlayer), obj.GetType());
        }
        string val = obj.Icon;
        // Null and empty strings are both omitted, so reading the message back leaves the property
        // at its default.
        if (val != null && val != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        string val2 = obj.FirstName;
        if (val2 != null && val2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(val2, dest);
        }
        string val3 = obj.FamilyName;
        if (val3 != null && val3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        // Unknown fields captured by Read are written after the three known ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static S.SocialPlayer Read(S.SocialPlayer obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            string val;
            switch (num)
            {
            case 1:
                if (obj == null)
                {
                    S.SocialPlayer _tmp = new S.SocialPlayer();
                    ProtoReader.NoteObject(_tmp, source);
                    obj = _tmp;
                }
                val = source.ReadString();
                // A null result leaves the property unchanged, which matters when merging into an
                // existing object.
                if (val != null)
                {
                    obj.Icon = val;
                }
                continue;
            case 2:
                if (obj == null)
                {
                    S.SocialPlayer _tmp = new S.SocialPlayer();
                    ProtoReader.NoteObject(_tmp, source);
                    obj = _tmp;
                }
                val = source.ReadString();
                if (val != null)
                {
                    obj.FirstName = val;
                }
                continue;
            case 3:
                if (obj == null)
                {
                    S.SocialPlayer _tmp = new S.SocialPlayer();
                    ProtoReader.NoteObject(_tmp, source);
                    obj = _tmp;
                }
                val = source.ReadString();
                if (val != null)
                {
                    obj.FamilyName = val;
                }
                continue;
            default:
                if (obj == null)
                {
                    S.SocialPlayer _tmp = new S.SocialPlayer();
                    ProtoReader.NoteObject(_tmp, source);
                    obj = _tmp;
                }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        // Same as SlotState: a message with no fields still yields a new object.
        if (obj == null)
        {
            S.SocialPlayer _tmp = new S.SocialPlayer();
            ProtoReader.NoteObject(_tmp, source);
            obj = _tmp;
        }
        return obj;
    }
}

/*
 * Serializes and deserializes a set of message types with protobuf-net's low-level ProtoWriter and
 * ProtoReader, as static members of a TypeModel subclass. Each message Write overload rejects
 * subclasses, writes only the fields that differ from their null, empty or zero default in
 * ascending field-number order, and then re-emits any unknown fields kept on the object. Each Read
 * overload loops over field headers and fills a caller-supplied instance, or creates one lazily.
 * It stores unrecognised fields as extension data so that a later Write can pass them on. Enum
 * fields go through explicit switch tables between members and wire integers, and unmapped values
 * go to the library's enum exception helpers. The Request writer nests sub-messages by pairing
 * StartSubItem and EndSubItem around calls to the matching Write overload.
 */
using System;
using M = ProtoBuf.Meta;

public sealed partial class CommonMessagesSerializer : M.TypeModel
{
    /// <summary>
    /// Merges fields 1 to 3 into value. A new instance is created only when a field is met or input
    /// ends, so a null value with no fields still yields an empty object rather than null. Fields
    /// that are missing from the stream keep whatever the passed-in instance already held.
    /// </summary>
    private static S.ParamDate Read(S.ParamDate value, global::ProtoBuf.ProtoReader reader)
    {
        // Shared across loop iterations, but each field-3 case overwrites it before it is assigned
        // to value.Type.
        S.DateType dateType = default(S.DateType);
        int field;
        // ReadFieldHeader returns 0 at the end of this message's data, which ends the loop; each
        // positive result is the field number to dispatch on.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Field 1 carries ColumnName as a length-delimited string.
                case 1:
                    // Lazy creation: NoteObject registers the fresh instance with the reader
                    // before any of the field's data is consumed; the same guard repeats in every
                    // case below.
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamDate(), reader);
                    }
                    string columnName = reader.ReadString();
                    // A null result leaves any existing ColumnName in place instead of clearing
                    // it.
                    if (columnName != null)
                    {
                        value.ColumnName = columnName;
                    }
                    continue;
                case 2:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamDate(), reader);
                    }
                    // Read as a 64-bit varint, matching a Variant-encoded int64; the value is
                    // stored as-is with no conversion.
                    long logDate = reader.ReadInt64();
                    value.LogDate = logDate;
                    continue;
                case 3:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamDate(), reader);
                    }
                    // Wire numbers are mapped explicitly: 1 becomes DateTime and 2 becomes
                    // Timespan. Any other number, 0 included, is passed to ThrowEnumException
                    // instead of being cast.
                    int rawType = reader.ReadInt32();
                    switch (rawType)
                    {
                        case 1:
                            dateType = S.DateType.DateTime;
                            break;
                        case 2:
                            dateType = S.DateType.Timespan;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(S.DateType), rawType);
                            break;
                    }
                    value.Type = dateType;
                    continue;
            }
            // Reached only for field numbers that no case above handles; the instance is created
            // first so the unknown field has an object to attach to.
            if ((object)value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamDate(), reader);
            }
            // AppendExtensionData consumes the unknown field and keeps it on value, so a later
            // ProtoWriter.AppendExtensionData can write it back out instead of dropping it.
            reader.AppendExtensionData(value);
        }
        // Covers both an empty message and a null input, so the caller gets a non-null instance
        // back whenever the method returns normally.
        if ((object)value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamDate(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes ColumnName as field 1 and LogFloat as field 2, omitting each one when it holds its
    /// default.
    /// </summary>
    private static void Write(S.ParamFloat value, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; this method writes just these two fields, so a derived
        // instance is sent to ThrowUnexpectedSubtype.
        if (value.GetType() != typeof(S.ParamFloat))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.ParamFloat), value.GetType());
        }
        string columnName = value.ColumnName;
        // Null and empty strings are both skipped, so a reader cannot tell them apart. After a
        // round trip, an empty ColumnName reads back as whatever the target instance already held.
        if (columnName != null && columnName != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(columnName, writer);
        }
        float logFloat = value.LogFloat;
        // Zero counts as the default and is not written. -0.0F compares equal to 0.0F and is
        // dropped too, while NaN is not equal to zero and is written.
        if (logFloat != 0.0F)
        {
            // Floats use Fixed32, which is always four data bytes; for example, 1.5F costs one tag
            // byte (field 2, wire type 5) plus four bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(logFloat, writer);
        }
        // Unknown fields captured by an earlier Read are appended after the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Same merge pattern as the ParamDate reader: fields 1 and 2 overwrite, and anything else is
    /// kept as extension data. Because it merges, reusing an instance can carry a LogFloat forward
    /// from a previous message whose successor omits it.
    /// </summary>
    private static S.ParamFloat Read(S.ParamFloat value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamFloat(), reader);
                    }
                    string columnName = reader.ReadString();
                    if (columnName != null)
                    {
                        value.ColumnName = columnName;
                    }
                    continue;
                case 2:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamFloat(), reader);
                    }
                    // ReadSingle matches the Fixed32 encoding used by the ParamFloat writer.
                    float logFloat = reader.ReadSingle();
                    value.LogFloat = logFloat;
                    continue;
            }
            if ((object)value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamFloat(), reader);
            }
            reader.AppendExtensionData(value);
        }
        if ((object)value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamFloat(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes ColumnName as field 1 and LogInt as field 2 as a varint, skipping null or empty
    /// strings and zero.
    /// </summary>
    private static void Write(S.ParamInt value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(S.ParamInt))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.ParamInt), value.GetType());
        }
        string columnName = value.ColumnName;
        if (columnName != null && columnName != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(columnName, writer);
        }
        int logInt = value.LogInt;
        // Zero is omitted. Negative numbers are allowed but, as standard int32 varints, are
        // sign-extended to ten bytes: 300 takes two data bytes while -1 takes ten.
        if (logInt != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(logInt, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads ColumnName and LogInt with the lazy-create-and-merge pattern; unknown fields are
    /// preserved as extension data.
    /// </summary>
    private static S.ParamInt Read(S.ParamInt value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamInt(), reader);
                    }
                    string columnName = reader.ReadString();
                    if (columnName != null)
                    {
                        value.ColumnName = columnName;
                    }
                    continue;
                case 2:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamInt(), reader);
                    }
                    // ReadInt32 undoes the sign extension, so a ten-byte -1 from the writer comes
                    // back as -1.
                    int logInt = reader.ReadInt32();
                    value.LogInt = logInt;
                    continue;
            }
            if ((object)value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamInt(), reader);
            }
            reader.AppendExtensionData(value);
        }
        if ((object)value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamInt(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes two length-delimited strings, ColumnName as field 1 and LogString as field 2, each
    /// skipped when null or empty.
    /// </summary>
    private static void Write(S.ParamString value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(S.ParamString))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.ParamString), value.GetType());
        }
        string columnName = value.ColumnName;
        if (columnName != null && columnName != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(columnName, writer);
        }
        string logString = value.LogString;
        // An empty LogString is treated like null and not sent.
        if (logString != null && logString != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(logString, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Both string fields follow the same rule: a null read leaves the current property value
    /// untouched.
    /// </summary>
    private static S.ParamString Read(S.ParamString value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamString(), reader);
                    }
                    string columnName = reader.ReadString();
                    if (columnName != null)
                    {
                        value.ColumnName = columnName;
                    }
                    continue;
                case 2:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamString(), reader);
                    }
                    string logString = reader.ReadString();
                    if (logString != null)
                    {
                        value.LogString = logString;
                    }
                    continue;
            }
            if ((object)value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamString(), reader);
            }
            reader.AppendExtensionData(value);
        }
        if ((object)value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new S.ParamString(), reader);
        }
        return value;
    }

    /// <summary>
    /// Numbering starts at 2 and no field 1 is written, so a field 1 met on reading falls through
    /// to extension data.
    /// </summary>
    private static void Write(S.ProcessCommandsBatchRequest value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(S.ProcessCommandsBatchRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.ProcessCommandsBatchRequest), value.GetType());
        }
        // hashCode is a data member of the message, not the GetHashCode method; it is sent only
        // when non-zero.
        int hashCode = value.hashCode;
        if (hashCode != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(hashCode, writer);
        }
        // A CommandCount of zero is omitted, so the reader keeps whatever CommandCount its target
        // instance already had.
        int commandCount = value.CommandCount;
        if (commandCount != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(commandCount, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Recognises fields 2 and 3 only; any other field, field 1 included, is kept as extension
    /// data.
    /// </summary>
    private static S.ProcessCommandsBatchRequest Read(S.ProcessCommandsBatchRequest value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 2:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ProcessCommandsBatchRequest(), reader);
                    }
                    int hashCode = reader.ReadInt32();
                    value.hashCode = hashCode;
                    continue;
                case 3:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ProcessCommandsBatchRequest(), reader);
                    }
                    int commandCount = reader.ReadInt32();
                    value.CommandCount = commandCount;
                    continue;
            }
            if ((object)value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new S.ProcessCommandsBatchRequest(), reader);
            }
            reader.AppendExtensionData(value);
        }
        if ((object)value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new S.ProcessCommandsBatchRequest(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes userName as field 2, two float amounts as fields 3 and 4, and paymentCurrency as
    /// field 5; field 1 is not used.
    /// </summary>
    private static void Write(S.RegisterPayment value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(S.RegisterPayment))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.RegisterPayment), value.GetType());
        }
        string userName = value.userName;
        if (userName != null && userName != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(userName, writer);
        }
        // An amount of exactly zero is not sent, so to the reader a zero payment looks the same as
        // a missing amount.
        float amountOut = value.paymentAmountOut;
        if (amountOut != 0.0F)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(amountOut, writer);
        }
        // The second amount is encoded the same way and also omitted when zero.
        float amountLocal = value.paymentAmountLocal;
        if (amountLocal != 0.0F)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(amountLocal, writer);
        }
        // The currency string follows the null-or-empty skip rule of the other strings.
        string currency = value.paymentCurrency;
        if (currency != null && currency != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(currency, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads fields 2 to 5 into the matching members. Missing fields keep their existing values,
    /// and unknown fields are preserved.
    /// </summary>
    private static S.RegisterPayment Read(S.RegisterPayment value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 2:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.RegisterPayment(), reader);
                    }
                    string userName = reader.ReadString();
                    if (userName != null)
                    {
                        value.userName = userName;
                    }
                    continue;
                case 3:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.RegisterPayment(), reader);
                    }
                    // Fields 3 and 4 are both read with ReadSingle, matching the writer's Fixed32
                    // encoding.
                    float amountOut = reader.ReadSingle();
                    value.paymentAmountOut = amountOut;
                    continue;
                case 4:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.RegisterPayment(), reader);
                    }
                    float amountLocal = reader.ReadSingle();
                    value.paymentAmountLocal = amountLocal;
                    continue;
                case 5:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.RegisterPayment(), reader);
                    }
                    string currency = reader.ReadString();
                    if (currency != null)
                    {
                        value.paymentCurrency = currency;
                    }
                    continue;
            }
            if ((object)value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new S.RegisterPayment(), reader);
            }
            reader.AppendExtensionData(value);
        }
        if ((object)value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new S.RegisterPayment(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes State as a single length-delimited bytes field.
    /// </summary>
    private static void Write(S.ReplaceStateRequest value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(S.ReplaceStateRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.ReplaceStateRequest), value.GetType());
        }
        byte[] state = value.State;
        // Only null suppresses field 1: unlike the strings, an empty array is still written as a
        // header followed by length 0.
        if (state != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteBytes(state, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads field 1 into State and preserves any other field as extension data.
    /// </summary>
    private static S.ReplaceStateRequest Read(S.ReplaceStateRequest value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)value == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(value = new S.ReplaceStateRequest(), reader);
                    }
                    // AppendBytes is given the current State, so bytes already held, or bytes from
                    // an earlier field 1 in the same stream, are combined with the new bytes
                    // rather than replaced.
                    byte[] state = global::ProtoBuf.ProtoReader.AppendBytes(value.State, reader);
                    if (state != null)
                    {
                        value.State = state;
                    }
                    continue;
            }
            if ((object)value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new S.ReplaceStateRequest(), reader);
            }
            reader.AppendExtensionData(value);
        }
        if ((object)value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new S.ReplaceStateRequest(), reader);
        }
        return value;
    }

    /// <summary>
    /// Unlike the message writers, this one writes its own field header (field 1, Variant), and
    /// does so before the value is checked.
    /// </summary>
    private static void Write(S.ReportState value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // The wire numbers are 1, 2 and 4: NotProcessed is 1, TaskCreated is 2 and Resolved is 4,
        // and nothing here maps to 3.
        if (value == S.ReportState.NotProcessed)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
        else
        {
            if (value == S.ReportState.TaskCreated)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else
            {
                if (value == S.ReportState.Resolved)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                }
                else
                {
                    // Any other value, such as an undefined cast of the enum, goes to
                    // ThrowEnumException after the header has already been written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                }
            }
        }
    }

    /// <summary>
    /// Reads one raw int32 with no field header of its own, and the value parameter is never used.
    /// </summary>
    private static S.ReportState Read(S.ReportState value, global::ProtoBuf.ProtoReader reader)
    {
        S.ReportState result = default(S.ReportState);
        int raw = reader.ReadInt32();
        // Inverse of the writer's table: 1, 2 and 4 are accepted, while a value such as 0 or 3
        // goes to ThrowEnumException.
        if (raw == 1)
        {
            result = S.ReportState.NotProcessed;
        }
        else
        {
            if (raw == 2)
            {
                result = S.ReportState.TaskCreated;
            }
            else
            {
                if (raw == 4)
                {
                    result = S.ReportState.Resolved;
                }
                else
                {
                    reader.ThrowEnumException(typeof(S.ReportState), raw);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Writes the top-level request. Scalar fields 1, 2, 3, 7, 11 and 15 are written inline, and
    /// each of the 23 sub-message properties is written as a length-delimited field when non-null,
    /// all in ascending field order. Numbers 19 and 26 are never written.
    /// </summary>
    private static void Write(S.Request value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(S.Request))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.Request), value.GetType());
        }
        int userId = value.UserId;
        // UserId is omitted when zero, like SessionId, Version and SerialNumber below.
        if (userId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(userId, writer);
        }
        S.NetworkType networkId = value.NetworkId;
        // IOS_NETWORK is treated as the default and omitted, so no field 2 appears on the wire for
        // it.
        if (networkId != S.NetworkType.IOS_NETWORK)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // Each remaining member is mapped to its wire number by hand; for example, VK_DEBUG is
            // sent as 6 and ANDROID_NETWORK as 5.
            switch (networkId)
            {
                case S.NetworkType.IOS_NETWORK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case S.NetworkType.VK_NETWORK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case S.NetworkType.OK_NETWORK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case S.NetworkType.MM_NETWORK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case S.NetworkType.UNDEFINED_NETWORK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case S.NetworkType.ANDROID_NETWORK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case S.NetworkType.VK_DEBUG:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                default:
                    // An unmapped value reaches ThrowEnumException after the field-2 header has
                    // already been written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, networkId);
                    break;
            }
        }
        int sessionId = value.SessionId;
        if (sessionId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(sessionId, writer);
        }
        S.InitRequest initRequest = value.InitRequest;
        // Only null suppresses a sub-message. A non-null but empty object is still written as a
        // header with length 0, so it stays distinct from an absent one.
        if (initRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            // StartSubItem returns a token that must be passed back to EndSubItem after the nested
            // Write; this is how the writer finds where this length-delimited field ends. The same
            // pairing repeats for every sub-message below.
            global::ProtoBuf.SubItemToken initToken = global::ProtoBuf.ProtoWriter.StartSubItem(initRequest, writer);
            Write(initRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(initToken, writer);
        }
        S.ProcessCommandsBatchRequest batchRequest = value.ProcessCommandsBatchRequest;
        if (batchRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken batchToken = global::ProtoBuf.ProtoWriter.StartSubItem(batchRequest, writer);
            // Nests the ProcessCommandsBatchRequest writer defined above as field 5, so its fields
            // 2 and 3 sit inside this field's length prefix.
            Write(batchRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(batchToken, writer);
        }
        S.ResetRequest resetRequest = value.ResetRequest;
        if (resetRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken resetToken = global::ProtoBuf.ProtoWriter.StartSubItem(resetRequest, writer);
            Write(resetRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(resetToken, writer);
        }
        string deviceUniqueId = value.DeviceUniqueId;
        // A null or empty device id is skipped, as with the other strings in this file.
        if (deviceUniqueId != null && deviceUniqueId != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(deviceUniqueId, writer);
        }
        S.SetFacebookIdRequest setFacebookIdRequest = value.SetFacebookIdRequest;
        if (setFacebookIdRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken setFacebookIdToken = global::ProtoBuf.ProtoWriter.StartSubItem(setFacebookIdRequest, writer);
            Write(setFacebookIdRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(setFacebookIdToken, writer);
        }
        S.GetProfileByFacebookIdRequest profileRequest = value.GetProfileByFacebookIdRequest;
        if (profileRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken profileToken = global::ProtoBuf.ProtoWriter.StartSubItem(profileRequest, writer);
            Write(profileRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(profileToken, writer);
        }
        S.GetRandomUserIds randomUserIds = value.GetRandomUserIds;
        if (randomUserIds != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken randomUserIdsToken = global::ProtoBuf.ProtoWriter.StartSubItem(randomUserIds, writer);
            Write(randomUserIds, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(randomUserIdsToken, writer);
        }
        // Version is sent as a plain varint and is omitted when zero.
        int version = value.Version;
        if (version != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(version, writer);
        }
        S.SyncTime syncTime = value.SyncTime;
        if (syncTime != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken syncTimeToken = global::ProtoBuf.ProtoWriter.StartSubItem(syncTime, writer);
            Write(syncTime, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(syncTimeToken, writer);
        }
        S.ReplaceStateRequest replaceStateRequest = value.ReplaceStateRequest;
        if (replaceStateRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken replaceStateToken = global::ProtoBuf.ProtoWriter.StartSubItem(replaceStateRequest, writer);
            // Nests the ReplaceStateRequest writer above as field 13, so the State bytes are
            // wrapped in two length prefixes: the sub-message's and the bytes field's.
            Write(replaceStateRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(replaceStateToken, writer);
        }
        S.RegisterPayment registerPayment = value.RegisterPayment;
        if (registerPayment != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken registerPaymentToken = global::ProtoBuf.ProtoWriter.StartSubItem(registerPayment, writer);
            // Nests the RegisterPayment writer above as field 14.
            Write(registerPayment, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(registerPaymentToken, writer);
        }
        // SerialNumber is omitted when zero; a negative value would take ten bytes, as explained
        // for LogInt.
        int serialNumber = value.SerialNumber;
        if (serialNumber != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(serialNumber, writer);
        }
        S.SendFeedback sendFeedback = value.SendFeedback;
        if (sendFeedback != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken sendFeedbackToken = global::ProtoBuf.ProtoWriter.StartSubItem(sendFeedback, writer);
            Write(sendFeedback, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(sendFeedbackToken, writer);
        }
        S.AddPolicyLog addPolicyLog = value.AddPolicyLog;
        if (addPolicyLog != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken addPolicyLogToken = global::ProtoBuf.ProtoWriter.StartSubItem(addPolicyLog, writer);
            Write(addPolicyLog, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(addPolicyLogToken, writer);
        }
        S.DeleteAccount deleteAccount = value.DeleteAccount;
        if (deleteAccount != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken deleteAccountToken = global::ProtoBuf.ProtoWriter.StartSubItem(deleteAccount, writer);
            Write(deleteAccount, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(deleteAccountToken, writer);
        }
        // Field 19 is skipped in the numbering, so this sub-message uses 20.
        S.SetPlayGamesIdRequest setPlayGamesIdRequest = value.SetPlayGamesIdRequest;
        if (setPlayGamesIdRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken setPlayGamesIdToken = global::ProtoBuf.ProtoWriter.StartSubItem(setPlayGamesIdRequest, writer);
            Write(setPlayGamesIdRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(setPlayGamesIdToken, writer);
        }
        S.SetGameCenterIdRequest setGameCenterIdRequest = value.SetGameCenterIdRequest;
        if (setGameCenterIdRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken setGameCenterIdToken = global::ProtoBuf.ProtoWriter.StartSubItem(setGameCenterIdRequest, writer);
            Write(setGameCenterIdRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(setGameCenterIdToken, writer);
        }
        S.ValidatePayment validatePayment = value.ValidatePayment;
        if (validatePayment != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken validatePaymentToken = global::ProtoBuf.ProtoWriter.StartSubItem(validatePayment, writer);
            Write(validatePayment, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(validatePaymentToken, writer);
        }
        S.GetSortProfileByFacebookIdRequest sortProfileRequest = value.GetSortProfileByFacebookIdRequest;
        if (sortProfileRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken sortProfileToken = global::ProtoBuf.ProtoWriter.StartSubItem(sortProfileRequest, writer);
            Write(sortProfileRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(sortProfileToken, writer);
        }
        S.DebugAllPlayersRequest debugAllPlayersRequest = value.DebugAllPlayersRequest;
        if (debugAllPlayersRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken debugAllPlayersToken = global::ProtoBuf.ProtoWriter.StartSubItem(debugAllPlayersRequest, writer);
            Write(debugAllPlayersRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(debugAllPlayersToken, writer);
        }
        S.DebugCustomRequest debugCustomRequest = value.DebugCustomRequest;
        if (debugCustomRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken debugCustomToken = global::ProtoBuf.ProtoWriter.StartSubItem(debugCustomRequest, writer);
            Write(debugCustomRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(debugCustomToken, writer);
        }
        // Field 26 is skipped, so 27 follows 25.
        S.MkTowerRequest mkTowerRequest = value.MkTowerRequest;
        if (mkTowerRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken mkTowerToken = global::ProtoBuf.ProtoWriter.StartSubItem(mkTowerRequest, writer);
            Write(mkTowerRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(mkTowerToken, writer);
        }
        S.SendCrashLogRequest sendCrashLogRequest = value.SendCrashLogRequest;
        if (sendCrashLogRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken sendCrashLogToken = global::ProtoBuf.ProtoWriter.StartSubItem(sendCrashLogRequest, writer);
            Write(sendCrashLogRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(sendCrashLogToken, writer);
        }
        S.AnalyticsEventRequest analyticsEventRequest = value.AnalyticsEventRequest;
        if (analyticsEventRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken analyticsEventToken = global::ProtoBuf.ProtoWriter.StartSubItem(analyticsEventRequest, writer);
            Write(analyticsEventRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(analyticsEventToken, writer);
        }
        S.SessionRequest sessionRequest = value.SessionRequest;
        if (sessionRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken sessionToken = global::ProtoBuf.ProtoWriter.StartSubItem(sessionRequest, writer);
            Write(sessionRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(sessionToken, writer);
        }
        S.GetDuelOpponentRequest duelOpponentRequest = value.GetDuelOpponentRequest;
        if (duelOpponentRequest != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken duelOpponentToken = global::ProtoBuf.ProtoWriter.StartSubItem(duelOpponentRequest, writer);
            Write(duelOpponentRequest, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(duelOpponentToken, writer);
        }
        // Unknown fields captured when a Request was read are written last, after field 31.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}

public sealed partial class CommonMessagesSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a SendCrashLogRequest as tags 1 to 12 in ascending order, then replays any
    /// unknown fields kept from an earlier read. Each field is left out when it holds the value
    /// tested below: a null or empty string, a zero number, or the NotProcessed state. An object
    /// with all of those values writes only its extension data, which may be zero bytes.
    /// </summary>
    private static void Write(S.SendCrashLogRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The check is for the exact runtime type, so an instance of a subclass throws here
        // instead of being written as this message. That matters because only the fields listed in
        // this method would reach the stream.
        if (((object)(obj)).GetType() != typeof(S.SendCrashLogRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.SendCrashLogRequest), ((object)(obj)).GetType());
        {
            // Null and "" both produce no bytes, so a reader cannot tell them apart. After a round
            // trip, the property keeps whatever value the newly created instance starts with.
            // Field 1 is length-delimited, so its header byte is (1 << 3) | 2 = 0x0A.
            string tmp = obj.Message;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                // The header must be written immediately before its value, because the writer
                // pairs each value with the most recent header. Changing a tag number here without
                // the same change in Read moves the data into the reader's extension data.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            // Follows the same null/empty rule as Message. Tag 2 as a string has header byte (2 <<
            // 3) | 2 = 0x12.
            string tmp = obj.GameName;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            // Follows the same null/empty rule. Tag 3 has header byte 0x1A.
            string tmp = obj.ClientVersion;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        
        {
            // A zero UtcTime is omitted. For example, UtcTime 5 is written as header 0x20 ((4 <<
            // 3) | 0, wire type Variant) followed by the single varint byte 0x05. A negative value
            // becomes a 10-byte varint, because WriteInt64 with Variant does not zigzag-encode.
            long tmp = obj.UtcTime;
            if(tmp != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
            }
        }
        
        
        {
            // Follows the same null/empty rule. Tag 5 has header byte 0x2A.
            string tmp = obj.UUID;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            // Follows the same null/empty rule. Tag 6 has header byte 0x32.
            string tmp = obj.Language;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            // Follows the same null/empty rule. Tag 7 has header byte 0x3A.
            string tmp = obj.OSVersion;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            // Follows the same null/empty rule. Tag 8 has header byte 0x42.
            string tmp = obj.DevicePlatform;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            // Follows the same zero-omission rule as UtcTime. A reported free space of exactly 0
            // is indistinguishable on the wire from a value that was never set.
            long tmp = obj.FreeDriveSpace;
            if(tmp != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
            }
        }
        
        
        {
            // Follows the same zero-omission rule. Tag 10 has header byte 0x50, followed by the
            // varint value.
            long tmp = obj.FreeMemory;
            if(tmp != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
            }
        }
        
        {
            // Follows the same null/empty rule. Tag 11 has header byte (11 << 3) | 2 = 0x5A.
            string tmp = obj.Sender;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            // field:State, type:ReportState
            S.ReportState tmp = obj.State;
            // NotProcessed sends no field 12 at all. A reader that receives no tag 12 leaves State
            // at whatever the new or passed-in instance already holds.
            if (tmp != S.ReportState.NotProcessed)
            {
                // write header: field 12, wire-type 0 (Variant/Int32)
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer); // wire-type 0
                
                // write the enum value at the writer
                switch (tmp)
                {
                    // Enum members are mapped to explicit wire numbers, not to their positions.
                    // For example, Resolved is written as header 0x60 ((12 << 3) | 0) followed by
                    // 0x04. These numbers must stay identical to the switch in Read.
                    case S.ReportState.NotProcessed:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case S.ReportState.TaskCreated:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case S.ReportState.Resolved:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    // Any State value other than the three named members, such as an integer cast
                    // to the enum, raises an exception through ThrowEnumException. Nothing is
                    // written for it beyond the header already emitted.
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
                        break;
                }
            }
            else
            { }
        }
        
        
        // Unknown fields that Read's default branch collected are written again here, after all
        // known fields. This lets data from a message with extra tags survive a read-then-write
        // pass through this type.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj if the caller passed one, or creates an instance lazily, by reading field headers
    /// until ReadFieldHeader returns 0 at the end of the message. When a tag appears more than
    /// once, the later value overwrites the earlier one. The method never returns null, because the
    /// final step creates an instance if no field was seen.
    /// </summary>
    private static global::S.SendCrashLogRequest Read(global::S.SendCrashLogRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        // Declared outside the loop and reused for every field 12. Each pass through that case
        // either assigns it in the switch or throws before it is stored.
        S.ReportState state = default;
        int num;
        // ReadFieldHeader returns the next field number and positions the reader at its value. The
        // case chosen below must consume exactly that value so the following header is read from
        // the right place.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string text;
            switch (num)
            {
                case 1:
                {
                     // The instance is created only when a field is actually encountered.
                     // NoteObject registers it with the reader so that protobuf-net's reference
                     // tracking can resolve it. Every case repeats this step because any tag may
                     // arrive first.
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    // When ReadString returns null, the current Message is left as it is.
                    if (text != null)
                    {
                        obj.Message = text;
                    }
                }
                break;
                case 2:
                {
                     // Uses the same lazy creation and null-skip pattern for GameName on tag 2.
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.GameName = text;
                    }
                }
                break;
                case 3:
                {
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.ClientVersion = text;
                    }
                }
                break;
                case 4:
                // This local belongs to the switch block, which C# treats as one scope for all
                // sections. Cases 9 and 10 assign and reuse it, so removing or moving this
                // declaration stops them compiling.
                long number;
                {
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    // The value is assigned even when it is 0, so an explicit zero on the wire
                    // overwrites any earlier UtcTime. The writer never produces that zero itself.
                    number = reader.ReadInt64();
                    obj.UtcTime = number;
                }
                break;
                case 5:
                {
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.UUID = text;
                    }
                }
                break;
                case 6:
                {
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.Language = text;
                    }
                }
                break;
                case 7:
                {
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.OSVersion = text;
                    }
                }
                break;
                case 8:
                {
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.DevicePlatform = text;
                    }
                }
                break;
                case 9:
                {
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    // Reuses the local declared under case 4. The value is assigned before it is
                    // read, which C# requires.
                    number = reader.ReadInt64();
                    obj.FreeDriveSpace = number;
                }
                break;
                case 10:
                {
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    number = reader.ReadInt64();
                    obj.FreeMemory = number;
                }
                break;
                case 11:
                {
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.Sender = text;
                    }
                }
                break;
                case 12:
                {
                     // Lazy creation runs before the enum read, so even a message that throws on
                     // an unknown state has already registered its instance with the reader.
                     if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    int rawValue;
                    // Reads the wire number that Write produced from the enum mapping. This is not
                    // the enum's underlying value.
                    rawValue = reader.ReadInt32();
                    switch (rawValue)
                    {
                        // Reverses Write's mapping: 1 becomes NotProcessed, 2 becomes TaskCreated,
                        // and 4 becomes Resolved. Keep this switch in step with the one in Write.
                        case 1:
                            state = S.ReportState.NotProcessed;
                            break;
                        case 2:
                            state = S.ReportState.TaskCreated;
                            break;
                        case 4:
                            state = S.ReportState.Resolved;
                            break;
                        // Unmapped raw values, for example 3 or 0, throw through the reader. An
                        // unknown state therefore aborts the whole read instead of being stored or
                        // skipped.
                        default:
                            reader.ThrowEnumException(typeof(S.ReportState), rawValue);
                            break;
                    }
                    // This line is reached only after the switch has assigned state, because the
                    // default branch throws.
                    obj.State = state;
                }
                break;
                // Tags 13 and above, and any tag not listed, are kept as extension data on obj
                // instead of being discarded. Write replays them at the end of the message.
                default:
                    if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // Empty input, where the first header is already 0, reaches this point with obj still
        // null. The caller then receives a fresh instance carrying constructor defaults.
        if (obj == null){ global::S.SendCrashLogRequest __newInstance = new global::S.SendCrashLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
        return obj;
    }
/// <summary>
/// SendCrashLogResponse has no known fields. Writing it consists of the exact-type check and a
/// replay of stored extension data, so an instance that was never read writes zero bytes.
/// </summary>
private static void Write(S.SendCrashLogResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(S.SendCrashLogResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.SendCrashLogResponse), ((object)(obj)).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Because the switch has only a default branch, every incoming tag is stored as extension
    /// data. Nothing is mapped onto properties.
    /// </summary>
    private static global::S.SendCrashLogResponse Read(global::S.SendCrashLogResponse obj, global::ProtoBuf.ProtoReader reader)
    {
        
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            
            switch (num)
            {
                    default:
                if (obj == null){ global::S.SendCrashLogResponse __newInstance = new global::S.SendCrashLogResponse(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                // Reading an empty stream skips the loop, and the fallback after the loop still
                // returns a new instance.
                reader.AppendExtensionData(obj);
                break;
            }
        }

        if (obj == null){ global::S.SendCrashLogResponse __newInstance = new global::S.SendCrashLogResponse(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
        return obj;
    }
/// <summary>
/// Writes SendFeedback as string tags 1 to 3, each omitted when it is null or empty, followed by
/// extension data.
/// </summary>
private static void Write(S.SendFeedback obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(S.SendFeedback)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.SendFeedback), ((object)(obj)).GetType());
        {
            // The members are accessed under their lower-case names as declared on the type. The
            // wire carries only tag numbers, so renaming them would not change the bytes.
            string tmp = obj.email;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            string tmp = obj.caption;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            // Follows the same null/empty rule. An empty description sends no tag 3, so a reader
            // keeps its own starting value for that property.
            string tmp = obj.description;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Uses the same lazy-creation reader as the crash-log request: tags 1 to 3 map to the three
    /// strings, null reads are ignored, and other tags are kept as extension data.
    /// </summary>
    private static global::S.SendFeedback Read(global::S.SendFeedback obj, global::ProtoBuf.ProtoReader reader)
    {
        
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string text;
            // No integer or enum fields exist here, so the shared text local is the only value
            // holder the switch needs.
            switch (num)
            {
                case 1:
                {
                     if (obj == null){ global::S.SendFeedback __newInstance = new global::S.SendFeedback(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.email = text;
                    }
                }
                break;
                case 2:
                {
                     if (obj == null){ global::S.SendFeedback __newInstance = new global::S.SendFeedback(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.caption = text;
                    }
                }
                break;
                case 3:
                {
                     if (obj == null){ global::S.SendFeedback __newInstance = new global::S.SendFeedback(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.description = text;
                    }
                }
                break;
                default:
                    // An unknown tag creates the instance too, so a message made only of unknown
                    // fields still returns an object that carries them.
                    if (obj == null){ global::S.SendFeedback __newInstance = new global::S.SendFeedback(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null){ global::S.SendFeedback __newInstance = new global::S.SendFeedback(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
        return obj;
    }
/// <summary>
/// Writes SessionRequest as two int32 fields, two int64 fields, a bool and a string, in tag order 1
/// to 6. Any of them that is zero, false or empty is omitted.
/// </summary>
private static void Write(S.SessionRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(S.SessionRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.SessionRequest), ((object)(obj)).GetType());
        
        {
            // A PlayerId of 0 is omitted. A negative PlayerId is written as a sign-extended
            // 10-byte varint, because WriteInt32 with Variant does no zigzag encoding.
            int tmp = obj.PlayerId;
            if(tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        
        
        {
            // A SessionId of 0 and an absent tag 2 look the same on the wire. HasSessionId travels
            // separately as tag 4 and is written only when true.
            int tmp = obj.SessionId;
            if(tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        
        
        {
            // Follows the zero-omission rule. For example, 1000 is written as header 0x18 followed
            // by the two varint bytes 0xE8 0x07.
            long tmp = obj.StartOrEndTime;
            if(tmp != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
            }
        }
        
        
        {
            // Only a true value is written, as header 0x20 followed by 0x01. A reader that
            // receives no tag 4 leaves HasSessionId unchanged on its instance.
            bool tmp = (bool)(obj).HasSessionId;
            if(tmp != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        
        
        {
            // Follows the same zero-omission rule as StartOrEndTime, on tag 5 with header byte
            // 0x28.
            long tmp = obj.LogDate;
            if(tmp != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
            }
        }
        
        {
            // Follows the null/empty rule. Tag 6 has header byte 0x32.
            string tmp = obj.VersionNumber;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the SessionRequest writer: tags 1 to 6 map onto the properties, explicit zeros or
    /// false on the wire are stored, and other tags go to extension data.
    /// </summary>
    private static global::S.SessionRequest Read(global::S.SessionRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string text;
            switch (num)
            {
                case 1:
                // This local is shared through the switch's single scope with case 2. Keep this
                // declaration where it is if case 2 still uses it.
                int intValue;
                {
                     if (obj == null){ global::S.SessionRequest __newInstance = new global::S.SessionRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    intValue = reader.ReadInt32();
                    obj.PlayerId = intValue;
                }
                break;
                case 2:
                {
                     if (obj == null){ global::S.SessionRequest __newInstance = new global::S.SessionRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    intValue = reader.ReadInt32();
                    obj.SessionId = intValue;
                }
                break;
                case 3:
                // Shared the same way with case 5, which assigns it before reading.
                long longValue;
                {
                     if (obj == null){ global::S.SessionRequest __newInstance = new global::S.SessionRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    longValue = reader.ReadInt64();
                    obj.StartOrEndTime = longValue;
                }
                break;
                case 4:
                // Declared in this section's shared scope. Only this case uses it.
                bool flag;
                {
                     if (obj == null){ global::S.SessionRequest __newInstance = new global::S.SessionRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    flag = reader.ReadBoolean();
                    obj.HasSessionId = flag;
                }
                break;
                case 5:
                {
                     if (obj == null){ global::S.SessionRequest __newInstance = new global::S.SessionRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    longValue = reader.ReadInt64();
                    obj.LogDate = longValue;
                }
                break;
                case 6:
                {
                     if (obj == null){ global::S.SessionRequest __newInstance = new global::S.SessionRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    // A null result leaves VersionNumber untouched. An empty string from the wire
                    // is stored as it is.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.VersionNumber = text;
                    }
                }
                break;
                default:
                    if (obj == null){ global::S.SessionRequest __newInstance = new global::S.SessionRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // The fallback after the loop guarantees a non-null result, even for an empty
        // SessionRequest payload.
        if (obj == null){ global::S.SessionRequest __newInstance = new global::S.SessionRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
        return obj;
    }
/// <summary>
/// Writes the id as string tag 1 and Forced as bool tag 2, omitting an empty id and a false flag.
/// It then appends extension data.
/// </summary>
private static void Write(S.SetFacebookIdRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(S.SetFacebookIdRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.SetFacebookIdRequest), ((object)(obj)).GetType());
        {
            string tmp = obj.FacebookId;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            // A Forced value of false produces no bytes, while true produces 0x10 0x01. After a
            // round trip, a false value therefore depends on the reader's starting instance.
            bool tmp = (bool)(obj).Forced;
            if(tmp != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads tag 1 into FacebookId and tag 2 into Forced, creating the instance on the first field
    /// seen. It stores other tags as extension data.
    /// </summary>
    private static global::S.SetFacebookIdRequest Read(global::S.SetFacebookIdRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string text;
            switch (num)
            {
                case 1:
                {
                     if (obj == null){ global::S.SetFacebookIdRequest __newInstance = new global::S.SetFacebookIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.FacebookId = text;
                    }
                }
                break;
                case 2:
                // This local lives in the switch's shared scope. It is assigned by ReadBoolean
                // before it is stored.
                bool flag;
                {
                     if (obj == null){ global::S.SetFacebookIdRequest __newInstance = new global::S.SetFacebookIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    flag = reader.ReadBoolean();
                    obj.Forced = flag;
                }
                break;
                default:
                    if (obj == null){ global::S.SetFacebookIdRequest __newInstance = new global::S.SetFacebookIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null){ global::S.SetFacebookIdRequest __newInstance = new global::S.SetFacebookIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
        return obj;
    }
/// <summary>
/// Writes Success as bool tag 1 and CydaRioerId as int tag 2. A response with false and 0 carries
/// no known fields and consists of its extension data alone.
/// </summary>
private static void Write(S.SetFacebookIdResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(S.SetFacebookIdResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.SetFacebookIdResponse), ((object)(obj)).GetType());
        
        {
            bool tmp = (bool)(obj).Success;
            if(tmp != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        
        
        {
            // An id of 0 is omitted. A negative id is written as a 10-byte varint, as with the
            // other int32 fields in this class.
            int tmp = obj.CydaRioerId;
            if(tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads tags 1 and 2 into Success and CydaRioerId. Any other tag is kept as extension data,
    /// and the fallback after the loop ensures a non-null return.
    /// </summary>
    private static global::S.SetFacebookIdResponse Read(global::S.SetFacebookIdResponse obj, global::ProtoBuf.ProtoReader reader)
    {
        
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            
            switch (num)
            {
                case 1:
                bool flag;
                {
                     if (obj == null){ global::S.SetFacebookIdResponse __newInstance = new global::S.SetFacebookIdResponse(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    flag = reader.ReadBoolean();
                    obj.Success = flag;
                }
                break;
                case 2:
                // Declared in the switch's shared scope and used only by this case.
                int intValue;
                {
                     if (obj == null){ global::S.SetFacebookIdResponse __newInstance = new global::S.SetFacebookIdResponse(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    intValue = reader.ReadInt32();
                    obj.CydaRioerId = intValue;
                }
                break;
                default:
                    if (obj == null){ global::S.SetFacebookIdResponse __newInstance = new global::S.SetFacebookIdResponse(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null){ global::S.SetFacebookIdResponse __newInstance = new global::S.SetFacebookIdResponse(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
        return obj;
    }
/// <summary>
/// Uses the same layout as the Facebook request: GameCenterId is string tag 1 and Forced is bool
/// tag 2, both omitted at their empty or false values.
/// </summary>
private static void Write(S.SetGameCenterIdRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(S.SetGameCenterIdRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.SetGameCenterIdRequest), ((object)(obj)).GetType());
        {
            string tmp = obj.GameCenterId;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            bool tmp = (bool)(obj).Forced;
            if(tmp != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the writer above, using lazy creation and null-skipping for the string. It keeps
    /// unknown tags as extension data.
    /// </summary>
    private static global::S.SetGameCenterIdRequest Read(global::S.SetGameCenterIdRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string text;
            switch (num)
            {
                case 1:
                {
                     if (obj == null){ global::S.SetGameCenterIdRequest __newInstance = new global::S.SetGameCenterIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.GameCenterId = text;
                    }
                }
                break;
                case 2:
                bool flag;
                {
                     if (obj == null){ global::S.SetGameCenterIdRequest __newInstance = new global::S.SetGameCenterIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    flag = reader.ReadBoolean();
                    obj.Forced = flag;
                }
                break;
                default:
                    if (obj == null){ global::S.SetGameCenterIdRequest __newInstance = new global::S.SetGameCenterIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null){ global::S.SetGameCenterIdRequest __newInstance = new global::S.SetGameCenterIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
        return obj;
    }
/// <summary>
/// Uses the same layout as the other Set*IdResponse messages: Success is tag 1 and CydaRioerId is
/// tag 2, each omitted at false or 0.
/// </summary>
private static void Write(S.SetGameCenterIdResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(S.SetGameCenterIdResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.SetGameCenterIdResponse), ((object)(obj)).GetType());
        
        {
            bool tmp = (bool)(obj).Success;
            if(tmp != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        
        
        {
            int tmp = obj.CydaRioerId;
            if(tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the two response fields. An empty payload still yields a fresh instance through the
    /// fallback after the loop.
    /// </summary>
    private static global::S.SetGameCenterIdResponse Read(global::S.SetGameCenterIdResponse obj, global::ProtoBuf.ProtoReader reader)
    {
        
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            
            switch (num)
            {
                case 1:
                bool flag;
                {
                     if (obj == null){ global::S.SetGameCenterIdResponse __newInstance = new global::S.SetGameCenterIdResponse(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    flag = reader.ReadBoolean();
                    obj.Success = flag;
                }
                break;
                case 2:
                int intValue;
                {
                     if (obj == null){ global::S.SetGameCenterIdResponse __newInstance = new global::S.SetGameCenterIdResponse(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    intValue = reader.ReadInt32();
                    obj.CydaRioerId = intValue;
                }
                break;
                default:
                    if (obj == null){ global::S.SetGameCenterIdResponse __newInstance = new global::S.SetGameCenterIdResponse(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null){ global::S.SetGameCenterIdResponse __newInstance = new global::S.SetGameCenterIdResponse(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
        return obj;
    }
/// <summary>
/// Uses the same two-field layout as the other Set*IdRequest writers, with PlayGamesId on tag 1 and
/// Forced on tag 2.
/// </summary>
private static void Write(S.SetPlayGamesIdRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(S.SetPlayGamesIdRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.SetPlayGamesIdRequest), ((object)(obj)).GetType());
        {
            string tmp = obj.PlayGamesId;
            if (tmp == null)
            { }
            else if (!(tmp == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            else
            { }
            
        }
        
        {
            bool tmp = (bool)(obj).Forced;
            if(tmp != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the writer for SetPlayGamesIdRequest. A null string read leaves PlayGamesId
    /// unchanged, and unknown tags are kept as extension data.
    /// </summary>
    private static global::S.SetPlayGamesIdRequest Read(global::S.SetPlayGamesIdRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string text;
            switch (num)
            {
                case 1:
                {
                     if (obj == null){ global::S.SetPlayGamesIdRequest __newInstance = new global::S.SetPlayGamesIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.PlayGamesId = text;
                    }
                }
                break;
                case 2:
                bool flag;
                {
                     if (obj == null){ global::S.SetPlayGamesIdRequest __newInstance = new global::S.SetPlayGamesIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    flag = reader.ReadBoolean();
                    obj.Forced = flag;
                }
                break;
                default:
                    if (obj == null){ global::S.SetPlayGamesIdRequest __newInstance = new global::S.SetPlayGamesIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null){ global::S.SetPlayGamesIdRequest __newInstance = new global::S.SetPlayGamesIdRequest(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance;};
        return obj;
    }
/// <summary>
/// Writes Success on tag 1 and CydaRioerId on tag 2, each skipped at false or 0. It then replays
/// extension data kept from a previous read.
/// </summary>
private static void Write(S.SetPlayGamesIdResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(obj)).GetType() != typeof(S.SetPlayGamesIdResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.SetPlayGamesIdResponse), ((object)(obj)).GetType());
        
        {
            bool tmp = (bool)(obj).Success;
            if(tmp != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
            }
        }
        
        
        {
            int tmp = obj.CydaRioerId;
            if(tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        
        
        // Extension data is written last, after the known fields, as in every writer here.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}

public sealed partial class CommonMessagesSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a GetProfileByFacebookIdRequest and merges it into the given instance when one is
    /// supplied. When instance is null, the object is created on the first field, or after the loop
    /// for an empty message, so the method never returns null. Field 2 carries FacebookId and field
    /// 6 carries PlayerId. Any other field number is kept as extension data.
    /// </summary>
    private static global::S.GetProfileByFacebookIdRequest Read(global::S.GetProfileByFacebookIdRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, so a
        // positive number means another field follows and zero ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    // Creation sits inside each case rather than before the loop so that a
                    // caller-supplied instance is reused and merged into. NoteObject registers the
                    // new object with the reader at once, so reference tracking can find it before
                    // its fields are filled.
                    if (instance == null)
                    {
                        instance = new global::S.GetProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown field numbers are not thrown away. The raw field is stored on the
                    // instance so a later Write can emit it again through AppendExtensionData,
                    // keeping fields this code does not know across a read and rewrite.
                    source.AppendExtensionData(instance);
                }
                // break only leaves the switch. The while loop then reads the next header, just as
                // continue does in the other cases.
                break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string newFacebookId = source.ReadString();
                    // The null check keeps an existing FacebookId if the reader yields null. An
                    // empty string read from the wire does replace it.
                    if (newFacebookId != null) instance.FacebookId = newFacebookId;
                }
                continue;
                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The value is read as a 32-bit integer. If field 6 appears twice, the later
                    // value overwrites the earlier one, so the last one wins.
                    int cydaRioerId = source.ReadInt32();
                    instance.PlayerId = cydaRioerId;
                }
                continue;
            }
        }
        // This point is reached with a null instance when the message had no fields at all, for
        // example a zero-length payload. An empty object is still created and registered so
        // callers always get a non-null result.
        if (instance == null)
        {
            instance = new global::S.GetProfileByFacebookIdRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GetProfileByFacebookIdResponse as field 1 (FacebookId) and field 2 (Profile bytes),
    /// followed by any preserved extension fields. Fields at their default are omitted, and the
    /// matching Read then leaves them unset.
    /// </summary>
    private static void Write(global::S.GetProfileByFacebookIdResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived class throws, because this writer knows only
        // the fields handled here.
        if (instance.GetType() != typeof(global::S.GetProfileByFacebookIdResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.GetProfileByFacebookIdResponse), instance.GetType());
        string valFacebookId = instance.FacebookId;
        // Null and empty strings are both skipped. So a response with FacebookId "" reads back
        // with whatever default the type gives FacebookId, not necessarily "".
        if (valFacebookId != null && valFacebookId != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(valFacebookId, dest);
        }
        byte[] valProfile = instance.Profile;
        // Unlike the string, an empty byte array is still written as a header plus length 0. This
        // means an empty Profile and a null Profile differ on the wire.
        if (valProfile != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(valProfile, dest);
        }
        // Extension data captured by Read is written last, after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the counterpart of the writer above: field 1 is FacebookId, field 2 is Profile, and
    /// all other numbers go to extension data.
    /// </summary>
    private static global::S.GetProfileByFacebookIdResponse Read(global::S.GetProfileByFacebookIdResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetProfileByFacebookIdResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetProfileByFacebookIdResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string newFacebookId = source.ReadString();
                    // A null result leaves the current FacebookId in place, which matters when
                    // merging into an existing instance.
                    if (newFacebookId != null) instance.FacebookId = newFacebookId;
                }
                continue;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetProfileByFacebookIdResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // AppendBytes joins the incoming bytes onto the current Profile rather than
                    // replacing it. So if field 2 occurs twice, or an instance that already has a
                    // Profile is merged into, the result is the concatenation. For example, 3
                    // existing bytes plus 5 incoming bytes give 8.
                    byte[] newProfile = global::ProtoBuf.ProtoReader.AppendBytes(instance.Profile, source);
                    if (newProfile != null) instance.Profile = newProfile;
                }
                continue;
            }
        }
        if (instance == null)
        {
            instance = new global::S.GetProfileByFacebookIdResponse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes both ignore lists as repeated fields, one header per element and never packed: field
    /// 1 for each FacebookId string and field 2 for each player id varint. A null list or an empty
    /// list writes nothing.
    /// </summary>
    private static void Write(global::S.GetRandomUserIds instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::S.GetRandomUserIds)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.GetRandomUserIds), instance.GetType());
        if (instance.IgnoreFacebookIds != null)
        {
            // Elements are written in list order, so the reader receives them in the same order.
            foreach (string val in instance.IgnoreFacebookIds)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        if (instance.IgnorePlayerIds != null)
        {
            foreach (int val in instance.IgnorePlayerIds)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads GetRandomUserIds. Field 1 collects strings; field 2 collects ints in either packed or
    /// unpacked form.
    /// </summary>
    private static global::S.GetRandomUserIds Read(global::S.GetRandomUserIds instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetRandomUserIds();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetRandomUserIds();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // When the instance already holds a list, new strings are added after its
                    // existing entries. A fresh list is made only when the property is null.
                    global::System.Collections.Generic.List<string> lstIgnoreFacebookIds = instance.IgnoreFacebookIds;
                    if (lstIgnoreFacebookIds == null) lstIgnoreFacebookIds = new global::System.Collections.Generic.List<string>();
                    // FieldNumber is saved so the do-while can consume consecutive entries of the
                    // same field without going back through the switch. TryReadFieldHeader
                    // advances only when the next header carries this number.
                    int fieldNumber = source.FieldNumber;
                    // A do-while is used because the outer loop has already read the header for
                    // the first element. For example, three consecutive field-1 entries "a", "b"
                    // and "c" are all consumed in one pass of this case.
                    do
                    {
                        lstIgnoreFacebookIds.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetRandomUserIds();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<int> lstIgnorePlayerIds = instance.IgnorePlayerIds;
                    if (lstIgnorePlayerIds == null) lstIgnorePlayerIds = new global::System.Collections.Generic.List<int>();
                    // Repeated ints can arrive one per header (wire type Variant) or packed into a
                    // single length-delimited block (wire type String). Both layouts are accepted,
                    // so either form from a sender decodes the same way.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            lstIgnorePlayerIds.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // StartSubItem reads the length prefix and limits reading to that block.
                        // HasSubValue reports whether bytes remain, so a packed block of 3 varints
                        // adds three entries and a zero-length block adds none.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            lstIgnorePlayerIds.Add(source.ReadInt32());
                        }
                        // EndSubItem must follow the loop to close the length limit that
                        // StartSubItem opened; without it the reader would stay bounded to the
                        // packed block.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::S.GetRandomUserIds();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes UserIds as an unpacked repeated field 1, one varint header per id. For example, ids 4
    /// and 9 produce two field-1 entries. Read accepts this form and the packed form.
    /// </summary>
    private static void Write(global::S.GetRandomUserIdsResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::S.GetRandomUserIdsResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.GetRandomUserIdsResponse), instance.GetType());
        if (instance.UserIds != null)
        {
            foreach (int val in instance.UserIds)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the response's id list with the same packed/unpacked handling as field 2 of
    /// GetRandomUserIds.
    /// </summary>
    private static global::S.GetRandomUserIdsResponse Read(global::S.GetRandomUserIdsResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetRandomUserIdsResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetRandomUserIdsResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Incoming ids are added after any ids already in the list; a fresh list is
                    // made when the property is null.
                    global::System.Collections.Generic.List<int> lstUserIds = instance.UserIds;
                    if (lstUserIds == null) lstUserIds = new global::System.Collections.Generic.List<int>();
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            lstUserIds.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each varint inside the packed block becomes one entry, until the block's
                        // length is used up.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            lstUserIds.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::S.GetRandomUserIdsResponse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes GetSortProfileByFacebookIdRequest. StackIds go as repeated strings on field 2,
    /// PlayerId on field 3, and fromPower and beforePower as fixed 4-byte floats on fields 4 and 5.
    /// FacebookModels go as nested messages on field 6 and Version on field 7. Scalars equal to
    /// zero are omitted.
    /// </summary>
    private static void Write(global::S.GetSortProfileByFacebookIdRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::S.GetSortProfileByFacebookIdRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.GetSortProfileByFacebookIdRequest), instance.GetType());
        if (instance.StackIds != null)
        {
            foreach (string val in instance.StackIds)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        int valPlayerId = instance.PlayerId;
        if (valPlayerId != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valPlayerId, dest);
        }
        float valfromPower = instance.fromPower;
        // A value of 0 is skipped. Since -0.0f compares equal to 0 it is skipped as well, while
        // NaN compares unequal and is written.
        if (valfromPower != default(float))
        {
            // Fixed32 is the wire type for single-precision floats: always 4 bytes, with no varint
            // encoding.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(valfromPower, dest);
        }
        float valbeforePower = instance.beforePower;
        if (valbeforePower != default(float))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(valbeforePower, dest);
        }
        if (instance.FacebookModels != null)
        {
            foreach (global::S.FacebookModel val in instance.FacebookModels)
            {
                // Each model gets its own field-6 header followed by a length-delimited
                // sub-message. StartSubItem opens the length prefix; EndSubItem completes it after
                // the FacebookModel overload of Write in this class has written the nested fields.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                global::CommonMessagesSerializer.Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // A Version of 0 is treated as the default and is not sent.
        int valVersion = instance.Version;
        if (valVersion != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valVersion, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the sort-profile request. Each known field maps to one case, unknown fields go to
    /// extension data, and repeated fields are read in runs of the same field number.
    /// </summary>
    private static global::S.GetSortProfileByFacebookIdRequest Read(global::S.GetSortProfileByFacebookIdRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<string> lstStackIds = instance.StackIds;
                    if (lstStackIds == null) lstStackIds = new global::System.Collections.Generic.List<string>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        lstStackIds.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int cydaRioerId = source.ReadInt32();
                    instance.PlayerId = cydaRioerId;
                }
                // For scalar fields the last occurrence in the stream wins.
                break;
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float newfromPower = source.ReadSingle();
                    instance.fromPower = newfromPower;
                }
                break;
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    float newbeforePower = source.ReadSingle();
                    instance.beforePower = newbeforePower;
                }
                break;
                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<global::S.FacebookModel> lstFacebookModels = instance.FacebookModels;
                    if (lstFacebookModels == null) lstFacebookModels = new global::System.Collections.Generic.List<global::S.FacebookModel>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each element is its own length-delimited message, and the sub-item keeps
                        // the reader within it. Passing a null instance to the FacebookModel Read
                        // makes it build a fresh object for each element instead of merging into a
                        // shared one.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::S.FacebookModel objFacebookModels = global::CommonMessagesSerializer.Read((global::S.FacebookModel)null, source);
                        // EndSubItem comes before Add so the element's bounds are closed and the
                        // next TryReadFieldHeader reads from the outer message.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        lstFacebookModels.Add(objFacebookModels);
                    } while (source.TryReadFieldHeader(fieldNumber));
                }
                break;
                case 7:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetSortProfileByFacebookIdRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // As with PlayerId, a repeated field 7 leaves the last value read.
                    int newVersion = source.ReadInt32();
                    instance.Version = newVersion;
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::S.GetSortProfileByFacebookIdRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes GetSortProfileFacebookResponce: FacebookId on field 1, Profile bytes on field 2 and
    /// HasProfile on field 3, followed by extension data.
    /// </summary>
    private static void Write(global::S.GetSortProfileFacebookResponce instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::S.GetSortProfileFacebookResponce)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.GetSortProfileFacebookResponce), instance.GetType());
        string valFacebookId = instance.FacebookId;
        if (valFacebookId != null && valFacebookId != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(valFacebookId, dest);
        }
        byte[] valProfile = instance.Profile;
        if (valProfile != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(valProfile, dest);
        }
        bool valHasProfile = instance.HasProfile;
        // Only true is written. False is the default and is omitted, so a reader merging into an
        // existing instance leaves its HasProfile unchanged.
        if (valHasProfile == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(valHasProfile, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the response written above. Profile bytes are appended onto any existing Profile, as
    /// in GetProfileByFacebookIdResponse.
    /// </summary>
    private static global::S.GetSortProfileFacebookResponce Read(global::S.GetSortProfileFacebookResponce instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetSortProfileFacebookResponce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetSortProfileFacebookResponce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string newFacebookId = source.ReadString();
                    if (newFacebookId != null) instance.FacebookId = newFacebookId;
                }
                continue;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetSortProfileFacebookResponce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    byte[] newProfile = global::ProtoBuf.ProtoReader.AppendBytes(instance.Profile, source);
                    if (newProfile != null) instance.Profile = newProfile;
                }
                continue;
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::S.GetSortProfileFacebookResponce();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool newHasProfile = source.ReadBoolean();
                    // A missing field 3 leaves HasProfile as it was. A field 3 that is present
                    // sets it explicitly.
                    instance.HasProfile = newHasProfile;
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::S.GetSortProfileFacebookResponce();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes InitRequest with one optional payload: State bytes on field 1, written whenever State
    /// is not null, even if the array is empty.
    /// </summary>
    private static void Write(global::S.InitRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::S.InitRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.InitRequest), instance.GetType());
        byte[] valState = instance.State;
        if (valState != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(valState, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads InitRequest. State bytes on field 1 are appended to any bytes the instance already
    /// holds in State.
    /// </summary>
    private static global::S.InitRequest Read(global::S.InitRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::S.InitRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::S.InitRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    byte[] newState = global::ProtoBuf.ProtoReader.AppendBytes(instance.State, source);
                    if (newState != null) instance.State = newState;
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::S.InitRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// MkTowerRequest has no known fields. Only the exact-type check runs and any extension data is
    /// written, so a fresh instance produces an empty message.
    /// </summary>
    private static void Write(global::S.MkTowerRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::S.MkTowerRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.MkTowerRequest), instance.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every field number falls to the default case and is kept as extension data, so anything sent
    /// in this message survives a read and rewrite.
    /// </summary>
    private static global::S.MkTowerRequest Read(global::S.MkTowerRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::S.MkTowerRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::S.MkTowerRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes MkTowerResponse: ShowTimer on field 1 only when true, and EndDate on field 2 as a
    /// 64-bit varint only when it is not zero.
    /// </summary>
    private static void Write(global::S.MkTowerResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::S.MkTowerResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.MkTowerResponse), instance.GetType());
        bool valShowTimer = instance.ShowTimer;
        if (valShowTimer == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(valShowTimer, dest);
        }
        long valEndDate = instance.EndDate;
        if (valEndDate != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt64 uses plain varint encoding, so a negative EndDate takes 10 bytes while
            // small positive values take fewer.
            global::ProtoBuf.ProtoWriter.WriteInt64(valEndDate, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads MkTowerResponse. Field 1 sets ShowTimer and field 2 sets EndDate; missing fields leave
    /// the instance's values untouched.
    /// </summary>
    private static global::S.MkTowerResponse Read(global::S.MkTowerResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::S.MkTowerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::S.MkTowerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool newShowTimer = source.ReadBoolean();
                    instance.ShowTimer = newShowTimer;
                }
                break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::S.MkTowerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    long newEndDate = source.ReadInt64();
                    instance.EndDate = newEndDate;
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::S.MkTowerResponse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a NetworkType as field 1, mapping each named member to a wire value from 0 through 6.
    /// The wire numbers are therefore fixed by this switch, not by the enum's underlying values.
    /// </summary>
    private static void Write(global::S.NetworkType value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case global::S.NetworkType.IOS_NETWORK: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case global::S.NetworkType.VK_NETWORK: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case global::S.NetworkType.OK_NETWORK: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            case global::S.NetworkType.MM_NETWORK: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
            case global::S.NetworkType.UNDEFINED_NETWORK: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
            case global::S.NetworkType.ANDROID_NETWORK: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
            case global::S.NetworkType.VK_DEBUG: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
            // Any value outside the seven named members, such as an integer cast to NetworkType,
            // throws instead of writing an unknown number.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Maps wire values 0 through 6 back to the same members Write uses. The two switches must stay
    /// in step, or values would change meaning on a round trip.
    /// </summary>
    private static global::S.NetworkType Read(global::S.NetworkType value, global::ProtoBuf.ProtoReader source)
    {
        global::S.NetworkType result = default(global::S.NetworkType);
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 0: result = global::S.NetworkType.IOS_NETWORK; break;
            case 1: result = global::S.NetworkType.VK_NETWORK; break;
            case 2: result = global::S.NetworkType.OK_NETWORK; break;
            case 3: result = global::S.NetworkType.MM_NETWORK; break;
            case 4: result = global::S.NetworkType.UNDEFINED_NETWORK; break;
            case 5: result = global::S.NetworkType.ANDROID_NETWORK; break;
            case 6: result = global::S.NetworkType.VK_DEBUG; break;
            // An unknown wire value, for example 7, throws here rather than being mapped or kept.
            default: source.ThrowEnumException(typeof(global::S.NetworkType), wireValue); break;
        }
        return result;
    }
    /// <summary>
    /// Writes ParamBool: ColumnName on field 1 when it is non-empty, and LogBool on field 2 only
    /// when it is true.
    /// </summary>
    private static void Write(global::S.ParamBool instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::S.ParamBool)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.ParamBool), instance.GetType());
        string valColumnName = instance.ColumnName;
        if (valColumnName != null && valColumnName != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(valColumnName, dest);
        }
        bool valLogBool = instance.LogBool;
        if (valLogBool == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(valLogBool, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads ParamBool. ColumnName keeps its prior value when null is read, and unknown fields are
    /// kept as extension data.
    /// </summary>
    private static global::S.ParamBool Read(global::S.ParamBool instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (instance == null)
                    {
                        instance = new global::S.ParamBool();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                break;
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::S.ParamBool();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string newColumnName = source.ReadString();
                    if (newColumnName != null) instance.ColumnName = newColumnName;
                }
                continue;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::S.ParamBool();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool newLogBool = source.ReadBoolean();
                    instance.LogBool = newLogBool;
                }
                break;
            }
        }
        if (instance == null)
        {
            instance = new global::S.ParamBool();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes ParamDate: ColumnName on field 1 when non-empty, LogDate on field 2 as a 64-bit
    /// varint when nonzero, and the Type enum on field 3 unless it equals DateTime.
    /// </summary>
    private static void Write(global::S.ParamDate instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::S.ParamDate)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.ParamDate), instance.GetType());
        string valColumnName = instance.ColumnName;
        if (valColumnName != null && valColumnName != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(valColumnName, dest);
        }
        long valLogDate = instance.LogDate;
        if (valLogDate != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(valLogDate, dest);
        }
        global::S.DateType valType = instance.Type;
        // DateTime is treated as the default and writes no field 3, so only Timespan produces this
        // field. For example, Type Timespan writes header 3 followed by the value 2.
        if (valType != global::S.DateType.DateTime) // no need to write defaults
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            switch (valType)
            {
                case global::S.DateType.DateTime: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case global::S.DateType.Timespan: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                // Any other DateType value throws, so an undefined cast value never reaches the
                // stream.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, valType); break;
            }
        }
        // Extension data goes last, after the enum.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}

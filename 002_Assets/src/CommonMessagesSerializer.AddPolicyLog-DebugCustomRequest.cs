/*
 * Encodes and decodes a set of message types in the S namespace in protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside a TypeModel. A static table gives every
 * handled type a fixed index. Each message type has a Write and a Read. Write emits only
 * non-default members as tagged fields and recurses into nested messages between StartSubItem and
 * EndSubItem. Read loops over field headers, creates its instance on the first field, dispatches
 * on the field number and keeps unrecognized fields as extension data, so each Write's field
 * numbers and wire types must match the cases of its paired Read.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021
using ProtoBuf;
using System;
using System.Collections.Generic;

public sealed partial class CommonMessagesSerializer : global::ProtoBuf.Meta.TypeModel
    {
    /// <summary>
    /// Maps each handled type to a consecutive index from 0 to 55. There are 56 entries, matching
    /// the initial capacity, so the dictionary does not resize while it is filled. Adding a type
    /// needs either the next free number or a renumbering of every later entry.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<global::System.Type, int> knownTypes;
    /// <summary>
    /// A static constructor runs once, before the class is first used, so the table is complete
    /// before any lookup can read it.
    /// </summary>
    static CommonMessagesSerializer() {
        // A duplicate type key would make the collection initializer's Add throw, and the class
        // would then fail at type initialization. Raise the capacity together with the entry count
        // when types are added.
        knownTypes = new Dictionary<Type, int>(56)
            {
                {typeof(global::S.AddPolicyLog), 0},
                {typeof(global::S.AnalyticsEvent), 1},
                {typeof(global::S.AnalyticsEventParams), 2},
                {typeof(global::S.AnalyticsEventRequest), 3},
                {typeof(global::S.BenchmarkRequest), 4},
                {typeof(global::S.DataCollection), 5},
                {typeof(global::S.DateType), 6},
                {typeof(global::S.DebugAllPlayersRequest), 7},
                {typeof(global::S.DebugAllPlayersResponse), 8},
                {typeof(global::S.DebugCustomRequest), 9},
                {typeof(global::S.DebugCustomResponse), 10},
                {typeof(global::S.DeleteAccount), 11},
                {typeof(global::S.DuelCardState), 12},
                {typeof(global::S.DuelOpponentResult), 13},
                {typeof(global::S.DuelPlayerState), 14},
                {typeof(global::S.FacebookModel), 15},
                {typeof(global::S.GetDuelOpponentRequest), 16},
                {typeof(global::S.GetDuelOpponentResponce), 17},
                {typeof(global::S.GetProfileByFacebookIdRequest), 18},
                {typeof(global::S.GetProfileByFacebookIdResponse), 19},
                {typeof(global::S.GetRandomUserIds), 20},
                {typeof(global::S.GetRandomUserIdsResponse), 21},
                {typeof(global::S.GetSortProfileByFacebookIdRequest), 22},
                {typeof(global::S.GetSortProfileFacebookResponce), 23},
                {typeof(global::S.InitRequest), 24},
                {typeof(global::S.MkTowerRequest), 25},
                {typeof(global::S.MkTowerResponse), 26},
                {typeof(global::S.NetworkType), 27},
                {typeof(global::S.ParamBool), 28},
                {typeof(global::S.ParamDate), 29},
                {typeof(global::S.ParamFloat), 30},
                {typeof(global::S.ParamInt), 31},
                {typeof(global::S.ParamString), 32},
                {typeof(global::S.ProcessCommandsBatchRequest), 33},
                {typeof(global::S.RegisterPayment), 34},
                {typeof(global::S.ReplaceStateRequest), 35},
                {typeof(global::S.ReportState), 36},
                {typeof(global::S.Request), 37},
                {typeof(global::S.ResetRequest), 38},
                {typeof(global::S.Response), 39},
                {typeof(global::S.ResponseCode), 40},
                {typeof(global::S.SendCrashLogRequest), 41},
                {typeof(global::S.SendCrashLogResponse), 42},
                {typeof(global::S.SendFeedback), 43},
                {typeof(global::S.SessionRequest), 44},
                {typeof(global::S.SetFacebookIdRequest), 45},
                {typeof(global::S.SetFacebookIdResponse), 46},
                {typeof(global::S.SetGameCenterIdRequest), 47},
                {typeof(global::S.SetGameCenterIdResponse), 48},
                {typeof(global::S.SetPlayGamesIdRequest), 49},
                {typeof(global::S.SetPlayGamesIdResponse), 50},
                {typeof(global::S.StoreType), 51},
                {typeof(global::S.SyncTime), 52},
                {typeof(global::S.ValidatePayment), 53},
                {typeof(global::S.ValidatePaymentResponse), 54},
                {typeof(global::S.ValidationResult), 55},
            };
    }
    
    /// <summary>
    /// AddPolicyLog has no declared fields, so its output is only the extension data kept from an
    /// earlier Read. An instance with none writes zero bytes.
    /// </summary>
    private static void Write(global::S.AddPolicyLog obj, global::ProtoBuf.ProtoWriter dest) {
        // The exact type comparison rejects any subclass instance, because only the members
        // declared on this exact type are encoded. obj must be non-null, since GetType is called
        // on it directly.
        if (obj.GetType() != typeof(global::S.AddPolicyLog)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.AddPolicyLog), obj.GetType());
        }
        // Re-emits unrecognized fields captured by a previous Read, after the declared fields, so
        // fields this code does not know survive a read-then-write cycle.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// With no declared fields, every incoming field goes to the extension data. The loop stops
    /// when ReadFieldHeader returns 0, at the end of the message or of the enclosing sub-item.
    /// </summary>
    private static global::S.AddPolicyLog Read(global::S.AddPolicyLog obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            // The instance is created only when a field arrives. A caller-supplied instance is
            // therefore merged into rather than replaced.
            if(obj is null) {
                var tmp0 = new global::S.AddPolicyLog();
                // Registers the new instance with the reader as soon as it exists, for
                // protobuf-net's object tracking.
                global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                obj = tmp0;
            }
            source.AppendExtensionData(obj);
        }
        // A message with no fields still yields a new instance, so this Read never returns null.
        if(obj is null) {
            var tmp1 = new global::S.AddPolicyLog();
            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
            obj = tmp1;
        }
        return obj;
    }

    /// <summary>
    /// Uses field numbers 1, 2, 4 and 5. Field 3 is not written, and a field 3 arriving on input
    /// falls into the default branch of the Read below.
    /// </summary>
    private static void Write(global::S.AnalyticsEvent obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::S.AnalyticsEvent)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.AnalyticsEvent), obj.GetType());
        }
        {
            var val = obj.LogName;
            // Null and empty strings are both skipped, so a reader cannot tell an empty LogName
            // from a missing one.
            if (val != null && val != "") {
                // The tag byte is (1 << 3) | 2 = 10, meaning field 1, length-delimited.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = obj.PlayerId;
            // Zero is skipped. A negative id is still written, as a ten-byte varint, because int32
            // varints are sign-extended to 64 bits.
            if(val != default) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = obj.Params;
            // A null Params writes nothing. A non-null Params with no content still writes tag 34
            // ((4 << 3) | 2) and a zero length, so its presence is kept.
            if (val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-delimited region and EndSubItem, given the same
                // token, completes its length prefix after the nested Write. The two calls must
                // stay paired and in this order.
                var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                // Overload resolution picks the AnalyticsEventParams Write from the static type of
                // val.
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
            }
        }
        {
            var val = obj.LogDate;
            // LogDate goes out as a signed 64-bit varint under tag 40 ((5 << 3) | 0). A value of 0
            // is omitted.
            if(val != default) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static global::S.AnalyticsEvent Read(global::S.AnalyticsEvent obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // Each pass consumes one field header. Inside a nested Read, a return of 0 marks the end
        // of the sub-item set up by the caller's StartSubItem.
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1:
                    if(obj is null) {
                        var tmp0 = new global::S.AnalyticsEvent();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                        obj = tmp0;
                    }
                    {
                        var tmp1 = source.ReadString();
                        // When field 1 occurs more than once, each occurrence overwrites the
                        // previous one, so the last value wins.
                        if(tmp1 != null) { obj.LogName = tmp1; }
                    }
                    break;
                case 2:
                    if(obj is null) {
                        var tmp2 = new global::S.AnalyticsEvent();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    {
                        int tmp3 = source.ReadInt32();
                        // PlayerId is also last-wins. When field 2 is absent, the property keeps
                        // whatever value the new or supplied instance already had.
                        obj.PlayerId = tmp3;
                    }
                    break;
                case 4:
                    if(obj is null) {
                        var tmp4 = new global::S.AnalyticsEvent();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                        obj = tmp4;
                    }
                    {
                        // The current Params is passed in, so the nested Read merges into an
                        // existing instance. If Params is null the nested Read creates one, so two
                        // field-4 entries in one stream merge into a single Params.
                        var tmp5 = obj.Params;
                        var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Calls the AnalyticsEventParams Read, which reads up to the sub-item
                        // boundary and then returns.
                        var tmp7 = Read(tmp5, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                        var tmp8 = tmp7;
                        // The nested Read creates an instance when none exists, so tmp8 is never
                        // null here and the assignment always happens.
                        if(tmp8 != null) { obj.Params = tmp8; }
                    }
                    break;
                case 5:
                    if(obj is null) {
                        var tmp9 = new global::S.AnalyticsEvent();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                        obj = tmp9;
                    }
                    {
                        long tmp10 = source.ReadInt64();
                        obj.LogDate = tmp10;
                    }
                    break;
                // Unrecognized field numbers, including 3, are copied into extension data so the
                // matching Write can append them again.
                default:
                    if(obj is null) {
                        var tmp11 = new global::S.AnalyticsEvent();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp11, source);
                        obj = tmp11;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {
            var tmp12 = new global::S.AnalyticsEvent();
            global::ProtoBuf.ProtoReader.NoteObject(tmp12, source);
            obj = tmp12;
        }
        return obj;
    }

    /// <summary>
    /// Each list item is written as its own tagged, length-prefixed sub-message, in list order.
    /// Three ParamInt entries therefore emit the field-5 tag three times.
    /// </summary>
    private static void Write(global::S.AnalyticsEventParams obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::S.AnalyticsEventParams)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.AnalyticsEventParams), obj.GetType());
        }
        {
            // Lists use fields 4, 5, 6, 8 and 9. A null list and an empty list both write nothing,
            // so the two look the same on the wire.
            var list = obj.ParamsString;
            if(list != null) {
                foreach(var item in list) {
                    // The tag for field 4, length-delimited, is (4 << 3) | 2 = 34. It is repeated
                    // before every item.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                }
            }
        }
        {
            var list = obj.ParamsInt;
            if(list != null) {
                foreach(var item in list) {
                    // The field-5 tag is (5 << 3) | 2 = 42 per ParamInt item.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                }
            }
        }
        {
            var list = obj.ParamsDate;
            if(list != null) {
                foreach(var item in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                }
            }
        }
        {
            var list = obj.ParamsFloat;
            if(list != null) {
                foreach(var item in list) {
                    // The field-8 tag is (8 << 3) | 2 = 66 per ParamFloat item.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                }
            }
        }
        {
            var list = obj.ParamsBool;
            if(list != null) {
                foreach(var item in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                }
            }
        }
        // Extension data comes after all five lists.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static global::S.AnalyticsEventParams Read(global::S.AnalyticsEventParams obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // Repeated entries of one field number may be split by other fields. For the field
        // sequence 5, 5, 4, 5, the first two entries are read in one pass through case 5, field 4
        // is handled next, and the last entry enters case 5 again.
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 4:
                    if(obj is null) {
                        var tmp0 = new global::S.AnalyticsEventParams();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                        obj = tmp0;
                    }
                    {
                        var tmp1 = obj.ParamsString;
                        if(tmp1 == null) { tmp1 = new System.Collections.Generic.List<global::S.ParamString>(); }
                        // Saves the current field number so the do/while keeps taking consecutive
                        // entries with it. TryReadFieldHeader consumes the next header only when
                        // it matches; otherwise it leaves the header for the outer loop.
                        int field = source.FieldNumber;
                        do {
                            var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is read into a fresh instance (null is passed), so
                            // entries never merge with each other, unlike the single Params field
                            // of AnalyticsEvent.
                            var tmp3 = Read((global::S.ParamString)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            tmp1.Add(tmp3);
                        } while(source.TryReadFieldHeader(field));
                    }
                    break;
                case 5:
                    if(obj is null) {
                        var tmp4 = new global::S.AnalyticsEventParams();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                        obj = tmp4;
                    }
                    {
                        var tmp5 = obj.ParamsInt;
                        if(tmp5 == null) { tmp5 = new System.Collections.Generic.List<global::S.ParamInt>(); }
                        int field = source.FieldNumber;
                        do {
                            var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The same do/while pattern as field 4, applied to ParamInt entries.
                            var tmp7 = Read((global::S.ParamInt)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            tmp5.Add(tmp7);
                        } while(source.TryReadFieldHeader(field));
                    }
                    break;
                case 6:
                    if(obj is null) {
                        var tmp8 = new global::S.AnalyticsEventParams();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                        obj = tmp8;
                    }
                    {
                        var tmp9 = obj.ParamsDate;
                        if(tmp9 == null) { tmp9 = new System.Collections.Generic.List<global::S.ParamDate>(); }
                        int field = source.FieldNumber;
                        do {
                            var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp11 = Read((global::S.ParamDate)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            tmp9.Add(tmp11);
                        } while(source.TryReadFieldHeader(field));
                    }
                    break;
                case 8:
                    if(obj is null) {
                        var tmp12 = new global::S.AnalyticsEventParams();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp12, source);
                        obj = tmp12;
                    }
                    {
                        var tmp13 = obj.ParamsFloat;
                        if(tmp13 == null) { tmp13 = new System.Collections.Generic.List<global::S.ParamFloat>(); }
                        int field = source.FieldNumber;
                        do {
                            var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // ParamFloat entries, one sub-item each, read the same way.
                            var tmp15 = Read((global::S.ParamFloat)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            tmp13.Add(tmp15);
                        } while(source.TryReadFieldHeader(field));
                    }
                    break;
                case 9:
                    if(obj is null) {
                        var tmp16 = new global::S.AnalyticsEventParams();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp16, source);
                        obj = tmp16;
                    }
                    {
                        var tmp17 = obj.ParamsBool;
                        if(tmp17 == null) { tmp17 = new System.Collections.Generic.List<global::S.ParamBool>(); }
                        int field = source.FieldNumber;
                        do {
                            var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp19 = Read((global::S.ParamBool)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            tmp17.Add(tmp19);
                        } while(source.TryReadFieldHeader(field));
                    }
                    break;
                default:
                    if(obj is null) {
                        var tmp20 = new global::S.AnalyticsEventParams();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp20, source);
                        obj = tmp20;
                    }
                    // Field 7 and any other undeclared number end up here as extension data.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A sub-message with zero length still produces an empty AnalyticsEventParams.
        if(obj is null) {
            var tmp21 = new global::S.AnalyticsEventParams();
            global::ProtoBuf.ProtoReader.NoteObject(tmp21, source);
            obj = tmp21;
        }
        return obj;
    }

    /// <summary>
    /// Each event becomes a field-1 sub-message, which in turn nests its Params sub-message and
    /// that Params' item sub-messages. One request can therefore carry three levels of length
    /// prefixes.
    /// </summary>
    private static void Write(global::S.AnalyticsEventRequest obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::S.AnalyticsEventRequest)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.AnalyticsEventRequest), obj.GetType());
        }
        {
            var list = obj.AnalyticsEvents;
            if(list != null) {
                foreach(var item in list) {
                    // Tag 10 ((1 << 3) | 2) is written once per event.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static global::S.AnalyticsEventRequest Read(global::S.AnalyticsEventRequest obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1:
                    if(obj is null) {
                        var tmp0 = new global::S.AnalyticsEventRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                        obj = tmp0;
                    }
                    {
                        var tmp1 = obj.AnalyticsEvents;
                        if(tmp1 == null) { tmp1 = new System.Collections.Generic.List<global::S.AnalyticsEvent>(); }
                        // Consecutive field-1 events are consumed in this do/while. A field-1
                        // entry that comes after some other field re-enters this case.
                        int field = source.FieldNumber;
                        do {
                            var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each event is decoded into its own new instance, so events never
                            // merge.
                            var tmp3 = Read((global::S.AnalyticsEvent)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            tmp1.Add(tmp3);
                        } while(source.TryReadFieldHeader(field));
                    }
                    break;
                default:
                    if(obj is null) {
                        var tmp4 = new global::S.AnalyticsEventRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                        obj = tmp4;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {
            var tmp5 = new global::S.AnalyticsEventRequest();
            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
            obj = tmp5;
        }
        return obj;
    }

    /// <summary>
    /// Each byte array is written raw as a length-delimited field 1, with no nested message
    /// framing. A zero-length array still emits tag 10 and length 0.
    /// </summary>
    private static void Write(global::S.BenchmarkRequest obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::S.BenchmarkRequest)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.BenchmarkRequest), obj.GetType());
        }
        {
            var list = obj.SerializedRequest;
            if(list != null) {
                foreach(var item in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteBytes(item, dest);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every field-1 entry is read as a separate byte array, and other field numbers become
    /// extension data.
    /// </summary>
    private static global::S.BenchmarkRequest Read(global::S.BenchmarkRequest obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1:
                    if(obj is null) {
                        var tmp0 = new global::S.BenchmarkRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                        obj = tmp0;
                    }
                    {
                        var tmp1 = obj.SerializedRequest;
                        if(tmp1 == null) { tmp1 = new System.Collections.Generic.List<byte[]>(); }
                        int field = source.FieldNumber;
                        do {
                            // AppendBytes with null starts a new array for each entry, so
                            // consecutive entries stay separate rather than being concatenated.
                            tmp1.Add(global::ProtoBuf.ProtoReader.AppendBytes(null, source));
                        } while(source.TryReadFieldHeader(field));
                    }
                    break;
                default:
                    if(obj is null) {
                        var tmp2 = new global::S.BenchmarkRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {
            var tmp3 = new global::S.BenchmarkRequest();
            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
            obj = tmp3;
        }
        return obj;
    }

    /// <summary>
    /// Writes four independent byte arrays at fields 1 to 4. Null skips a field, but an empty array
    /// is still written with length 0, unlike the strings in this class, where empty is skipped.
    /// </summary>
    private static void Write(global::S.DataCollection obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::S.DataCollection)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.DataCollection), obj.GetType());
        }
        {
            var val = obj.Request;
            if (val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(val, dest);
            }
        }
        {
            var val = obj.Response;
            if (val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(val, dest);
            }
        }
        {
            var val = obj.Data;
            if (val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(val, dest);
            }
        }
        {
            var val = obj.State;
            if (val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static global::S.DataCollection Read(global::S.DataCollection obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1:
                    if(obj is null) {
                        var tmp0 = new global::S.DataCollection();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                        obj = tmp0;
                    }
                    {
                        // AppendBytes appends to the existing array, so repeated field-1 entries
                        // concatenate. For example, 3 bytes already in Request plus a 2-byte entry
                        // gives 5 bytes. A caller-supplied instance is extended the same way.
                        var tmp1 = global::ProtoBuf.ProtoReader.AppendBytes(obj.Request, source);
                        if(tmp1 != null) { obj.Request = tmp1; }
                    }
                    break;
                case 2:
                    if(obj is null) {
                        var tmp2 = new global::S.DataCollection();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    {
                        // Response follows the same append rule, at field 2.
                        var tmp3 = global::ProtoBuf.ProtoReader.AppendBytes(obj.Response, source);
                        if(tmp3 != null) { obj.Response = tmp3; }
                    }
                    break;
                case 3:
                    if(obj is null) {
                        var tmp4 = new global::S.DataCollection();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                        obj = tmp4;
                    }
                    {
                        var tmp5 = global::ProtoBuf.ProtoReader.AppendBytes(obj.Data, source);
                        if(tmp5 != null) { obj.Data = tmp5; }
                    }
                    break;
                case 4:
                    if(obj is null) {
                        var tmp6 = new global::S.DataCollection();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        obj = tmp6;
                    }
                    {
                        // State, at field 4, also appends rather than replaces.
                        var tmp7 = global::ProtoBuf.ProtoReader.AppendBytes(obj.State, source);
                        if(tmp7 != null) { obj.State = tmp7; }
                    }
                    break;
                default:
                    if(obj is null) {
                        var tmp8 = new global::S.DataCollection();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                        obj = tmp8;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {
            var tmp9 = new global::S.DataCollection();
            global::ProtoBuf.ProtoReader.NoteObject(tmp9, source);
            obj = tmp9;
        }
        return obj;
    }

    /// <summary>
    /// The enum goes out as field 1 with a fixed number per member: DateTime as 1 and Timespan as
    /// 2. Any other value, such as one cast from an undefined integer, goes to ThrowEnumException.
    /// </summary>
    private static void Write(global::S.DateType obj, global::ProtoBuf.ProtoWriter dest) {
        // The header is written before the value is checked, so an invalid value fails after the
        // tag is already in the output.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(obj) {
            case global::S.DateType.DateTime:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::S.DateType.Timespan:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// Reads a bare value with no field loop. The caller must already have consumed the field
    /// header, because ReadInt32 decodes according to the current field's wire type.
    /// </summary>
    private static global::S.DateType Read(global::S.DateType obj, global::ProtoBuf.ProtoReader source) {
        var tmp0 = default(global::S.DateType);
        int val = source.ReadInt32();
        // Compares the wire number with the enum's underlying values. An unrecognized number, such
        // as 3, takes the default branch and throws instead of producing an undefined enum value.
        switch(val) {
            case (int)global::S.DateType.DateTime:
                tmp0 = global::S.DateType.DateTime;
                break;
            case (int)global::S.DateType.Timespan:
                tmp0 = global::S.DateType.Timespan;
                break;
            default:
                source.ThrowEnumException(typeof(global::S.DateType), val);
                break;
        }
        return tmp0;
    }

    /// <summary>
    /// A Limit of 0 and a CheckUpdateVersion of false are omitted, so a reader keeps its own values
    /// for them.
    /// </summary>
    private static void Write(global::S.DebugAllPlayersRequest obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::S.DebugAllPlayersRequest)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.DebugAllPlayersRequest), obj.GetType());
        }
        {
            var val = obj.Limit;
            if(val != default) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Limit is a varint under tag 8 ((1 << 3) | 0).
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = obj.CheckUpdateVersion;
            if(val != default) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // true is written as the single varint byte 1 after tag 16 ((2 << 3) | 0).
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static global::S.DebugAllPlayersRequest Read(global::S.DebugAllPlayersRequest obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // The two fields may arrive in any order or repeat. Each case simply overwrites its
        // property, so the last occurrence wins.
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1:
                    if(obj is null) {
                        var tmp0 = new global::S.DebugAllPlayersRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                        obj = tmp0;
                    }
                    {
                        int tmp1 = source.ReadInt32();
                        obj.Limit = tmp1;
                    }
                    break;
                case 2:
                    if(obj is null) {
                        var tmp2 = new global::S.DebugAllPlayersRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    {
                        // Reads the varint as a bool, so any nonzero value becomes true.
                        bool tmp3 = source.ReadBoolean();
                        obj.CheckUpdateVersion = tmp3;
                    }
                    break;
                default:
                    if(obj is null) {
                        var tmp4 = new global::S.DebugAllPlayersRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                        obj = tmp4;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {
            var tmp5 = new global::S.DebugAllPlayersRequest();
            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
            obj = tmp5;
        }
        return obj;
    }

    /// <summary>
    /// Both counts are skipped at zero, so a response with no successes and no failures encodes
    /// only its extension data.
    /// </summary>
    private static void Write(global::S.DebugAllPlayersResponse obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::S.DebugAllPlayersResponse)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.DebugAllPlayersResponse), obj.GetType());
        }
        {
            var val = obj.SuccessfulCount;
            if(val != default) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = obj.FailedCount;
            if(val != default) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static global::S.DebugAllPlayersResponse Read(global::S.DebugAllPlayersResponse obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // Fields are independent. A stream holding only field 2 leaves SuccessfulCount at the
        // value the instance already had.
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1:
                    if(obj is null) {
                        var tmp0 = new global::S.DebugAllPlayersResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                        obj = tmp0;
                    }
                    {
                        int tmp1 = source.ReadInt32();
                        obj.SuccessfulCount = tmp1;
                    }
                    break;
                case 2:
                    if(obj is null) {
                        var tmp2 = new global::S.DebugAllPlayersResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    {
                        int tmp3 = source.ReadInt32();
                        // FailedCount is a plain int32 varint. A negative value, if sent, arrives
                        // as written.
                        obj.FailedCount = tmp3;
                    }
                    break;
                default:
                    if(obj is null) {
                        var tmp4 = new global::S.DebugAllPlayersResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                        obj = tmp4;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {
            var tmp5 = new global::S.DebugAllPlayersResponse();
            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
            obj = tmp5;
        }
        return obj;
    }

    /// <summary>
    /// Writes ten optional scalar fields: Id at 1, StringParam1 to 3 at 2 to 4, IntParam1 to 3 at 5
    /// to 7, and FloatParam1 to 3 at 8 to 10. Each is omitted at its default, empty strings
    /// included.
    /// </summary>
    private static void Write(global::S.DebugCustomRequest obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::S.DebugCustomRequest)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.DebugCustomRequest), obj.GetType());
        }
        {
            var val = obj.Id;
            // Id follows the same null-or-empty rule as the other strings. Tag 10 precedes a UTF-8
            // length-prefixed string.
            if (val != null && val != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = obj.StringParam1;
            if (val != null && val != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = obj.StringParam2;
            if (val != null && val != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = obj.StringParam3;
            if (val != null && val != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = obj.IntParam1;
            // IntParam1 = 0 is dropped, while IntParam1 = -1 costs eleven bytes: tag 40 plus a
            // ten-byte varint.
            if(val != default) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = obj.IntParam2;
            if(val != default) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = obj.IntParam3;
            if(val != default) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = obj.FloatParam1;
            // Comparing with default skips both 0.0f and -0.0f, since the two compare equal. NaN
            // compares unequal to everything and is therefore written.
            if(val != default) {
                // Floats use Fixed32: tag (8 << 3) | 5 = 69, followed by exactly four
                // little-endian bytes, whatever the value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            var val = obj.FloatParam2;
            if(val != default) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            var val = obj.FloatParam3;
            if(val != default) {
                // The tag for field 10 is (10 << 3) | 5 = 85. It is still one byte, because field
                // numbers up to 15 fit in a single tag byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }
        }
        // Unrecognized fields kept from an earlier Read go last, after all ten declared fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS0618, CS3021

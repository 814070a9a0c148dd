/*
 * Serializes and deserializes a set of enum types and two message types in the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader inside a TypeModel subclass. Each enum
 * has a Write and Read pair that maps only an explicit list of numeric values and throws for any
 * other, so a value outside the list can be neither saved nor loaded. The message writers first
 * reject subclasses. They then emit each member under a fixed field number, skip members that hold
 * their default value, and finish by appending extension data. The AnalyticsState reader walks
 * field headers until its input ends, creating the target object when it first needs one, and
 * nests into the PushNotification overloads for repeated sub-messages. Field numbers and enum
 * values written here must match what the readers accept, or saved data fails to load.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UserProfileSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Maps a Type to an int key. Because the field is static readonly, it can only be assigned in
    /// a static field initializer or the static constructor, never by these serialization methods.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;




        /// <summary>
        /// Writes an AbilityType as field 1 with a varint payload. Only the values 0 through 4 are
        /// accepted. The header goes out before the value is checked, so a rejected value throws
        /// after the header has already been written.
        /// </summary>
        private static void Write(S.AbilityType value, ProtoBuf.ProtoWriter writer)
        {
            // Field 1 with the Variant wire type is written here, so the value that follows must
            // be a varint. The matching Read overload expects exactly that.
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // Each accepted enum value is written as the same integer. For example,
                // (S.AbilityType)3 writes the varint 3, while (S.AbilityType)5 matches no branch
                // and reaches ThrowEnumException.
                if (value == (S.AbilityType) (0))
                    ProtoWriter.WriteInt32(0, writer);
                        
                else if (value == (S.AbilityType) (1))
                    ProtoWriter.WriteInt32(1, writer);
                        
                else if (value == (S.AbilityType) (2))
                    ProtoWriter.WriteInt32(2, writer);
                        
                else if (value == (S.AbilityType) (3))
                    ProtoWriter.WriteInt32(3, writer);
                        
                else if (value == (S.AbilityType) (4))
                    ProtoWriter.WriteInt32(4, writer);
                        
                else
                    ProtoWriter.ThrowEnumException(writer, (object) value);
                                
                        }
        /// <summary>
        /// Reads one varint and maps it back to AbilityType. It does not read a field header
        /// itself, so the caller must already have consumed it. The value parameter only selects
        /// this overload and is not used in the result.
        /// </summary>
        private static S.AbilityType Read(S.AbilityType value, ProtoBuf.ProtoReader reader)
        {
            
        // Starts from the default so the variable is definitely assigned. Every branch that does
        // not throw overwrites it.
        S.AbilityType read_Value = default (S.AbilityType);
                    // The number is matched against the same 0 to 4 list the writer uses. A stored
                    // 2 becomes (S.AbilityType)2, while a stored 9 or a negative number throws
                    // instead of producing an undefined enum value.
                    int number = reader.ReadInt32(); if (number == (int) (0))
                   read_Value = (S.AbilityType)0;
            else if (number == (int) (1))
                   read_Value = (S.AbilityType)1;
            else if (number == (int) (2))
                   read_Value = (S.AbilityType)2;
            else if (number == (int) (3))
                   read_Value = (S.AbilityType)3;
            else if (number == (int) (4))
                   read_Value = (S.AbilityType)4;
                else
                    reader.ThrowEnumException(typeof(S.AbilityType), number);
                    // Reached only when one of the branches matched, because ThrowEnumException
                    // does not return normally.
                    return read_Value;
            }
        /// <summary>
        /// Writes an AnalyticsState's members as fields 1 to 8. Each scalar member is skipped when
        /// it holds its default value, so a freshly constructed object with all defaults and a null
        /// list produces only whatever extension data it carries.
        /// </summary>
        private static void Write(S.AnalyticsState obj, ProtoBuf.ProtoWriter writer)
        {
            
        // Only the exact AnalyticsState type is accepted. An instance of a derived class throws
        // here, before any bytes are written, because the field layout below covers only the base
        // members.
        if (obj.GetType() != typeof(S.AnalyticsState))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.AnalyticsState), obj.GetType());
                float totalAmountPurchasesToReal = obj.TotalAmountPurchasesToReal;
            // The float is widened to double before the comparison with zero. Negative zero also
            // compares equal to 0.0 and is skipped, while NaN compares unequal and is written.
            // When the field is skipped, the reader leaves the property at whatever the new object
            // was constructed with.
            if ((double) totalAmountPurchasesToReal != 0.0)
            {
                    // Fixed32 means the float is stored as four raw bytes rather than a varint.
                    // The ReadSingle call in case 1 of the reader depends on this wire type.
                    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
                        ProtoBuf.ProtoWriter.WriteSingle(totalAmountPurchasesToReal, writer);
                                
                        }
            // The int counters use varints. A zero value is skipped, and under the Variant wire
            // type a negative int is sign-extended, so it takes ten bytes on the wire.
            int sessionCounter = obj.SessionCounter;
            if (sessionCounter != 0)
            {
                    ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(sessionCounter, writer);
                                
                        }
            int purchasesToRealCounter = obj.PurchasesToRealCounter;
            if (purchasesToRealCounter != 0)
            {
                    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(purchasesToRealCounter, writer);
                                
                        }
            int clubSoftAmount = obj.ClubSoftAmount;
            if (clubSoftAmount != 0)
            {
                    ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(clubSoftAmount, writer);
                                
                        }
            int clubHardAmount = obj.ClubHardAmount;
            if (clubHardAmount != 0)
            {
                    ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(clubHardAmount, writer);
                                
                        }
            // A boolean is written only when it is true. A false value leaves no field at all, and
            // the reader then keeps the object's own value.
            bool defaultInfoSended = obj.DefaultInfoSended;
            if (defaultInfoSended)
            {
                    ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteBoolean(defaultInfoSended, writer);
                                
                        }
            bool hasFirstShowCampaignScreen = obj.HasFirstShowCampaignScreen;
            if (hasFirstShowCampaignScreen)
            {
                    ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteBoolean(hasFirstShowCampaignScreen, writer);
                                
                        }
            // A null list and an empty list both write nothing, so after a round trip the reader
            // cannot tell them apart.
            System.Collections.Generic.List<S.PushNotification> pushnotifications = obj.PushNotifications;
            if (pushnotifications != null)
            {
                var list = pushnotifications;
                // Each element is written as its own field 8 record rather than as one packed
                // block. This is why the reader loops over repeated field 8 headers.
                for (int index = 0; index < list.Count; index++)
                {
                    var item = list[index];
                    {
                            // The String wire type marks a length-delimited payload, which is how
                            // a nested message is framed.
                            ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                                        // StartSubItem opens the nested message for the item and
                                        // returns a token. The PushNotification overload of Write
                                        // then writes the item's fields, and EndSubItem closes the
                                        // message with the same token. The three calls must stay
                                        // paired and in this order for the length framing to be
                                        // correct.
                                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                                        Write(item, writer);
                                        ProtoWriter.EndSubItem(token, writer);
                                    }
                        }
        }
                // Fields that an earlier Read stored as extension data are written after the known
                // fields. This lets fields this code does not recognise survive a read and write
                // round trip.
                ProtoWriter.AppendExtensionData(obj, writer);
    }
        /// <summary>
        /// Reads AnalyticsState fields into obj, or into a new instance when obj is null. The
        /// result is never null. When obj is non-null, fields present in the input overwrite its
        /// properties and the others keep their current values.
        /// </summary>
        private static S.AnalyticsState Read(S.AnalyticsState obj, ProtoBuf.ProtoReader reader)
        {
            
            int field;
        // ReadFieldHeader returns 0 at the end of the current message or stream, which ends the
        // loop. Fields may arrive in any order, and each one dispatches to its own case.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Every case begins by creating the object if none exists yet, so the instance
                // appears only once the first field has been seen. Case 1 reads a float, matching
                // the Fixed32 wire type the writer uses for this field.
                case 1: {
                    if (obj == null)
                    {
                        S.AnalyticsState read_AnalyticsState1 = new S.AnalyticsState();
                        // NoteObject registers the newly created instance with the reader before
                        // any member is filled in. Every creation point in this method makes the
                        // same call.
                        ProtoReader.NoteObject(read_AnalyticsState1, reader);
                        obj = read_AnalyticsState1;
                    }
                    float read_TotalAmountPurchasesToReal = reader.ReadSingle();
                        // The property is simply assigned. If field 1 appears more than once, the
                        // last occurrence wins.
                        obj.TotalAmountPurchasesToReal = read_TotalAmountPurchasesToReal;
                } break;
                case 2: {
                    if (obj == null)
                    {
                        S.AnalyticsState read_AnalyticsState2 = new S.AnalyticsState();
                        ProtoReader.NoteObject(read_AnalyticsState2, reader);
                        obj = read_AnalyticsState2;
                    }
                    // The counters are read as 32-bit varints, the inverse of WriteInt32. A
                    // repeated field again leaves only its last value.
                    int read_SessionCounter = reader.ReadInt32();
                        obj.SessionCounter = read_SessionCounter;
                } break;
                case 3: {
                    if (obj == null)
                    {
                        S.AnalyticsState read_AnalyticsState3 = new S.AnalyticsState();
                        ProtoReader.NoteObject(read_AnalyticsState3, reader);
                        obj = read_AnalyticsState3;
                    }
                    int read_PurchasesToRealCounter = reader.ReadInt32();
                        obj.PurchasesToRealCounter = read_PurchasesToRealCounter;
                } break;
                case 4: {
                    if (obj == null)
                    {
                        S.AnalyticsState read_AnalyticsState4 = new S.AnalyticsState();
                        ProtoReader.NoteObject(read_AnalyticsState4, reader);
                        obj = read_AnalyticsState4;
                    }
                    int read_ClubSoftAmount = reader.ReadInt32();
                        obj.ClubSoftAmount = read_ClubSoftAmount;
                } break;
                case 5: {
                    if (obj == null)
                    {
                        S.AnalyticsState read_AnalyticsState5 = new S.AnalyticsState();
                        ProtoReader.NoteObject(read_AnalyticsState5, reader);
                        obj = read_AnalyticsState5;
                    }
                    int read_ClubHardAmount = reader.ReadInt32();
                        obj.ClubHardAmount = read_ClubHardAmount;
                } break;
                case 6: {
                    if (obj == null)
                    {
                        S.AnalyticsState read_AnalyticsState6 = new S.AnalyticsState();
                        ProtoReader.NoteObject(read_AnalyticsState6, reader);
                        obj = read_AnalyticsState6;
                    }
                    // Reads the flag as a varint boolean. In practice only a true value arrives,
                    // because the writer omits false, but any value that reaches here is stored.
                    bool read_DefaultInfoSended = reader.ReadBoolean();
                        obj.DefaultInfoSended = read_DefaultInfoSended;
                } break;
                case 7: {
                    if (obj == null)
                    {
                        S.AnalyticsState read_AnalyticsState7 = new S.AnalyticsState();
                        ProtoReader.NoteObject(read_AnalyticsState7, reader);
                        obj = read_AnalyticsState7;
                    }
                    bool read_HasFirstShowCampaignScreen = reader.ReadBoolean();
                        obj.HasFirstShowCampaignScreen = read_HasFirstShowCampaignScreen;
                } break;
                case 8: {
                    if (obj == null)
                    {
                        S.AnalyticsState read_AnalyticsState8 = new S.AnalyticsState();
                        ProtoReader.NoteObject(read_AnalyticsState8, reader);
                        obj = read_AnalyticsState8;
                    }
                    // The list already held by obj is reused when present. New items are appended
                    // after its existing entries, so reading into an existing object adds to its
                    // notifications rather than replacing them.
                    System.Collections.Generic.List<S.PushNotification> read_PushNotifications = obj.PushNotifications;
                    if (read_PushNotifications == null)
                    {
                        read_PushNotifications = new System.Collections.Generic.List<S.PushNotification>();
                    }
                            // The current field number, 8 here, is captured so the inner loop can
                            // keep consuming back-to-back records of the same field.
                            int fieldNumber = reader.FieldNumber;
                        // Each pass reads one length-delimited PushNotification through the
                        // matching Read overload and appends it. TryReadFieldHeader consumes the
                        // next header only if it is also field 8. For example, three consecutive
                        // field 8 records are read in this single case, while a different field
                        // that follows is left for the outer loop.
                        do
                        {
                            // StartSubItem and EndSubItem bound the nested message so that the
                            // inner Read stops at its end. Passing null to the inner Read makes it
                            // create a new notification for each record.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            S.PushNotification item = Read((S.PushNotification) null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            read_PushNotifications.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        } break;
                // Any unrecognised field number is kept on obj as extension data rather than
                // discarded. The writer re-emits these fields through AppendExtensionData.
                default: {
                    if (obj == null)
                    {
                        S.AnalyticsState created = new S.AnalyticsState();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        
        // Covers input that holds no fields at all, for example an empty message. The caller then
        // still gets a new, registered AnalyticsState instead of null.
        if (obj == null)
        {
            S.AnalyticsState read_AnalyticsState9 = new S.AnalyticsState();
            ProtoReader.NoteObject(read_AnalyticsState9, reader);
            obj = read_AnalyticsState9;
        }
        
        return obj;
                }
        /// <summary>
        /// Writes an AnimationId as field 1 with a varint. The accepted values are the contiguous
        /// range 0 to 27, and any other value throws after the header has been written.
        /// </summary>
        private static void Write(S.AnimationId value, ProtoBuf.ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // Example: (S.AnimationId)27 writes the varint 27, while (S.AnimationId)28 matches
                // no branch and throws.
                if (value == (S.AnimationId) (0))
                    ProtoWriter.WriteInt32(0, writer);
                        
                else if (value == (S.AnimationId) (1))
                    ProtoWriter.WriteInt32(1, writer);
                        
                else if (value == (S.AnimationId) (2))
                    ProtoWriter.WriteInt32(2, writer);
                        
                else if (value == (S.AnimationId) (3))
                    ProtoWriter.WriteInt32(3, writer);
                        
                else if (value == (S.AnimationId) (4))
                    ProtoWriter.WriteInt32(4, writer);
                        
                else if (value == (S.AnimationId) (5))
                    ProtoWriter.WriteInt32(5, writer);
                        
                else if (value == (S.AnimationId) (6))
                    ProtoWriter.WriteInt32(6, writer);
                        
                else if (value == (S.AnimationId) (7))
                    ProtoWriter.WriteInt32(7, writer);
                        
                else if (value == (S.AnimationId) (8))
                    ProtoWriter.WriteInt32(8, writer);
                        
                else if (value == (S.AnimationId) (9))
                    ProtoWriter.WriteInt32(9, writer);
                        
                else if (value == (S.AnimationId) (10))
                    ProtoWriter.WriteInt32(10, writer);
                        
                else if (value == (S.AnimationId) (11))
                    ProtoWriter.WriteInt32(11, writer);
                        
                else if (value == (S.AnimationId) (12))
                    ProtoWriter.WriteInt32(12, writer);
                        
                else if (value == (S.AnimationId) (13))
                    ProtoWriter.WriteInt32(13, writer);
                        
                else if (value == (S.AnimationId) (14))
                    ProtoWriter.WriteInt32(14, writer);
                        
                else if (value == (S.AnimationId) (15))
                    ProtoWriter.WriteInt32(15, writer);
                        
                else if (value == (S.AnimationId) (16))
                    ProtoWriter.WriteInt32(16, writer);
                        
                else if (value == (S.AnimationId) (17))
                    ProtoWriter.WriteInt32(17, writer);
                        
                else if (value == (S.AnimationId) (18))
                    ProtoWriter.WriteInt32(18, writer);
                        
                else if (value == (S.AnimationId) (19))
                    ProtoWriter.WriteInt32(19, writer);
                        
                else if (value == (S.AnimationId) (20))
                    ProtoWriter.WriteInt32(20, writer);
                        
                else if (value == (S.AnimationId) (21))
                    ProtoWriter.WriteInt32(21, writer);
                        
                else if (value == (S.AnimationId) (22))
                    ProtoWriter.WriteInt32(22, writer);
                        
                else if (value == (S.AnimationId) (23))
                    ProtoWriter.WriteInt32(23, writer);
                        
                else if (value == (S.AnimationId) (24))
                    ProtoWriter.WriteInt32(24, writer);
                        
                else if (value == (S.AnimationId) (25))
                    ProtoWriter.WriteInt32(25, writer);
                        
                else if (value == (S.AnimationId) (26))
                    ProtoWriter.WriteInt32(26, writer);
                        
                else if (value == (S.AnimationId) (27))
                    ProtoWriter.WriteInt32(27, writer);
                        
                else
                    ProtoWriter.ThrowEnumException(writer, (object) value);
                                
                        }
        /// <summary>
        /// Reads one varint, without a header, and maps it back to AnimationId. The value parameter
        /// is not used in the result.
        /// </summary>
        private static S.AnimationId Read(S.AnimationId value, ProtoBuf.ProtoReader reader)
        {
            
        S.AnimationId read_Value = default (S.AnimationId);
                    // Accepts exactly the numbers the writer can produce, 0 to 27. A stored 14
                    // becomes (S.AnimationId)14, while 30 or -1 throws.
                    int number = reader.ReadInt32(); if (number == (int) (0))
                   read_Value = (S.AnimationId)0;
            else if (number == (int) (1))
                   read_Value = (S.AnimationId)1;
            else if (number == (int) (2))
                   read_Value = (S.AnimationId)2;
            else if (number == (int) (3))
                   read_Value = (S.AnimationId)3;
            else if (number == (int) (4))
                   read_Value = (S.AnimationId)4;
            else if (number == (int) (5))
                   read_Value = (S.AnimationId)5;
            else if (number == (int) (6))
                   read_Value = (S.AnimationId)6;
            else if (number == (int) (7))
                   read_Value = (S.AnimationId)7;
            else if (number == (int) (8))
                   read_Value = (S.AnimationId)8;
            else if (number == (int) (9))
                   read_Value = (S.AnimationId)9;
            else if (number == (int) (10))
                   read_Value = (S.AnimationId)10;
            else if (number == (int) (11))
                   read_Value = (S.AnimationId)11;
            else if (number == (int) (12))
                   read_Value = (S.AnimationId)12;
            else if (number == (int) (13))
                   read_Value = (S.AnimationId)13;
            else if (number == (int) (14))
                   read_Value = (S.AnimationId)14;
            else if (number == (int) (15))
                   read_Value = (S.AnimationId)15;
            else if (number == (int) (16))
                   read_Value = (S.AnimationId)16;
            else if (number == (int) (17))
                   read_Value = (S.AnimationId)17;
            else if (number == (int) (18))
                   read_Value = (S.AnimationId)18;
            else if (number == (int) (19))
                   read_Value = (S.AnimationId)19;
            else if (number == (int) (20))
                   read_Value = (S.AnimationId)20;
            else if (number == (int) (21))
                   read_Value = (S.AnimationId)21;
            else if (number == (int) (22))
                   read_Value = (S.AnimationId)22;
            else if (number == (int) (23))
                   read_Value = (S.AnimationId)23;
            else if (number == (int) (24))
                   read_Value = (S.AnimationId)24;
            else if (number == (int) (25))
                   read_Value = (S.AnimationId)25;
            else if (number == (int) (26))
                   read_Value = (S.AnimationId)26;
            else if (number == (int) (27))
                   read_Value = (S.AnimationId)27;
                else
                    reader.ThrowEnumException(typeof(S.AnimationId), number);
                    return read_Value;
            }
        /// <summary>
        /// Writes an ArenaTrackId as field 1 with a varint. Only the values 0 through 5 are
        /// accepted, and any other value throws after the header has been written.
        /// </summary>
        private static void Write(S.ArenaTrackId value, ProtoBuf.ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                if (value == (S.ArenaTrackId) (0))
                    ProtoWriter.WriteInt32(0, writer);
                        
                else if (value == (S.ArenaTrackId) (1))
                    ProtoWriter.WriteInt32(1, writer);
                        
                else if (value == (S.ArenaTrackId) (2))
                    ProtoWriter.WriteInt32(2, writer);
                        
                else if (value == (S.ArenaTrackId) (3))
                    ProtoWriter.WriteInt32(3, writer);
                        
                else if (value == (S.ArenaTrackId) (4))
                    ProtoWriter.WriteInt32(4, writer);
                        
                else if (value == (S.ArenaTrackId) (5))
                    ProtoWriter.WriteInt32(5, writer);
                        
                else
                    ProtoWriter.ThrowEnumException(writer, (object) value);
                                
                        }
        /// <summary>
        /// Reads one varint, without a header, and accepts only 0 through 5. For example, 5 maps to
        /// (S.ArenaTrackId)5 and 6 throws.
        /// </summary>
        private static S.ArenaTrackId Read(S.ArenaTrackId value, ProtoBuf.ProtoReader reader)
        {
            
        S.ArenaTrackId read_Value = default (S.ArenaTrackId);
                    int number = reader.ReadInt32(); if (number == (int) (0))
                   read_Value = (S.ArenaTrackId)0;
            else if (number == (int) (1))
                   read_Value = (S.ArenaTrackId)1;
            else if (number == (int) (2))
                   read_Value = (S.ArenaTrackId)2;
            else if (number == (int) (3))
                   read_Value = (S.ArenaTrackId)3;
            else if (number == (int) (4))
                   read_Value = (S.ArenaTrackId)4;
            else if (number == (int) (5))
                   read_Value = (S.ArenaTrackId)5;
                else
                    reader.ThrowEnumException(typeof(S.ArenaTrackId), number);
                    return read_Value;
            }
        /// <summary>
        /// Writes a BattleActionFamily as field 1 with a varint. The accepted set is 0 to 14 and 17
        /// to 21, so 15 and 16 are not in the list.
        /// </summary>
        private static void Write(S.BattleActionFamily value, ProtoBuf.ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // Example: (S.BattleActionFamily)18 writes the varint 18. Both
                // (S.BattleActionFamily)15 and (S.BattleActionFamily)22 fall through to
                // ThrowEnumException.
                if (value == (S.BattleActionFamily) (0))
                    ProtoWriter.WriteInt32(0, writer);
                        
                else if (value == (S.BattleActionFamily) (1))
                    ProtoWriter.WriteInt32(1, writer);
                        
                else if (value == (S.BattleActionFamily) (2))
                    ProtoWriter.WriteInt32(2, writer);
                        
                else if (value == (S.BattleActionFamily) (3))
                    ProtoWriter.WriteInt32(3, writer);
                        
                else if (value == (S.BattleActionFamily) (4))
                    ProtoWriter.WriteInt32(4, writer);
                        
                else if (value == (S.BattleActionFamily) (5))
                    ProtoWriter.WriteInt32(5, writer);
                        
                else if (value == (S.BattleActionFamily) (6))
                    ProtoWriter.WriteInt32(6, writer);
                        
                else if (value == (S.BattleActionFamily) (7))
                    ProtoWriter.WriteInt32(7, writer);
                        
                else if (value == (S.BattleActionFamily) (8))
                    ProtoWriter.WriteInt32(8, writer);
                        
                else if (value == (S.BattleActionFamily) (9))
                    ProtoWriter.WriteInt32(9, writer);
                        
                else if (value == (S.BattleActionFamily) (10))
                    ProtoWriter.WriteInt32(10, writer);
                        
                else if (value == (S.BattleActionFamily) (11))
                    ProtoWriter.WriteInt32(11, writer);
                        
                else if (value == (S.BattleActionFamily) (12))
                    ProtoWriter.WriteInt32(12, writer);
                        
                else if (value == (S.BattleActionFamily) (13))
                    ProtoWriter.WriteInt32(13, writer);
                        
                else if (value == (S.BattleActionFamily) (14))
                    ProtoWriter.WriteInt32(14, writer);
                        
                else if (value == (S.BattleActionFamily) (17))
                    ProtoWriter.WriteInt32(17, writer);
                        
                else if (value == (S.BattleActionFamily) (18))
                    ProtoWriter.WriteInt32(18, writer);
                        
                else if (value == (S.BattleActionFamily) (19))
                    ProtoWriter.WriteInt32(19, writer);
                        
                else if (value == (S.BattleActionFamily) (20))
                    ProtoWriter.WriteInt32(20, writer);
                        
                else if (value == (S.BattleActionFamily) (21))
                    ProtoWriter.WriteInt32(21, writer);
                        
                else
                    ProtoWriter.ThrowEnumException(writer, (object) value);
                                
                        }
        /// <summary>
        /// Reads one varint, without a header, and maps it back to BattleActionFamily using the
        /// same gapped list as the writer.
        /// </summary>
        private static S.BattleActionFamily Read(S.BattleActionFamily value, ProtoBuf.ProtoReader reader)
        {
            
        S.BattleActionFamily read_Value = default (S.BattleActionFamily);
                    // A stored 17 becomes (S.BattleActionFamily)17, while a stored 16 throws
                    // because the list jumps from 14 to 17.
                    int number = reader.ReadInt32(); if (number == (int) (0))
                   read_Value = (S.BattleActionFamily)0;
            else if (number == (int) (1))
                   read_Value = (S.BattleActionFamily)1;
            else if (number == (int) (2))
                   read_Value = (S.BattleActionFamily)2;
            else if (number == (int) (3))
                   read_Value = (S.BattleActionFamily)3;
            else if (number == (int) (4))
                   read_Value = (S.BattleActionFamily)4;
            else if (number == (int) (5))
                   read_Value = (S.BattleActionFamily)5;
            else if (number == (int) (6))
                   read_Value = (S.BattleActionFamily)6;
            else if (number == (int) (7))
                   read_Value = (S.BattleActionFamily)7;
            else if (number == (int) (8))
                   read_Value = (S.BattleActionFamily)8;
            else if (number == (int) (9))
                   read_Value = (S.BattleActionFamily)9;
            else if (number == (int) (10))
                   read_Value = (S.BattleActionFamily)10;
            else if (number == (int) (11))
                   read_Value = (S.BattleActionFamily)11;
            else if (number == (int) (12))
                   read_Value = (S.BattleActionFamily)12;
            else if (number == (int) (13))
                   read_Value = (S.BattleActionFamily)13;
            else if (number == (int) (14))
                   read_Value = (S.BattleActionFamily)14;
            else if (number == (int) (17))
                   read_Value = (S.BattleActionFamily)17;
            else if (number == (int) (18))
                   read_Value = (S.BattleActionFamily)18;
            else if (number == (int) (19))
                   read_Value = (S.BattleActionFamily)19;
            else if (number == (int) (20))
                   read_Value = (S.BattleActionFamily)20;
            else if (number == (int) (21))
                   read_Value = (S.BattleActionFamily)21;
                else
                    reader.ThrowEnumException(typeof(S.BattleActionFamily), number);
                    return read_Value;
            }
        /// <summary>
        /// Writes a BattleActionSlot as field 1 with a varint. Only the values 0 through 5 are
        /// accepted, and any other value throws after the header has been written.
        /// </summary>
        private static void Write(S.BattleActionSlot value, ProtoBuf.ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                if (value == (S.BattleActionSlot) (0))
                    ProtoWriter.WriteInt32(0, writer);
                        
                else if (value == (S.BattleActionSlot) (1))
                    ProtoWriter.WriteInt32(1, writer);
                        
                else if (value == (S.BattleActionSlot) (2))
                    ProtoWriter.WriteInt32(2, writer);
                        
                else if (value == (S.BattleActionSlot) (3))
                    ProtoWriter.WriteInt32(3, writer);
                        
                else if (value == (S.BattleActionSlot) (4))
                    ProtoWriter.WriteInt32(4, writer);
                        
                else if (value == (S.BattleActionSlot) (5))
                    ProtoWriter.WriteInt32(5, writer);
                        
                else
                    ProtoWriter.ThrowEnumException(writer, (object) value);
                                
                        }
        /// <summary>
        /// Reads one varint, without a header, and accepts only 0 through 5. For example, 3 maps to
        /// (S.BattleActionSlot)3 and 6 throws.
        /// </summary>
        private static S.BattleActionSlot Read(S.BattleActionSlot value, ProtoBuf.ProtoReader reader)
        {
            
        S.BattleActionSlot read_Value = default (S.BattleActionSlot);
                    int number = reader.ReadInt32(); if (number == (int) (0))
                   read_Value = (S.BattleActionSlot)0;
            else if (number == (int) (1))
                   read_Value = (S.BattleActionSlot)1;
            else if (number == (int) (2))
                   read_Value = (S.BattleActionSlot)2;
            else if (number == (int) (3))
                   read_Value = (S.BattleActionSlot)3;
            else if (number == (int) (4))
                   read_Value = (S.BattleActionSlot)4;
            else if (number == (int) (5))
                   read_Value = (S.BattleActionSlot)5;
                else
                    reader.ThrowEnumException(typeof(S.BattleActionSlot), number);
                    return read_Value;
            }
        /// <summary>
        /// Writes a BattleActionState as field 1 for its Type and field 2 for its IsActivated flag,
        /// followed by extension data. Members at their default value are omitted.
        /// </summary>
        private static void Write(S.BattleActionState obj, ProtoBuf.ProtoWriter writer)
        {
            
        // Derived types are rejected before anything is written, as in the AnalyticsState writer.
        if (obj.GetType() != typeof(S.BattleActionState))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.BattleActionState), obj.GetType());
                S.BattleActionType type = obj.Type;
            // A Type of 0 is treated as the default and omitted entirely, so the value checks
            // below run only for nonzero values.
            if (type != (S.BattleActionType) (0))
            {
                    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // The enum is encoded inline rather than through a separate Write overload. The
            // accepted values are 0 to 14 and 17 to 31.
            S.BattleActionType value = type;
                // Example: (S.BattleActionType)20 writes the varint 20, while 15, 16 or 32 reach
                // ThrowEnumException after field 1's header has already been written.
                if (value == (S.BattleActionType) (0))
                    ProtoWriter.WriteInt32(0, writer);
                        
                else if (value == (S.BattleActionType) (1))
                    ProtoWriter.WriteInt32(1, writer);
                        
                else if (value == (S.BattleActionType) (2))
                    ProtoWriter.WriteInt32(2, writer);
                        
                else if (value == (S.BattleActionType) (3))
                    ProtoWriter.WriteInt32(3, writer);
                        
                else if (value == (S.BattleActionType) (4))
                    ProtoWriter.WriteInt32(4, writer);
                        
                else if (value == (S.BattleActionType) (5))
                    ProtoWriter.WriteInt32(5, writer);
                        
                else if (value == (S.BattleActionType) (6))
                    ProtoWriter.WriteInt32(6, writer);
                        
                else if (value == (S.BattleActionType) (7))
                    ProtoWriter.WriteInt32(7, writer);
                        
                else if (value == (S.BattleActionType) (8))
                    ProtoWriter.WriteInt32(8, writer);
                        
                else if (value == (S.BattleActionType) (9))
                    ProtoWriter.WriteInt32(9, writer);
                        
                else if (value == (S.BattleActionType) (10))
                    ProtoWriter.WriteInt32(10, writer);
                        
                else if (value == (S.BattleActionType) (11))
                    ProtoWriter.WriteInt32(11, writer);
                        
                else if (value == (S.BattleActionType) (12))
                    ProtoWriter.WriteInt32(12, writer);
                        
                else if (value == (S.BattleActionType) (13))
                    ProtoWriter.WriteInt32(13, writer);
                        
                else if (value == (S.BattleActionType) (14))
                    ProtoWriter.WriteInt32(14, writer);
                        
                else if (value == (S.BattleActionType) (17))
                    ProtoWriter.WriteInt32(17, writer);
                        
                else if (value == (S.BattleActionType) (18))
                    ProtoWriter.WriteInt32(18, writer);
                        
                else if (value == (S.BattleActionType) (19))
                    ProtoWriter.WriteInt32(19, writer);
                        
                else if (value == (S.BattleActionType) (20))
                    ProtoWriter.WriteInt32(20, writer);
                        
                else if (value == (S.BattleActionType) (21))
                    ProtoWriter.WriteInt32(21, writer);
                        
                else if (value == (S.BattleActionType) (22))
                    ProtoWriter.WriteInt32(22, writer);
                        
                else if (value == (S.BattleActionType) (23))
                    ProtoWriter.WriteInt32(23, writer);
                        
                else if (value == (S.BattleActionType) (24))
                    ProtoWriter.WriteInt32(24, writer);
                        
                else if (value == (S.BattleActionType) (25))
                    ProtoWriter.WriteInt32(25, writer);
                        
                else if (value == (S.BattleActionType) (26))
                    ProtoWriter.WriteInt32(26, writer);
                        
                else if (value == (S.BattleActionType) (27))
                    ProtoWriter.WriteInt32(27, writer);
                        
                else if (value == (S.BattleActionType) (28))
                    ProtoWriter.WriteInt32(28, writer);
                        
                else if (value == (S.BattleActionType) (29))
                    ProtoWriter.WriteInt32(29, writer);
                        
                else if (value == (S.BattleActionType) (30))
                    ProtoWriter.WriteInt32(30, writer);
                        
                else if (value == (S.BattleActionType) (31))
                    ProtoWriter.WriteInt32(31, writer);
                        
                else
                    ProtoWriter.ThrowEnumException(writer, (object) value);
                                
                        }
            // The flag is written as field 2 only when it is true. False leaves no bytes.
            bool isActivated = obj.IsActivated;
            if (isActivated)
            {
                    ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteBoolean(isActivated, writer);
                                
                        }
                // Extension data kept on the object from an earlier read is appended last, after
                // the known fields.
                ProtoWriter.AppendExtensionData(obj, writer);
    }
}

/*
 * Encodes and decodes tower-mode progress, money cards and packages, the money-type enum and
 * per-frame movement data in the protobuf wire format, as static Read and Write overloads on a
 * partial protobuf-net TypeModel. Each Write checks that the object is exactly the expected type.
 * It then emits only fields holding non-default values, nests child messages between StartSubItem
 * and EndSubItem, and finishes with any stored extension data. Each Read loops over field headers
 * until the reader reports 0. It creates the target object on the first field it sees and keeps
 * unknown fields as extension data. Enum members are mapped to and from explicit wire integers,
 * and any value outside the table throws.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using S;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class UserProfileSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a bare MkTowerMode varint with no field header, so the caller must already have
        /// consumed the header; the obj argument is not consulted and the result depends only on
        /// the number read.
        /// </summary>
        private static global::S.MkTowerMode Read(global::S.MkTowerMode obj, global::ProtoBuf.ProtoReader reader)
        {
            // The result is held boxed as object and only unboxed on return; the switch overwrites
            // this starting value for every key it accepts.
            object value = default(global::S.MkTowerMode);
            int key = reader.ReadInt32();
            // Wire 1 maps to Normal and wire 2 to Expert; a wire 0 is rejected, unlike MoneyType,
            // where 0 is a valid member.
            switch(key)
            {
            case 1:
                value = global::S.MkTowerMode.Normal;
                break;
            case 2:
                value = global::S.MkTowerMode.Expert;
                break;
            // Any other integer, for example 3 from a newer writer, ends the read with an enum
            // exception rather than producing an undefined enum value.
            default:
                reader.ThrowEnumException(typeof(global::S.MkTowerMode), key);
                break;
            }
            return (MkTowerMode)value;
        }

        /// <summary>
        /// Writes an MkTowerState as a flat run of tagged fields; the field numbers used here (1,
        /// 3, 8, 10 to 17) must match the case labels in the MkTowerState Read below, or values
        /// would land in the wrong members or fall into extension data.
        /// </summary>
        private static void Write(global::S.MkTowerState obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact type match is required, so a subclass instance throws instead of being
            // silently written without its extra members; obj must be non-null because GetType is
            // called on it.
            if((object)((object)obj).GetType() != (object)typeof(global::S.MkTowerState)){TypeModel.ThrowUnexpectedSubtype(typeof(global::S.MkTowerState), ((object)obj).GetType());}
            // Booleans are written only when true and ints only when non-zero, so default values
            // take no bytes and a reader leaves those members at whatever the constructor sets.
            bool val1 = obj.ChallengeStarted;
            if(val1)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val1, writer);
            }
            // WriteInt32 uses a plain varint, so a negative TotalWins, e.g. -1, takes ten bytes on
            // the wire while 5 takes one.
            int val2 = obj.TotalWins;
            if(val2 != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            }
            bool val3 = obj.BattleStarted;
            if(val3)
            {
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val3, writer);
            }
            int val4 = obj.LastWinMkPointsBonus;
            if(val4 != default(int))
            {
                ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
            }
            // A null list writes nothing; an empty list also writes nothing, so null and empty
            // cannot be told apart after a round trip.
            if(obj.CollectedRevenues != null)
            {
                global::System.Collections.Generic.List<string> tos=obj.CollectedRevenues;
                // Strings are not packed: every element repeats the field 11 header, which is what
                // lets the reader's do-while loop pick them up one by one.
                foreach (string val5 in tos){
                	ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                	ProtoBuf.ProtoWriter.WriteString(val5, writer);
            	}
            }
            bool val6 = obj.TowerCompleted;
            if(val6)
            {
                ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val6, writer);
            }
            bool val7 = obj.UnlockedMode;
            if(val7)
            {
                ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val7, writer);
            }
            int val8 = obj.MkPoints;
            if(val8 != default(int))
            {
                ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val8, writer);
            }
            // Normal is treated as the default and omitted, so only Expert reaches the wire here,
            // encoded as field 15 with value 2.
            if(obj.MkTowerMode != global::S.MkTowerMode.Normal)
            {
                ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                var tmp = obj.MkTowerMode;
                switch(tmp){
                case global::S.MkTowerMode.Normal:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::S.MkTowerMode.Expert:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, tmp);
                    break;
                }
            }
            // Each TowerStep becomes its own length-delimited field 16 entry; the header is (16 <<
            // 3) | 2 = 130, which needs two varint bytes, 0x82 0x01, unlike fields up to 15 which
            // fit in one.
            if(obj.Steps != null)
            {
                global::System.Collections.Generic.List<global::S.TowerStep> tos=obj.Steps;
                foreach (global::S.TowerStep val9 in tos){
                	ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                	// The token from StartSubItem must be handed back to EndSubItem after the
                	// nested Write so the writer can settle the length prefix of the child
                	// message; the calls must stay paired and in this order.
                	global::ProtoBuf.SubItemToken val10 = ProtoWriter.StartSubItem(val9, writer);
                	Write(val9, writer);
                	ProtoWriter.EndSubItem(val10, writer);
            	}
            }
            if(obj.PassedEvents != null)
            {
                global::System.Collections.Generic.List<string> tos=obj.PassedEvents;
                foreach (string val11 in tos){
                	ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
                	ProtoBuf.ProtoWriter.WriteString(val11, writer);
            	}
            }
            // Re-emits fields that an earlier Read stored as extension data, so numbers this code
            // does not know survive a read-then-write cycle; it runs last, after all known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes MkTowerState fields in whatever order they arrive; obj may be an existing
        /// instance to merge into or null to start a new one.
        /// </summary>
        private static global::S.MkTowerState Read(global::S.MkTowerState obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which stops the
            // loop; each non-zero result is the field number to dispatch on.
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num)
                {
                case 1:
                    // The object is created lazily on the first field, and NoteObject registers
                    // the new instance with the reader before any members are set.
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    bool val14 = reader.ReadBoolean();
                    obj.ChallengeStarted = val14;
                    break;
                case 3:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    int val15 = reader.ReadInt32();
                    obj.TotalWins = val15;
                    break;
                case 8:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    bool val16 = reader.ReadBoolean();
                    obj.BattleStarted = val16;
                    break;
                case 10:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    int val17 = reader.ReadInt32();
                    obj.LastWinMkPointsBonus = val17;
                    break;
                case 11:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    // Repeated strings are appended to the list the object already holds rather
                    // than replacing it, so merging into an existing instance adds to its entries.
                    global::System.Collections.Generic.List<string> val18 = obj.CollectedRevenues;
                    if(val18 == null){val18 = new global::System.Collections.Generic.List<string>();}
                    // The do-while consumes one string, then keeps going while the next header
                    // carries the same field number; a later, non-adjacent run of field 11 comes
                    // back through this case again.
                    do { val18.Add(reader.ReadString());}while(reader.TryReadFieldHeader(reader.FieldNumber));
                    break;
                case 12:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    bool val20 = reader.ReadBoolean();
                    obj.TowerCompleted = val20;
                    break;
                case 13:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    bool val21 = reader.ReadBoolean();
                    obj.UnlockedMode = val21;
                    break;
                case 14:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    int val22 = reader.ReadInt32();
                    obj.MkPoints = val22;
                    break;
                // Same integer-to-enum table as the standalone MkTowerMode Read: 1 is Normal, 2 is
                // Expert, anything else throws.
                case 15:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    object value23 = default(global::S.MkTowerMode);
                    int key23 = reader.ReadInt32();
                    switch(key23)
                    {
                    case 1:
                        value23 = global::S.MkTowerMode.Normal;
                        break;
                    case 2:
                        value23 = global::S.MkTowerMode.Expert;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(global::S.MkTowerMode), key23);
                        break;
                    }
                    value23 = (MkTowerMode)value23;
                    obj.MkTowerMode = (global::S.MkTowerMode)value23;
                    break;
                case 16:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    global::System.Collections.Generic.List<global::S.TowerStep> val24 = obj.Steps;
                    if(val24 == null){val24 = new global::System.Collections.Generic.List<global::S.TowerStep>();}
                    // Each element is read by opening a sub-item, decoding a fresh TowerStep from
                    // a null start, and closing the sub-item with the same token before it is
                    // added; the loop continues while consecutive headers repeat field 16.
                    do { global::System.Collections.Generic.List<global::S.TowerStep> tos=val24;global::ProtoBuf.SubItemToken val25 = ProtoBuf.ProtoReader.StartSubItem(reader);global::S.TowerStep val26 = Read((global::S.TowerStep) null, reader);ProtoBuf.ProtoReader.EndSubItem(val25, reader);tos.Add(val26);}while(reader.TryReadFieldHeader(reader.FieldNumber));
                    break;
                case 17:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    global::System.Collections.Generic.List<string> val28 = obj.PassedEvents;
                    if(val28 == null){val28 = new global::System.Collections.Generic.List<string>();}
                    do { val28.Add(reader.ReadString());}while(reader.TryReadFieldHeader(reader.FieldNumber));
                    break;
                // Unrecognised field numbers are stored on the object as extension data instead of
                // being dropped, which is what the matching Write later appends.
                default:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
                    reader.AppendExtensionData(obj);
                    break;
                }
            // A message with no fields at all still yields a new instance rather than null; for
            // example, a state with all defaults and Normal mode writes zero bytes and reads back
            // as a fresh object.
            if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerState(), reader);}
            return (MkTowerState)obj;
        }

        /// <summary>
        /// Writes the container holding the active mode and a list of per-mode tower states; field
        /// numbers 3 and 5 must agree with the MkTowerStates Read.
        /// </summary>
        private static void Write(global::S.MkTowerStates obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(global::S.MkTowerStates)){TypeModel.ThrowUnexpectedSubtype(typeof(global::S.MkTowerStates), ((object)obj).GetType());}
            // As with MkTowerState, Normal is omitted and only Expert is written, as field 3 with
            // value 2.
            if(obj.ModeActive != global::S.MkTowerMode.Normal)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                var tmp = obj.ModeActive;
                switch(tmp){
                case global::S.MkTowerMode.Normal:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::S.MkTowerMode.Expert:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, tmp);
                    break;
                }
            }
            // Each MkTowerState is nested as a field 5 sub-message through the MkTowerState Write
            // above, so its own type check and default-skipping apply per element.
            if(obj.TowerModes != null)
            {
                global::System.Collections.Generic.List<global::S.MkTowerState> tos=obj.TowerModes;
                foreach (global::S.MkTowerState val27 in tos){
                	ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                	global::ProtoBuf.SubItemToken val29 = ProtoWriter.StartSubItem(val27, writer);
                	Write(val27, writer);
                	ProtoWriter.EndSubItem(val29, writer);
            	}
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Rebuilds the container; ModeActive keeps its constructor value unless field 3 is
        /// present.
        /// </summary>
        private static global::S.MkTowerStates Read(global::S.MkTowerStates obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num)
                {
                // Field 3 uses the same MkTowerMode table, so a stored 0 or any value above 2
                // aborts the read.
                case 3:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerStates(), reader);}
                    object value32 = default(global::S.MkTowerMode);
                    int key32 = reader.ReadInt32();
                    switch(key32)
                    {
                    case 1:
                        value32 = global::S.MkTowerMode.Normal;
                        break;
                    case 2:
                        value32 = global::S.MkTowerMode.Expert;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(global::S.MkTowerMode), key32);
                        break;
                    }
                    value32 = (MkTowerMode)value32;
                    obj.ModeActive = (global::S.MkTowerMode)value32;
                    break;
                // Tower modes are appended to the list already on the object, one sub-message at a
                // time.
                case 5:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerStates(), reader);}
                    global::System.Collections.Generic.List<global::S.MkTowerState> val33 = obj.TowerModes;
                    if(val33 == null){val33 = new global::System.Collections.Generic.List<global::S.MkTowerState>();}
                    // Each element is decoded from a null start, so every entry is a new
                    // MkTowerState even when the container itself is being merged into.
                    do { global::System.Collections.Generic.List<global::S.MkTowerState> tos=val33;global::ProtoBuf.SubItemToken val34 = ProtoBuf.ProtoReader.StartSubItem(reader);global::S.MkTowerState val35 = Read((global::S.MkTowerState) null, reader);ProtoBuf.ProtoReader.EndSubItem(val34, reader);tos.Add(val35);}while(reader.TryReadFieldHeader(reader.FieldNumber));
                    break;
                // Other fields, including numbers 1, 2 and 4 that this reader does not map, are
                // kept as extension data.
                default:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerStates(), reader);}
                    reader.AppendExtensionData(obj);
                    break;
                }
            // An empty container message still returns a new instance.
            if(obj==null){ProtoReader.NoteObject(obj=new global::S.MkTowerStates(), reader);}
            return (MkTowerStates)obj;
        }

        /// <summary>
        /// Writes a MoneyCard's integer value as field 1 and its money type as field 2.
        /// </summary>
        private static void Write(global::S.MoneyCard obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(global::S.MoneyCard)){TypeModel.ThrowUnexpectedSubtype(typeof(global::S.MoneyCard), ((object)obj).GetType());}
            // A zero value is omitted, so a card worth 0 and a card with no value field read back
            // the same.
            int val36 = obj.value;
            if(val36 != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val36, writer);
            }
            // MoneyTypeIngame is the omitted default; MoneyTypeReal is written as 1 and MoneyTower
            // as 2.
            if(obj.moneyType != global::S.MoneyType.MoneyTypeIngame)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                var tmp = obj.moneyType;
                switch(tmp){
                case global::S.MoneyType.MoneyTypeIngame:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::S.MoneyType.MoneyTypeReal:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::S.MoneyType.MoneyTower:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, tmp);
                    break;
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a MoneyCard; members whose fields are absent keep their constructor values.
        /// </summary>
        private static global::S.MoneyCard Read(global::S.MoneyCard obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num)
                {
                case 1:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MoneyCard(), reader);}
                    int val37 = reader.ReadInt32();
                    obj.value = val37;
                    break;
                // Unlike MkTowerMode, wire 0 is a valid value here and maps to MoneyTypeIngame; 3
                // or higher throws.
                case 2:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MoneyCard(), reader);}
                    object value38 = default(global::S.MoneyType);
                    int key38 = reader.ReadInt32();
                    switch(key38)
                    {
                    case 0:
                        value38 = global::S.MoneyType.MoneyTypeIngame;
                        break;
                    case 1:
                        value38 = global::S.MoneyType.MoneyTypeReal;
                        break;
                    case 2:
                        value38 = global::S.MoneyType.MoneyTower;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(global::S.MoneyType), key38);
                        break;
                    }
                    value38 = (MoneyType)value38;
                    obj.moneyType = (global::S.MoneyType)value38;
                    break;
                default:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MoneyCard(), reader);}
                    reader.AppendExtensionData(obj);
                    break;
                }
            // With no fields present, a new MoneyCard is still created and returned.
            if(obj==null){ProtoReader.NoteObject(obj=new global::S.MoneyCard(), reader);}
            return (MoneyCard)obj;
        }

        /// <summary>
        /// Writes a MoneyPackageState, whose only known field is the package id string.
        /// </summary>
        private static void Write(global::S.MoneyPackageState obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(global::S.MoneyPackageState)){TypeModel.ThrowUnexpectedSubtype(typeof(global::S.MoneyPackageState), ((object)obj).GetType());}
            string val39 = obj.PackageId;
            // Both null and the empty string are skipped, so after a round trip neither is
            // distinguishable from an unset id.
            if(val39 != null && val39!="")
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val39, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the package id as field 1; any other field number becomes extension data.
        /// </summary>
        private static global::S.MoneyPackageState Read(global::S.MoneyPackageState obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num)
                {
                case 1:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MoneyPackageState(), reader);}
                    string val40 = reader.ReadString();
                    // A null from ReadString leaves the existing PackageId untouched instead of
                    // overwriting it.
                    if(val40 != null)
                    {
                        obj.PackageId = val40;
                    }
                    break;
                default:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MoneyPackageState(), reader);}
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj==null){ProtoReader.NoteObject(obj=new global::S.MoneyPackageState(), reader);}
            return (MoneyPackageState)obj;
        }

        /// <summary>
        /// Writes MoneyState as a repeated field 1, one nested MoneyPackageState per list entry.
        /// </summary>
        private static void Write(global::S.MoneyState obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)((object)obj).GetType() != (object)typeof(global::S.MoneyState)){TypeModel.ThrowUnexpectedSubtype(typeof(global::S.MoneyState), ((object)obj).GetType());}
            // A null or empty package list contributes no bytes, leaving only any extension data.
            if(obj.MoneyPackageStates != null)
            {
                global::System.Collections.Generic.List<global::S.MoneyPackageState> tos=obj.MoneyPackageStates;
                foreach (global::S.MoneyPackageState val41 in tos){
                	ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                	global::ProtoBuf.SubItemToken val42 = ProtoWriter.StartSubItem(val41, writer);
                	Write(val41, writer);
                	ProtoWriter.EndSubItem(val42, writer);
            	}
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads MoneyState by collecting consecutive field 1 sub-messages into the object's
        /// package list.
        /// </summary>
        private static global::S.MoneyState Read(global::S.MoneyState obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num)
                {
                case 1:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MoneyState(), reader);}
                    global::System.Collections.Generic.List<global::S.MoneyPackageState> val43 = obj.MoneyPackageStates;
                    if(val43 == null){val43 = new global::System.Collections.Generic.List<global::S.MoneyPackageState>();}
                    // Each package is decoded from a null start between StartSubItem and
                    // EndSubItem, and the loop runs while the next header repeats field 1.
                    do { global::System.Collections.Generic.List<global::S.MoneyPackageState> tos=val43;global::ProtoBuf.SubItemToken val44 = ProtoBuf.ProtoReader.StartSubItem(reader);global::S.MoneyPackageState val45 = Read((global::S.MoneyPackageState) null, reader);ProtoBuf.ProtoReader.EndSubItem(val44, reader);tos.Add(val45);}while(reader.TryReadFieldHeader(reader.FieldNumber));
                    break;
                default:
                    if(obj==null){ProtoReader.NoteObject(obj=new global::S.MoneyState(), reader);}
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj==null){ProtoReader.NoteObject(obj=new global::S.MoneyState(), reader);}
            return (MoneyState)obj;
        }

        /// <summary>
        /// Writes a standalone MoneyType as field 1, always emitting the header and value, even for
        /// MoneyTypeIngame, unlike the MoneyCard property, which omits its default.
        /// </summary>
        private static void Write(global::S.MoneyType obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Field 1 with the varint wire type gives the header byte (1 << 3) | 0 = 0x08,
            // followed by 0, 1 or 2.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            var tmp = obj;
            switch(tmp){
            case global::S.MoneyType.MoneyTypeIngame:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case global::S.MoneyType.MoneyTypeReal:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::S.MoneyType.MoneyTower:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, tmp);
                break;
            }
        }

        /// <summary>
        /// Decodes a bare MoneyType varint with no header, using the same 0, 1, 2 table as the
        /// MoneyCard field; the obj argument does not affect the result.
        /// </summary>
        private static global::S.MoneyType Read(global::S.MoneyType obj, global::ProtoBuf.ProtoReader reader)
        {
            object value = default(global::S.MoneyType);
            int key = reader.ReadInt32();
            switch(key)
            {
            // 0 is accepted here, so a zero on the wire yields MoneyTypeIngame rather than an
            // exception.
            case 0:
                value = global::S.MoneyType.MoneyTypeIngame;
                break;
            case 1:
                value = global::S.MoneyType.MoneyTypeReal;
                break;
            case 2:
                value = global::S.MoneyType.MoneyTower;
                break;
            default:
                reader.ThrowEnumException(typeof(global::S.MoneyType), key);
                break;
            }
            return (MoneyType)value;
        }

        /// <summary>
        /// Writes one MoveFrameData frame: the frame number, up to five nested position messages,
        /// the frame state, the animation id and the transition flag.
        /// </summary>
        private static void Write(global::S.MoveFrameData obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact type check as elsewhere: subclasses throw and obj must not be null.
            if((object)((object)obj).GetType() != (object)typeof(global::S.MoveFrameData)){TypeModel.ThrowUnexpectedSubtype(typeof(global::S.MoveFrameData), ((object)obj).GetType());}
            // Frame 0 is omitted, so a reader sees frame 0 only through the constructor default.
            int val46 = obj.FrameNum;
            if(val46 != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val46, writer);
            }
            // Each position is written only when non-null, as a length-delimited sub-message
            // through the Write overload for that property's type; fields 2, 3, 4, 7 and 8 carry
            // the root, tip, attacker, chest and head positions.
            if(obj.WeaponRootPos != null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken val47 = ProtoWriter.StartSubItem(obj.WeaponRootPos, writer);
                Write(obj.WeaponRootPos, writer);
                ProtoWriter.EndSubItem(val47, writer);
            }
            if(obj.WeaponTipPos != null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken val48 = ProtoWriter.StartSubItem(obj.WeaponTipPos, writer);
                Write(obj.WeaponTipPos, writer);
                ProtoWriter.EndSubItem(val48, writer);
            }
            if(obj.AttackerPos != null)
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken val49 = ProtoWriter.StartSubItem(obj.AttackerPos, writer);
                Write(obj.AttackerPos, writer);
                ProtoWriter.EndSubItem(val49, writer);
            }
            // FrameNotActive is the omitted default; FrameDamage is written as 1 and FrameBlock as
            // 2, and any other value throws.
            if(obj.State != global::S.MoveFrameState.FrameNotActive)
            {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                var tmp = obj.State;
                switch(tmp){
                case global::S.MoveFrameState.FrameNotActive:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::S.MoveFrameState.FrameDamage:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::S.MoveFrameState.FrameBlock:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, tmp);
                    break;
                }
            }
            // AnimNoneId is omitted; the other members map to 1 through 27 in the order listed,
            // e.g. AnimLunge becomes header byte (6 << 3) | 0 = 0x30 followed by 0x07.
            if(obj.AnimId != global::S.AnimationId.AnimNoneId)
            {
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                var tmp = obj.AnimId;
                switch(tmp){
                case global::S.AnimationId.AnimNoneId:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::S.AnimationId.AnimIdle:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::S.AnimationId.AnimMoveForward:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::S.AnimationId.AnimMoveBackward:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::S.AnimationId.AnimJumpBack:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::S.AnimationId.AnimSabreIdle:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                // Each base move is followed later in the table by its Mastered counterpart at a
                // fixed offset of 11, e.g. AnimJab is 6 and AnimJabMastered is 17.
                case global::S.AnimationId.AnimJab:
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::S.AnimationId.AnimLunge:
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case global::S.AnimationId.AnimParry:
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case global::S.AnimationId.AnimRemise:
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case global::S.AnimationId.AnimCounterAttack:
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::S.AnimationId.AnimFeint:
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case global::S.AnimationId.AnimDoublet:
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case global::S.AnimationId.AnimBeat:
                    ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case global::S.AnimationId.AnimVolt:
                    ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                case global::S.AnimationId.AnimCounterTemp:
                    ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                case global::S.AnimationId.AnimWeaponGame:
                    ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                case global::S.AnimationId.AnimJabMastered:
                    ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                case global::S.AnimationId.AnimLungeMastered:
                    ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                case global::S.AnimationId.AnimParryMastered:
                    ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                case global::S.AnimationId.AnimRemiseMastered:
                    ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case global::S.AnimationId.AnimCounterAttackMastered:
                    ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                case global::S.AnimationId.AnimFeintMastered:
                    ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                case global::S.AnimationId.AnimDoubletMastered:
                    ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                    break;
                case global::S.AnimationId.AnimBeatMastered:
                    ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                    break;
                case global::S.AnimationId.AnimVoltMastered:
                    ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                    break;
                case global::S.AnimationId.AnimCounterTempMastered:
                    ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                    break;
                case global::S.AnimationId.AnimWeaponGameMastered:
                    ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                    break;
                // An AnimationId outside this table, such as a value cast from an unlisted
                // integer, throws instead of being written as a raw number.
                default:
                    ProtoWriter.ThrowEnumException(writer, tmp);
                    break;
                }
            }
            // Chest and head positions take fields 7 and 8, after State and AnimId, so field order
            // on the wire does not follow the grouping of the position members.
            if(obj.ChestCollisionPos != null)
            {
                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken val50 = ProtoWriter.StartSubItem(obj.ChestCollisionPos, writer);
                Write(obj.ChestCollisionPos, writer);
                ProtoWriter.EndSubItem(val50, writer);
            }
            if(obj.HeadCollisionPos != null)
            {
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken val51 = ProtoWriter.StartSubItem(obj.HeadCollisionPos, writer);
                Write(obj.HeadCollisionPos, writer);
                ProtoWriter.EndSubItem(val51, writer);
            }
            // The transition flag is written only when true, as field 9 with value 1.
            bool val52 = obj.IsInTransition;
            if(val52)
            {
                ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val52, writer);
            }
            // Unknown fields stored on this frame are appended last, after all known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006

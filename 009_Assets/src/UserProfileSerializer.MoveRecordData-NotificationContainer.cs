/*
 * Holds hand-written protobuf-net read and write routines for message types, as overloads on a
 * partial TypeModel subclass. Each Read loops over field headers until the reader reports the end
 * of the current message, creates the target object only when the first field arrives or at the
 * end, and dispatches on the field number; unrecognised numbers are kept as extension data. Each
 * Write first insists the runtime type matches exactly, then emits only the members that are set.
 * Nested messages are framed with StartSubItem/EndSubItem and handed to the matching overload, so
 * MovesAnimationData reads MoveRecordData, which in turn reads MoveFrameData.
 */
#pragma warning disable CS0612, CS1591
public sealed partial class UserProfileSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from the current message, or builds a new instance when obj is null, and returns
    /// the result. Field 1 sets FromAnim, 2 ToAnim, 3 ActionType, 4 MoveDistance, 5 Frames, 7
    /// BlendParameter and 8 NormalizedTime; any other number, 6 included, goes to the default
    /// branch.
    /// </summary>
    private static global::S.MoveRecordData Read(global::S.MoveRecordData obj, global::ProtoBuf.ProtoReader source)
    {
        int key;
        // ReadFieldHeader returns zero once the current message or sub-item has no more fields,
        // which ends the loop; a positive value is the field number used by the switch.
        while ((key = source.ReadFieldHeader()) > 0)
        {
            int num;
            switch (key)
            {
            case 1:
                // The object is created only when the first field is seen, so this null check
                // repeats in every case; whichever field comes first creates it and registers it
                // with NoteObject before any property is set.
                if (obj == null)
                {
                    global::S.MoveRecordData obj2 = new global::S.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                num = source.ReadInt32();
                // Only values 0 through 27 are accepted for AnimationId; for example 28 or -1
                // reaches ThrowEnumException instead of being cast, so an out-of-range number
                // never lands in the property.
                if (num < 0 || num > 27)
                {
                    source.ThrowEnumException(typeof(global::S.AnimationId), num);
                }
                obj.FromAnim = (global::S.AnimationId)num;
                break;
            case 2:
                if (obj == null)
                {
                    global::S.MoveRecordData obj3 = new global::S.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                num = source.ReadInt32();
                if (num < 0 || num > 27)
                {
                    source.ThrowEnumException(typeof(global::S.AnimationId), num);
                }
                obj.ToAnim = (global::S.AnimationId)num;
                break;
            case 3:
                if (obj == null)
                {
                    global::S.MoveRecordData obj4 = new global::S.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                num = source.ReadInt32();
                // BattleActionType accepts 0 through 31 except 15 and 16; a value of 15, 16, 32 or
                // any negative number throws, while 14 or 17 passes and is cast.
                if (num < 0 || num > 31 || num == 15 || num == 16)
                {
                    source.ThrowEnumException(typeof(global::S.BattleActionType), num);
                }
                obj.ActionType = (global::S.BattleActionType)num;
                break;
            case 4:
            {
                if (obj == null)
                {
                    global::S.MoveRecordData obj12 = new global::S.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj12, source);
                    obj = obj12;
                }
                // ReadSingle reads a 32-bit float; the value overwrites whatever MoveDistance
                // held, so the last occurrence of field 4 in the stream wins.
                float moveDistance = source.ReadSingle();
                obj.MoveDistance = moveDistance;
                break;
            }
            case 5:
            {
                if (obj == null)
                {
                    global::S.MoveRecordData obj9 = new global::S.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
                    obj = obj9;
                }
                // The existing Frames list is used when there is one, so reading into a populated
                // object appends to it rather than replacing it.
                System.Collections.Generic.List<global::S.MoveFrameData> list = obj.Frames;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<global::S.MoveFrameData>();
                }
                // The current field number is saved so the loop below keeps consuming entries only
                // while the next header repeats that same number.
                num = source.FieldNumber;
                // Repeated entries are written one header per element, so this do/while reads the
                // first element under the header already consumed and keeps going while
                // TryReadFieldHeader finds further field-5 headers; a different number is left for
                // the outer loop.
                do
                {
                    System.Collections.Generic.List<global::S.MoveFrameData> list2 = list;
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the MoveFrameData overload create a fresh element for
                    // each entry; StartSubItem and EndSubItem bound the reader to that element's
                    // length-delimited bytes.
                    global::S.MoveFrameData obj10 = Read((global::S.MoveFrameData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(value, source);
                    list2.Add(obj10);
                }
                while (source.TryReadFieldHeader(num));
                break;
            }
            case 7:
            {
                if (obj == null)
                {
                    global::S.MoveRecordData obj8 = new global::S.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
                    obj = obj8;
                }
                float blendParameter = source.ReadSingle();
                obj.BlendParameter = blendParameter;
                break;
            }
            case 8:
            {
                if (obj == null)
                {
                    global::S.MoveRecordData obj7 = new global::S.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
                    obj = obj7;
                }
                float normalizedTime = source.ReadSingle();
                obj.NormalizedTime = normalizedTime;
                break;
            }
            // Unlisted field numbers are not discarded: AppendExtensionData stores their raw data
            // on obj so the matching Write can emit them again.
            default:
                {
                    if (obj == null)
                    {
                        global::S.MoveRecordData obj11 = new global::S.MoveRecordData();
                        global::ProtoBuf.ProtoReader.NoteObject(obj11, source);
                        obj = obj11;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A message with no fields at all never enters the switch, so this final step still
        // returns a new, registered instance and a caller passing null never gets null back.
        if (obj == null)
        {
            global::S.MoveRecordData obj5 = new global::S.MoveRecordData();
            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
            obj = obj5;
        }
        return obj;
    }

    /// <summary>
    /// Writes ManRecords as field 1 and WomanRecords as field 2, each element as its own
    /// length-delimited nested message, followed by any extension data.
    /// </summary>
    private static void Write(global::S.MovesAnimationData obj, global::ProtoBuf.ProtoWriter dest)
    {
        object obj2 = obj;
        // The exact type is required, so a derived instance is rejected by ThrowUnexpectedSubtype
        // rather than written as its base; obj must be non-null, as GetType on null throws.
        if (obj2.GetType() != typeof(global::S.MovesAnimationData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.MovesAnimationData), obj2.GetType());
        }
        System.Collections.Generic.List<global::S.MoveRecordData> manRecords = obj.ManRecords;
        System.Collections.Generic.List<global::S.MoveRecordData> list;
        global::ProtoBuf.SubItemToken value;
        // A null list writes nothing and so does an empty one, since the loop has no items; on
        // reading, both cases look the same.
        if (manRecords != null)
        {
            list = manRecords;
            foreach (global::S.MoveRecordData item in list)
            {
                // Each element gets its own field header with the length-delimited wire type,
                // which is the repeated form that the Read loop collects with TryReadFieldHeader.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                value = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
        }
        System.Collections.Generic.List<global::S.MoveRecordData> womanRecords = obj.WomanRecords;
        if (womanRecords != null)
        {
            list = womanRecords;
            foreach (global::S.MoveRecordData item2 in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                value = global::ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
                Write(item2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
        }
        // Unknown fields captured during a previous read are written after the known ones, so a
        // round trip keeps data this code does not understand.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Builds or fills a MovesAnimationData from the current message; field 1 entries go through
    /// the ManRecords list and field 2 entries through WomanRecords, each element read by the
    /// MoveRecordData overload.
    /// </summary>
    private static global::S.MovesAnimationData Read(global::S.MovesAnimationData obj, global::ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
            case 1:
            {
                if (obj == null)
                {
                    global::S.MovesAnimationData obj4 = new global::S.MovesAnimationData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                System.Collections.Generic.List<global::S.MoveRecordData> list2 = obj.ManRecords;
                if (list2 == null)
                {
                    list2 = new System.Collections.Generic.List<global::S.MoveRecordData>();
                }
                // The loop variable key is reused to hold the field number for TryReadFieldHeader;
                // the outer while assigns it again before its next use, so nothing else depends on
                // it.
                key = source.FieldNumber;
                // Consecutive field-1 headers are read in this inner loop; if field 1 entries are
                // split by another field, the outer loop returns here and the existing list is
                // reused.
                do
                {
                    System.Collections.Generic.List<global::S.MoveRecordData> list3 = list2;
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::S.MoveRecordData obj2 = Read((global::S.MoveRecordData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(value, source);
                    list3.Add(obj2);
                }
                while (source.TryReadFieldHeader(key));
                break;
            }
            case 2:
            {
                if (obj == null)
                {
                    global::S.MovesAnimationData obj3 = new global::S.MovesAnimationData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                // Works the same as field 1 but on WomanRecords; each element is framed as a
                // separate sub-item and read into a new MoveRecordData.
                System.Collections.Generic.List<global::S.MoveRecordData> list = obj.WomanRecords;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<global::S.MoveRecordData>();
                }
                key = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<global::S.MoveRecordData> list4 = list;
                    global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::S.MoveRecordData obj5 = Read((global::S.MoveRecordData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(value2, source);
                    list4.Add(obj5);
                }
                while (source.TryReadFieldHeader(key));
                break;
            }
            default:
                {
                    if (obj == null)
                    {
                        global::S.MovesAnimationData obj6 = new global::S.MovesAnimationData();
                        global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                        obj = obj6;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            global::S.MovesAnimationData obj7 = new global::S.MovesAnimationData();
            global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
            obj = obj7;
        }
        return obj;
    }

    /// <summary>
    /// Writes Name as field 1 and Count as field 2, leaving out members that hold their default
    /// values, then appends extension data.
    /// </summary>
    private static void Write(global::S.NameCountStruct obj, global::ProtoBuf.ProtoWriter dest)
    {
        object obj2 = obj;
        if (obj2.GetType() != typeof(global::S.NameCountStruct))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.NameCountStruct), obj2.GetType());
        }
        string name = obj.Name;
        // Both null and the empty string skip field 1, so the reader cannot tell them apart; an
        // object with Name set to empty reads back with Name unchanged from its starting value.
        if (name != null && name != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        int count = obj.Count;
        // A Count of zero is not written; for example Count 0 produces no field 2, while Count 5
        // writes a varint header and 5.
        if (count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(count, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills a NameCountStruct; absent fields leave the object's own defaults in place because only
    /// fields present in the stream are assigned.
    /// </summary>
    private static global::S.NameCountStruct Read(global::S.NameCountStruct obj, global::ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
            case 1:
            {
                if (obj == null)
                {
                    global::S.NameCountStruct obj5 = new global::S.NameCountStruct();
                    global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    obj = obj5;
                }
                string text = source.ReadString();
                // A null string from the reader leaves Name as it was instead of overwriting it.
                if (text != null)
                {
                    obj.Name = text;
                }
                break;
            }
            case 2:
            {
                if (obj == null)
                {
                    global::S.NameCountStruct obj3 = new global::S.NameCountStruct();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                // The varint is read as a 32-bit signed integer and replaces Count, so a later
                // field 2 in the same message overrides an earlier one.
                int count = source.ReadInt32();
                obj.Count = count;
                break;
            }
            default:
                {
                    if (obj == null)
                    {
                        global::S.NameCountStruct obj4 = new global::S.NameCountStruct();
                        global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        obj = obj4;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            global::S.NameCountStruct obj6 = new global::S.NameCountStruct();
            global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
            obj = obj6;
        }
        return obj;
    }

    /// <summary>
    /// Writes each non-null notification member as a nested message under its own field number, in
    /// ascending order: 3, 4, 5, 8, 9, 10, 11, 13, 14, then 17 to 27. Every non-null member is
    /// written, so the output can hold several at once; nothing here limits it to one.
    /// </summary>
    private static void Write(global::S.NotificationContainer obj, global::ProtoBuf.ProtoWriter dest)
    {
        object obj2 = obj;
        // Same exact-type rule as the other Write overloads: a subclass of NotificationContainer
        // is rejected, and a null obj throws on GetType.
        if (obj2.GetType() != typeof(global::S.NotificationContainer))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::S.NotificationContainer), obj2.GetType());
        }
        global::S.CommandMoveUnlockNotification commandMoveUnlockNotification = obj.CommandMoveUnlockNotification;
        if (commandMoveUnlockNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            // StartSubItem returns a token that EndSubItem needs to close the length-delimited
            // block; each pair must match, so the token is passed back after the nested Write
            // finishes.
            global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(commandMoveUnlockNotification, dest);
            Write(commandMoveUnlockNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
        }
        global::S.CommandQuestNotification commandQuestNotification = obj.CommandQuestNotification;
        if (commandQuestNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(commandQuestNotification, dest);
            Write(commandQuestNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
        }
        global::S.CommanOpenNewStyle commanOpenNewStyle = obj.CommanOpenNewStyle;
        if (commanOpenNewStyle != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoWriter.StartSubItem(commanOpenNewStyle, dest);
            Write(commanOpenNewStyle, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value3, dest);
        }
        global::S.CommandStyleLevelUpNotification commandStyleLevelUpNotification = obj.CommandStyleLevelUpNotification;
        if (commandStyleLevelUpNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value4 = global::ProtoBuf.ProtoWriter.StartSubItem(commandStyleLevelUpNotification, dest);
            Write(commandStyleLevelUpNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value4, dest);
        }
        global::S.CommandClubMissionCompletedNotification commandClubMissionCompletedNotification = obj.CommandClubMissionCompletedNotification;
        if (commandClubMissionCompletedNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value5 = global::ProtoBuf.ProtoWriter.StartSubItem(commandClubMissionCompletedNotification, dest);
            Write(commandClubMissionCompletedNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value5, dest);
        }
        global::S.CommandMenuUnlockNotification commandMenuUnlockNotification = obj.CommandMenuUnlockNotification;
        if (commandMenuUnlockNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value6 = global::ProtoBuf.ProtoWriter.StartSubItem(commandMenuUnlockNotification, dest);
            Write(commandMenuUnlockNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value6, dest);
        }
        global::S.CommandClubGiveRevenue commandClubGiveRevenue = obj.CommandClubGiveRevenue;
        if (commandClubGiveRevenue != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value7 = global::ProtoBuf.ProtoWriter.StartSubItem(commandClubGiveRevenue, dest);
            Write(commandClubGiveRevenue, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value7, dest);
        }
        global::S.CommandMkTowerNotification commandMkTowerNotification = obj.CommandMkTowerNotification;
        if (commandMkTowerNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value8 = global::ProtoBuf.ProtoWriter.StartSubItem(commandMkTowerNotification, dest);
            Write(commandMkTowerNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value8, dest);
        }
        global::S.CommandMessageBoxNotification commandMessageBoxNotification = obj.CommandMessageBoxNotification;
        if (commandMessageBoxNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value9 = global::ProtoBuf.ProtoWriter.StartSubItem(commandMessageBoxNotification, dest);
            Write(commandMessageBoxNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value9, dest);
        }
        global::S.CommandMessageBoxEventNotification commandMessageBoxEventNotification = obj.CommandMessageBoxEventNotification;
        if (commandMessageBoxEventNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value10 = global::ProtoBuf.ProtoWriter.StartSubItem(commandMessageBoxEventNotification, dest);
            Write(commandMessageBoxEventNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value10, dest);
        }
        global::S.CommandMoneyReceiveNotification commandMoneyReceiveNotification = obj.CommandMoneyReceiveNotification;
        if (commandMoneyReceiveNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value11 = global::ProtoBuf.ProtoWriter.StartSubItem(commandMoneyReceiveNotification, dest);
            Write(commandMoneyReceiveNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value11, dest);
        }
        global::S.CommandGetRewardCardsNotification commandGetRewardCardsNotification = obj.CommandGetRewardCardsNotification;
        if (commandGetRewardCardsNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value12 = global::ProtoBuf.ProtoWriter.StartSubItem(commandGetRewardCardsNotification, dest);
            Write(commandGetRewardCardsNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value12, dest);
        }
        global::S.CommandCoachQuestionNotification commandCoachQuestionNotification = obj.CommandCoachQuestionNotification;
        if (commandCoachQuestionNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value13 = global::ProtoBuf.ProtoWriter.StartSubItem(commandCoachQuestionNotification, dest);
            Write(commandCoachQuestionNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value13, dest);
        }
        global::S.CommandGetBonusCardNotification commandGetBonusCardNotification = obj.CommandGetBonusCardNotification;
        if (commandGetBonusCardNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value14 = global::ProtoBuf.ProtoWriter.StartSubItem(commandGetBonusCardNotification, dest);
            Write(commandGetBonusCardNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value14, dest);
        }
        global::S.CommandTicketPopupExecute commandTicketPopupExecute = obj.CommandTicketPopupExecute;
        if (commandTicketPopupExecute != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value15 = global::ProtoBuf.ProtoWriter.StartSubItem(commandTicketPopupExecute, dest);
            Write(commandTicketPopupExecute, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value15, dest);
        }
        global::S.CommandGetPvpPrizeNotification commandGetPvpPrizeNotification = obj.CommandGetPvpPrizeNotification;
        if (commandGetPvpPrizeNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value16 = global::ProtoBuf.ProtoWriter.StartSubItem(commandGetPvpPrizeNotification, dest);
            Write(commandGetPvpPrizeNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value16, dest);
        }
        global::S.CommandShowRatingScreenNotification commandShowRatingScreenNotification = obj.CommandShowRatingScreenNotification;
        if (commandShowRatingScreenNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value17 = global::ProtoBuf.ProtoWriter.StartSubItem(commandShowRatingScreenNotification, dest);
            Write(commandShowRatingScreenNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value17, dest);
        }
        global::S.CommandGetBlockerNotification commandGetBlockerNotification = obj.CommandGetBlockerNotification;
        if (commandGetBlockerNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value18 = global::ProtoBuf.ProtoWriter.StartSubItem(commandGetBlockerNotification, dest);
            Write(commandGetBlockerNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value18, dest);
        }
        global::S.CommandShowLeaguePopupNotification commandShowLeaguePopupNotification = obj.CommandShowLeaguePopupNotification;
        if (commandShowLeaguePopupNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value19 = global::ProtoBuf.ProtoWriter.StartSubItem(commandShowLeaguePopupNotification, dest);
            Write(commandShowLeaguePopupNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value19, dest);
        }
        global::S.MessageEventMainMenuNotification messageEventMainMenuNotification = obj.MessageEventMainMenuNotification;
        if (messageEventMainMenuNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value20 = global::ProtoBuf.ProtoWriter.StartSubItem(messageEventMainMenuNotification, dest);
            Write(messageEventMainMenuNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value20, dest);
        }
        // Extension data kept from a previous read goes last, after all known notification fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

}
#pragma warning restore CS0612, CS1591

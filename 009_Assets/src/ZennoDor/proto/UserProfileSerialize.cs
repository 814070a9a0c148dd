#pragma warning disable CS0612, CS1591
public sealed partial class UserProfileSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static global::UserProfile.Common.M3.MoveRecordData Read(global::UserProfile.Common.M3.MoveRecordData obj, global::ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            int num;
            switch (key)
            {
            case 1:
                if (obj == null)
                {
                    global::UserProfile.Common.M3.MoveRecordData obj2 = new global::UserProfile.Common.M3.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                num = source.ReadInt32();
                if (num < 0 || num > 27)
                {
                    source.ThrowEnumException(typeof(global::UserProfile.Common.M3.AnimationId), num);
                }
                obj.FromAnim = (global::UserProfile.Common.M3.AnimationId)num;
                break;
            case 2:
                if (obj == null)
                {
                    global::UserProfile.Common.M3.MoveRecordData obj3 = new global::UserProfile.Common.M3.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                num = source.ReadInt32();
                if (num < 0 || num > 27)
                {
                    source.ThrowEnumException(typeof(global::UserProfile.Common.M3.AnimationId), num);
                }
                obj.ToAnim = (global::UserProfile.Common.M3.AnimationId)num;
                break;
            case 3:
                if (obj == null)
                {
                    global::UserProfile.Common.M3.MoveRecordData obj4 = new global::UserProfile.Common.M3.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                num = source.ReadInt32();
                if (num < 0 || num > 31 || num == 15 || num == 16)
                {
                    source.ThrowEnumException(typeof(global::UserProfile.Common.M3.BattleActionType), num);
                }
                obj.ActionType = (global::UserProfile.Common.M3.BattleActionType)num;
                break;
            case 4:
            {
                if (obj == null)
                {
                    global::UserProfile.Common.M3.MoveRecordData obj12 = new global::UserProfile.Common.M3.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj12, source);
                    obj = obj12;
                }
                float moveDistance = source.ReadSingle();
                obj.MoveDistance = moveDistance;
                break;
            }
            case 5:
            {
                if (obj == null)
                {
                    global::UserProfile.Common.M3.MoveRecordData obj9 = new global::UserProfile.Common.M3.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
                    obj = obj9;
                }
                System.Collections.Generic.List<global::UserProfile.Common.M3.MoveFrameData> list = obj.Frames;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<global::UserProfile.Common.M3.MoveFrameData>();
                }
                num = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<global::UserProfile.Common.M3.MoveFrameData> list2 = list;
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::UserProfile.Common.M3.MoveFrameData obj10 = Read((global::UserProfile.Common.M3.MoveFrameData)null, source);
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
                    global::UserProfile.Common.M3.MoveRecordData obj8 = new global::UserProfile.Common.M3.MoveRecordData();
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
                    global::UserProfile.Common.M3.MoveRecordData obj7 = new global::UserProfile.Common.M3.MoveRecordData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
                    obj = obj7;
                }
                float normalizedTime = source.ReadSingle();
                obj.NormalizedTime = normalizedTime;
                break;
            }
            default:
                {
                    if (obj == null)
                    {
                        global::UserProfile.Common.M3.MoveRecordData obj11 = new global::UserProfile.Common.M3.MoveRecordData();
                        global::ProtoBuf.ProtoReader.NoteObject(obj11, source);
                        obj = obj11;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            global::UserProfile.Common.M3.MoveRecordData obj5 = new global::UserProfile.Common.M3.MoveRecordData();
            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
            obj = obj5;
        }
        return obj;
    }

    private static void Write(global::UserProfile.Common.M3.MovesAnimationData obj, global::ProtoBuf.ProtoWriter dest)
    {
        object obj2 = obj;
        if (obj2.GetType() != typeof(global::UserProfile.Common.M3.MovesAnimationData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UserProfile.Common.M3.MovesAnimationData), obj2.GetType());
        }
        System.Collections.Generic.List<global::UserProfile.Common.M3.MoveRecordData> manRecords = obj.ManRecords;
        System.Collections.Generic.List<global::UserProfile.Common.M3.MoveRecordData> list;
        global::ProtoBuf.SubItemToken value;
        if (manRecords != null)
        {
            list = manRecords;
            foreach (global::UserProfile.Common.M3.MoveRecordData item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                value = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
        }
        System.Collections.Generic.List<global::UserProfile.Common.M3.MoveRecordData> womanRecords = obj.WomanRecords;
        if (womanRecords != null)
        {
            list = womanRecords;
            foreach (global::UserProfile.Common.M3.MoveRecordData item2 in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                value = global::ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
                Write(item2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static global::UserProfile.Common.M3.MovesAnimationData Read(global::UserProfile.Common.M3.MovesAnimationData obj, global::ProtoBuf.ProtoReader source)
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
                    global::UserProfile.Common.M3.MovesAnimationData obj4 = new global::UserProfile.Common.M3.MovesAnimationData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                System.Collections.Generic.List<global::UserProfile.Common.M3.MoveRecordData> list2 = obj.ManRecords;
                if (list2 == null)
                {
                    list2 = new System.Collections.Generic.List<global::UserProfile.Common.M3.MoveRecordData>();
                }
                key = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<global::UserProfile.Common.M3.MoveRecordData> list3 = list2;
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::UserProfile.Common.M3.MoveRecordData obj2 = Read((global::UserProfile.Common.M3.MoveRecordData)null, source);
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
                    global::UserProfile.Common.M3.MovesAnimationData obj3 = new global::UserProfile.Common.M3.MovesAnimationData();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                System.Collections.Generic.List<global::UserProfile.Common.M3.MoveRecordData> list = obj.WomanRecords;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<global::UserProfile.Common.M3.MoveRecordData>();
                }
                key = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<global::UserProfile.Common.M3.MoveRecordData> list4 = list;
                    global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::UserProfile.Common.M3.MoveRecordData obj5 = Read((global::UserProfile.Common.M3.MoveRecordData)null, source);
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
                        global::UserProfile.Common.M3.MovesAnimationData obj6 = new global::UserProfile.Common.M3.MovesAnimationData();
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
            global::UserProfile.Common.M3.MovesAnimationData obj7 = new global::UserProfile.Common.M3.MovesAnimationData();
            global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
            obj = obj7;
        }
        return obj;
    }

    private static void Write(global::UserProfile.Common.NameCountStruct obj, global::ProtoBuf.ProtoWriter dest)
    {
        object obj2 = obj;
        if (obj2.GetType() != typeof(global::UserProfile.Common.NameCountStruct))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UserProfile.Common.NameCountStruct), obj2.GetType());
        }
        string name = obj.Name;
        if (name != null && name != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        int count = obj.Count;
        if (count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(count, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static global::UserProfile.Common.NameCountStruct Read(global::UserProfile.Common.NameCountStruct obj, global::ProtoBuf.ProtoReader source)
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
                    global::UserProfile.Common.NameCountStruct obj5 = new global::UserProfile.Common.NameCountStruct();
                    global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                    obj = obj5;
                }
                string text = source.ReadString();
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
                    global::UserProfile.Common.NameCountStruct obj3 = new global::UserProfile.Common.NameCountStruct();
                    global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                int count = source.ReadInt32();
                obj.Count = count;
                break;
            }
            default:
                {
                    if (obj == null)
                    {
                        global::UserProfile.Common.NameCountStruct obj4 = new global::UserProfile.Common.NameCountStruct();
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
            global::UserProfile.Common.NameCountStruct obj6 = new global::UserProfile.Common.NameCountStruct();
            global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
            obj = obj6;
        }
        return obj;
    }

    private static void Write(global::UserProfile.Common.NotificationContainer obj, global::ProtoBuf.ProtoWriter dest)
    {
        object obj2 = obj;
        if (obj2.GetType() != typeof(global::UserProfile.Common.NotificationContainer))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UserProfile.Common.NotificationContainer), obj2.GetType());
        }
        global::UserProfile.Common.CommandMoveUnlockNotification commandMoveUnlockNotification = obj.CommandMoveUnlockNotification;
        if (commandMoveUnlockNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(commandMoveUnlockNotification, dest);
            Write(commandMoveUnlockNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
        }
        global::UserProfile.Common.CommandQuestNotification commandQuestNotification = obj.CommandQuestNotification;
        if (commandQuestNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(commandQuestNotification, dest);
            Write(commandQuestNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
        }
        global::UserProfile.Common.CommanOpenNewStyle commanOpenNewStyle = obj.CommanOpenNewStyle;
        if (commanOpenNewStyle != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoWriter.StartSubItem(commanOpenNewStyle, dest);
            Write(commanOpenNewStyle, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value3, dest);
        }
        global::UserProfile.Common.CommandStyleLevelUpNotification commandStyleLevelUpNotification = obj.CommandStyleLevelUpNotification;
        if (commandStyleLevelUpNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value4 = global::ProtoBuf.ProtoWriter.StartSubItem(commandStyleLevelUpNotification, dest);
            Write(commandStyleLevelUpNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value4, dest);
        }
        global::UserProfile.Common.CommandClubMissionCompletedNotification commandClubMissionCompletedNotification = obj.CommandClubMissionCompletedNotification;
        if (commandClubMissionCompletedNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value5 = global::ProtoBuf.ProtoWriter.StartSubItem(commandClubMissionCompletedNotification, dest);
            Write(commandClubMissionCompletedNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value5, dest);
        }
        global::UserProfile.Common.CommandMenuUnlockNotification commandMenuUnlockNotification = obj.CommandMenuUnlockNotification;
        if (commandMenuUnlockNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value6 = global::ProtoBuf.ProtoWriter.StartSubItem(commandMenuUnlockNotification, dest);
            Write(commandMenuUnlockNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value6, dest);
        }
        global::UserProfile.Common.CommandClubGiveRevenue commandClubGiveRevenue = obj.CommandClubGiveRevenue;
        if (commandClubGiveRevenue != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value7 = global::ProtoBuf.ProtoWriter.StartSubItem(commandClubGiveRevenue, dest);
            Write(commandClubGiveRevenue, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value7, dest);
        }
        global::UserProfile.Common.CommandMkTowerNotification commandMkTowerNotification = obj.CommandMkTowerNotification;
        if (commandMkTowerNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value8 = global::ProtoBuf.ProtoWriter.StartSubItem(commandMkTowerNotification, dest);
            Write(commandMkTowerNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value8, dest);
        }
        global::UserProfile.Common.CommandMessageBoxNotification commandMessageBoxNotification = obj.CommandMessageBoxNotification;
        if (commandMessageBoxNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value9 = global::ProtoBuf.ProtoWriter.StartSubItem(commandMessageBoxNotification, dest);
            Write(commandMessageBoxNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value9, dest);
        }
        global::UserProfile.Common.CommandMessageBoxEventNotification commandMessageBoxEventNotification = obj.CommandMessageBoxEventNotification;
        if (commandMessageBoxEventNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value10 = global::ProtoBuf.ProtoWriter.StartSubItem(commandMessageBoxEventNotification, dest);
            Write(commandMessageBoxEventNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value10, dest);
        }
        global::UserProfile.Common.CommandMoneyReceiveNotification commandMoneyReceiveNotification = obj.CommandMoneyReceiveNotification;
        if (commandMoneyReceiveNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value11 = global::ProtoBuf.ProtoWriter.StartSubItem(commandMoneyReceiveNotification, dest);
            Write(commandMoneyReceiveNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value11, dest);
        }
        global::UserProfile.Common.CommandGetRewardCardsNotification commandGetRewardCardsNotification = obj.CommandGetRewardCardsNotification;
        if (commandGetRewardCardsNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value12 = global::ProtoBuf.ProtoWriter.StartSubItem(commandGetRewardCardsNotification, dest);
            Write(commandGetRewardCardsNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value12, dest);
        }
        global::UserProfile.Common.CommandCoachQuestionNotification commandCoachQuestionNotification = obj.CommandCoachQuestionNotification;
        if (commandCoachQuestionNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value13 = global::ProtoBuf.ProtoWriter.StartSubItem(commandCoachQuestionNotification, dest);
            Write(commandCoachQuestionNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value13, dest);
        }
        global::UserProfile.Common.CommandGetBonusCardNotification commandGetBonusCardNotification = obj.CommandGetBonusCardNotification;
        if (commandGetBonusCardNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value14 = global::ProtoBuf.ProtoWriter.StartSubItem(commandGetBonusCardNotification, dest);
            Write(commandGetBonusCardNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value14, dest);
        }
        global::UserProfile.Common.CommandTicketPopupExecute commandTicketPopupExecute = obj.CommandTicketPopupExecute;
        if (commandTicketPopupExecute != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value15 = global::ProtoBuf.ProtoWriter.StartSubItem(commandTicketPopupExecute, dest);
            Write(commandTicketPopupExecute, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value15, dest);
        }
        global::UserProfile.Common.CommandGetPvpPrizeNotification commandGetPvpPrizeNotification = obj.CommandGetPvpPrizeNotification;
        if (commandGetPvpPrizeNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value16 = global::ProtoBuf.ProtoWriter.StartSubItem(commandGetPvpPrizeNotification, dest);
            Write(commandGetPvpPrizeNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value16, dest);
        }
        global::UserProfile.Common.CommandShowRatingScreenNotification commandShowRatingScreenNotification = obj.CommandShowRatingScreenNotification;
        if (commandShowRatingScreenNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value17 = global::ProtoBuf.ProtoWriter.StartSubItem(commandShowRatingScreenNotification, dest);
            Write(commandShowRatingScreenNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value17, dest);
        }
        global::UserProfile.Common.CommandGetBlockerNotification commandGetBlockerNotification = obj.CommandGetBlockerNotification;
        if (commandGetBlockerNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value18 = global::ProtoBuf.ProtoWriter.StartSubItem(commandGetBlockerNotification, dest);
            Write(commandGetBlockerNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value18, dest);
        }
        global::UserProfile.Common.CommandShowLeaguePopupNotification commandShowLeaguePopupNotification = obj.CommandShowLeaguePopupNotification;
        if (commandShowLeaguePopupNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value19 = global::ProtoBuf.ProtoWriter.StartSubItem(commandShowLeaguePopupNotification, dest);
            Write(commandShowLeaguePopupNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value19, dest);
        }
        global::UserProfile.Common.MessageEventMainMenuNotification messageEventMainMenuNotification = obj.MessageEventMainMenuNotification;
        if (messageEventMainMenuNotification != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value20 = global::ProtoBuf.ProtoWriter.StartSubItem(messageEventMainMenuNotification, dest);
            Write(messageEventMainMenuNotification, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value20, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

}
#pragma warning restore CS0612, CS1591

sealed public partial class UserProfileSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills an S.Command from the reader's current message. It loops over field headers
    /// and switches on the field number. Field 1 is read as a 64-bit integer and field 48 as a
    /// 32-bit integer. Every other listed number is read as a nested message through the matching
    /// Read overload. Any number without a case is kept as extension data. The target is created
    /// only when first needed, so the result is never null: an empty message with obj == null still
    /// returns a fresh, registered instance.
    /// </summary>
    private static S.Command Read(S.Command obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the field number decoded from the current header. It is only compared against the
        // case labels and never changes the reader.
        int num;
        // ReadFieldHeader returns 0 when the stream ends or when it reaches the limit a caller's
        // StartSubItem set, so this loop stops at the edge of this message. For example, a tag
        // byte 0x08 is (1 << 3) | 0, which is field 1 with wire type 0, so num becomes 1.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Fields may arrive in any order and any number of times. A repeated scalar field
            // overwrites the earlier value. A repeated nested field is merged into the object
            // already stored, because the current property value is handed back to the overload.
            switch (num)
            {
                // Field 1 is a scalar that needs no sub-item bracketing, because its value is read
                // directly from the current field.
                case 1:
                    {
                        // This lazy creation is repeated in every case so whichever field arrives
                        // first makes the instance. When the caller passed a non-null obj, fields
                        // are merged into that instance, and it is not registered again.
                        if (obj == null)
                        {
                            var value = new S.Command();
                            // The new instance is registered with the reader before any of its
                            // content is read, including nested sub-items. It is registered once
                            // per call, since obj is non-null from here on.
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        // ReadInt64 decodes the value according to the header's wire type. Only
                        // the last occurrence of field 1 survives in Timestamp.
                        long value2 = reader.ReadInt64();
                        obj.Timestamp = value2;
                        // Returns to the while condition so the next header is read. Falling out
                        // of the switch is not possible because every branch ends in continue.
                        continue;
                    }
                // Field 2, tag 18 (0x12) when length-prefixed, is the first nested message. The
                // pattern here is shared by every nested field below.
                case 2:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        // The current value, possibly null, is captured so the nested overload can
                        // fill the existing object instead of discarding data from an earlier
                        // occurrence of field 2.
                        var _CommandEnergySpend = obj.CommandEnergySpend;
                        // StartSubItem reads the nested message's length prefix and limits the
                        // reader to those bytes. The token it returns must reach the matching
                        // EndSubItem, or the outer limit is never restored.
                        var token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The overload called is chosen by the static type of the property, not by
                        // this method's signature. Inside it, ReadFieldHeader returns 0 at the
                        // sub-item boundary, ending its own loop.
                        var value3 = Read(_CommandEnergySpend, reader);
                        // EndSubItem checks that the reader stopped exactly at the nested
                        // message's end and restores the outer limit. If it were skipped or called
                        // before the nested Read, the remaining outer fields would be read with
                        // the wrong boundary.
                        ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                        var __value2 = value3;
                        // Only a non-null result is stored. A null return leaves whatever the
                        // property already held.
                        if (__value2 != null)
                        {
                            obj.CommandEnergySpend = __value2;
                        }
                        continue;
                    }
                // Field 3, tag 26 (0x1A), is merged into CommandEnergyBuyFull with the same start,
                // read, end sequence as field 2.
                case 3:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandEnergyBuyFull = obj.CommandEnergyBuyFull;
                        // Each case uses its own token variable, and it is paired only with the
                        // EndSubItem two lines below.
                        var token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value4 = Read(_CommandEnergyBuyFull, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        var __value3 = value4;
                        if (__value3 != null)
                        {
                            obj.CommandEnergyBuyFull = __value3;
                        }
                        continue;
                    }
                // Field 9, tag 74 (0x4A), fills CommandPvpProcessResults. Field numbers 4 through
                // 8 have no case and fall to the default branch as extension data.
                case 9:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandPvpProcessResults = obj.CommandPvpProcessResults;
                        var token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value5 = Read(_CommandPvpProcessResults, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                        var __value4 = value5;
                        if (__value4 != null)
                        {
                            obj.CommandPvpProcessResults = __value4;
                        }
                        continue;
                    }
                // Field 10, tag 82 (0x52), is merged into CommandSetActionActive. The existing
                // property value is passed in so a repeated field 10 accumulates into one object.
                case 10:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetActionActive = obj.CommandSetActionActive;
                        var token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value6 = Read(_CommandSetActionActive, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token4, reader);
                        var __value5 = value6;
                        if (__value5 != null)
                        {
                            obj.CommandSetActionActive = __value5;
                        }
                        continue;
                    }
                // Field 13, tag 106 (0x6A), fills CommandSetGender. Fields 11 and 12 are unlisted
                // and go to the default branch.
                case 13:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetGender = obj.CommandSetGender;
                        var token5 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value7 = Read(_CommandSetGender, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token5, reader);
                        var __value6 = value7;
                        if (__value6 != null)
                        {
                            obj.CommandSetGender = __value6;
                        }
                        continue;
                    }
                // Field 15, tag 122 (0x7A), fills CommandBuyProperty. This is the last listed
                // field whose length-delimited tag fits in a single byte, since fields 16 and
                // above need a two-byte varint tag.
                case 15:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandBuyProperty = obj.CommandBuyProperty;
                        var token6 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value8 = Read(_CommandBuyProperty, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token6, reader);
                        var __value7 = value8;
                        if (__value7 != null)
                        {
                            obj.CommandBuyProperty = __value7;
                        }
                        continue;
                    }
                // Field 17 fills CommandResetCampaignStep. Its tag 138 is encoded as the bytes
                // 0x8A 0x01, and ReadFieldHeader still returns 17. Field 16 is unlisted.
                case 17:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandResetCampaignStep = obj.CommandResetCampaignStep;
                        var token7 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value9 = Read(_CommandResetCampaignStep, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token7, reader);
                        var __value8 = value9;
                        if (__value8 != null)
                        {
                            obj.CommandResetCampaignStep = __value8;
                        }
                        continue;
                    }
                // Field 18, tag 146 (bytes 0x92 0x01), is merged into CommandAddNewNotification.
                case 18:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandAddNewNotification = obj.CommandAddNewNotification;
                        var token8 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value10 = Read(_CommandAddNewNotification, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token8, reader);
                        var __value9 = value10;
                        if (__value9 != null)
                        {
                            obj.CommandAddNewNotification = __value9;
                        }
                        continue;
                    }
                // Field 22, tag 178, fills CommandUnlockAll. Fields 19, 20 and 21 have no case and
                // end up in extension data.
                case 22:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandUnlockAll = obj.CommandUnlockAll;
                        var token9 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value11 = Read(_CommandUnlockAll, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token9, reader);
                        var __value10 = value11;
                        if (__value10 != null)
                        {
                            obj.CommandUnlockAll = __value10;
                        }
                        continue;
                    }
                // Field 23, tag 186, fills CommandRegistration through the shared nested-message
                // sequence.
                case 23:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRegistration = obj.CommandRegistration;
                        var token10 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value12 = Read(_CommandRegistration, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token10, reader);
                        var __value11 = value12;
                        if (__value11 != null)
                        {
                            obj.CommandRegistration = __value11;
                        }
                        continue;
                    }
                // Field 25, tag 202, fills CommandCompleteQuest. Field 24 is unlisted.
                case 25:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandCompleteQuest = obj.CommandCompleteQuest;
                        var token11 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value13 = Read(_CommandCompleteQuest, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token11, reader);
                        var __value12 = value13;
                        if (__value12 != null)
                        {
                            obj.CommandCompleteQuest = __value12;
                        }
                        continue;
                    }
                // Field 26, tag 210, is merged into CommandIncreaseQuestCompletedNumber.
                case 26:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandIncreaseQuestCompletedNumber = obj.CommandIncreaseQuestCompletedNumber;
                        var token12 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value14 = Read(_CommandIncreaseQuestCompletedNumber, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token12, reader);
                        var __value13 = value14;
                        if (__value13 != null)
                        {
                            obj.CommandIncreaseQuestCompletedNumber = __value13;
                        }
                        continue;
                    }
                // Field 27, tag 218, is merged into CommandDeleteQuest.
                case 27:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandDeleteQuest = obj.CommandDeleteQuest;
                        var token13 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value15 = Read(_CommandDeleteQuest, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token13, reader);
                        var __value14 = value15;
                        if (__value14 != null)
                        {
                            obj.CommandDeleteQuest = __value14;
                        }
                        continue;
                    }
                // Field 29, tag 234, fills CommandQuestRegisterBattleAction. Field 28 has no case.
                case 29:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandQuestRegisterBattleAction = obj.CommandQuestRegisterBattleAction;
                        var token14 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value16 = Read(_CommandQuestRegisterBattleAction, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token14, reader);
                        var __value15 = value16;
                        if (__value15 != null)
                        {
                            obj.CommandQuestRegisterBattleAction = __value15;
                        }
                        continue;
                    }
                // Field 30, tag 242, fills CommandClearOldLevelId.
                case 30:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandClearOldLevelId = obj.CommandClearOldLevelId;
                        var token15 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value17 = Read(_CommandClearOldLevelId, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token15, reader);
                        var __value16 = value17;
                        if (__value16 != null)
                        {
                            obj.CommandClearOldLevelId = __value16;
                        }
                        continue;
                    }
                // Field 33, tag 266 (bytes 0x8A 0x02), fills CommandSetStyle. Fields 31 and 32
                // fall to default.
                case 33:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetStyle = obj.CommandSetStyle;
                        var token16 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value18 = Read(_CommandSetStyle, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token16, reader);
                        var __value17 = value18;
                        if (__value17 != null)
                        {
                            obj.CommandSetStyle = __value17;
                        }
                        continue;
                    }
                // Field 35, tag 282, fills CommandBuyMoney. Field 34 is unlisted.
                case 35:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandBuyMoney = obj.CommandBuyMoney;
                        var token17 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value19 = Read(_CommandBuyMoney, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token17, reader);
                        var __value18 = value19;
                        if (__value18 != null)
                        {
                            obj.CommandBuyMoney = __value18;
                        }
                        continue;
                    }
                // Field 36, tag 290, is merged into CommandTutorInfoPassed.
                case 36:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandTutorInfoPassed = obj.CommandTutorInfoPassed;
                        var token18 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value20 = Read(_CommandTutorInfoPassed, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token18, reader);
                        var __value19 = value20;
                        if (__value19 != null)
                        {
                            obj.CommandTutorInfoPassed = __value19;
                        }
                        continue;
                    }
                // Field 40, tag 322, fills CommandActionLearned. Fields 37, 38 and 39 have no case
                // and are kept as extension data.
                case 40:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandActionLearned = obj.CommandActionLearned;
                        var token19 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value21 = Read(_CommandActionLearned, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token19, reader);
                        var __value20 = value21;
                        if (__value20 != null)
                        {
                            obj.CommandActionLearned = __value20;
                        }
                        continue;
                    }
                // Field 41, tag 330, fills CommandClubStartMission. From here through field 58 the
                // listed numbers are consecutive.
                case 41:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandClubStartMission = obj.CommandClubStartMission;
                        var token20 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value22 = Read(_CommandClubStartMission, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token20, reader);
                        var __value21 = value22;
                        if (__value21 != null)
                        {
                            obj.CommandClubStartMission = __value21;
                        }
                        continue;
                    }
                // Field 42, tag 338, is merged into CommandClubGiveRevenue.
                case 42:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandClubGiveRevenue = obj.CommandClubGiveRevenue;
                        var token21 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value23 = Read(_CommandClubGiveRevenue, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token21, reader);
                        var __value22 = value23;
                        if (__value22 != null)
                        {
                            obj.CommandClubGiveRevenue = __value22;
                        }
                        continue;
                    }
                // Field 43, tag 346, fills CommandClubCompleteMission.
                case 43:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandClubCompleteMission = obj.CommandClubCompleteMission;
                        var token22 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value24 = Read(_CommandClubCompleteMission, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token22, reader);
                        var __value23 = value24;
                        if (__value23 != null)
                        {
                            obj.CommandClubCompleteMission = __value23;
                        }
                        continue;
                    }
                // Field 44, tag 354, fills CommandRegisterBlock.
                case 44:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRegisterBlock = obj.CommandRegisterBlock;
                        var token23 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value25 = Read(_CommandRegisterBlock, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token23, reader);
                        var __value24 = value25;
                        if (__value24 != null)
                        {
                            obj.CommandRegisterBlock = __value24;
                        }
                        continue;
                    }
                // Field 45, tag 362, is merged into CommandClubUpdateAvailableMissions.
                case 45:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandClubUpdateAvailableMissions = obj.CommandClubUpdateAvailableMissions;
                        var token24 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value26 = Read(_CommandClubUpdateAvailableMissions, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token24, reader);
                        var __value25 = value26;
                        if (__value25 != null)
                        {
                            obj.CommandClubUpdateAvailableMissions = __value25;
                        }
                        continue;
                    }
                // Field 46, tag 370, is read as a nested message and stored in the property
                // assigned below when the overload returns non-null.
                case 46:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandFacebookLogin = obj.CommandFacebookLogin;
                        var token25 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value27 = Read(_CommandFacebookLogin, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token25, reader);
                        var __value26 = value27;
                        if (__value26 != null)
                        {
                            obj.CommandFacebookLogin = __value26;
                        }
                        continue;
                    }
                // Field 47, tag 378, fills CommandClubRemoveMissionsWithFriends.
                case 47:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandClubRemoveMissionsWithFriends = obj.CommandClubRemoveMissionsWithFriends;
                        var token26 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value28 = Read(_CommandClubRemoveMissionsWithFriends, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token26, reader);
                        var __value27 = value28;
                        if (__value27 != null)
                        {
                            obj.CommandClubRemoveMissionsWithFriends = __value27;
                        }
                        continue;
                    }
                // Field 48 is the second scalar field. As a varint its tag is 384, encoded as the
                // bytes 0x80 0x03, and it needs no StartSubItem bracketing.
                case 48:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        // ReadInt32 decodes the value per the header's wire type. A later field 48
                        // in the same message replaces SerialNumber.
                        int value29 = reader.ReadInt32();
                        obj.SerialNumber = value29;
                        continue;
                    }
                // Field 49, tag 394, fills CommandRerollQuests.
                case 49:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRerollQuests = obj.CommandRerollQuests;
                        var token27 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value30 = Read(_CommandRerollQuests, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token27, reader);
                        var __value28 = value30;
                        if (__value28 != null)
                        {
                            obj.CommandRerollQuests = __value28;
                        }
                        continue;
                    }
                // Field 50, tag 402, is merged into CommandReplacePveEvent.
                case 50:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandReplacePveEvent = obj.CommandReplacePveEvent;
                        var token28 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value31 = Read(_CommandReplacePveEvent, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token28, reader);
                        var __value29 = value31;
                        if (__value29 != null)
                        {
                            obj.CommandReplacePveEvent = __value29;
                        }
                        continue;
                    }
                // Field 51, tag 410, fills CommandSetEventTypePlayed.
                case 51:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetEventTypePlayed = obj.CommandSetEventTypePlayed;
                        var token29 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value32 = Read(_CommandSetEventTypePlayed, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token29, reader);
                        var __value30 = value32;
                        if (__value30 != null)
                        {
                            obj.CommandSetEventTypePlayed = __value30;
                        }
                        continue;
                    }
                // Field 52, tag 418, fills CommandSetMenuVisited.
                case 52:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetMenuVisited = obj.CommandSetMenuVisited;
                        var token30 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value33 = Read(_CommandSetMenuVisited, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token30, reader);
                        var __value31 = value33;
                        if (__value31 != null)
                        {
                            obj.CommandSetMenuVisited = __value31;
                        }
                        continue;
                    }
                // Field 53, tag 426, is merged into CommandSetStatisticFlag.
                case 53:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetStatisticFlag = obj.CommandSetStatisticFlag;
                        var token31 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value34 = Read(_CommandSetStatisticFlag, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token31, reader);
                        var __value32 = value34;
                        if (__value32 != null)
                        {
                            obj.CommandSetStatisticFlag = __value32;
                        }
                        continue;
                    }
                // Field 54, tag 434, fills CommandSetTierUnlockSequence.
                case 54:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetTierUnlockSequence = obj.CommandSetTierUnlockSequence;
                        var token32 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value35 = Read(_CommandSetTierUnlockSequence, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token32, reader);
                        var __value33 = value35;
                        if (__value33 != null)
                        {
                            obj.CommandSetTierUnlockSequence = __value33;
                        }
                        continue;
                    }
                // Field 55, tag 442, fills CommandGetQuestRevenue.
                case 55:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGetQuestRevenue = obj.CommandGetQuestRevenue;
                        var token33 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value36 = Read(_CommandGetQuestRevenue, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token33, reader);
                        var __value34 = value36;
                        if (__value34 != null)
                        {
                            obj.CommandGetQuestRevenue = __value34;
                        }
                        continue;
                    }
                // Field 56, tag 450, is merged into CommandRefreshCampaignEvents.
                case 56:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRefreshCampaignEvents = obj.CommandRefreshCampaignEvents;
                        var token34 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value37 = Read(_CommandRefreshCampaignEvents, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token34, reader);
                        var __value35 = value37;
                        if (__value35 != null)
                        {
                            obj.CommandRefreshCampaignEvents = __value35;
                        }
                        continue;
                    }
                // Field 57, tag 458, fills CommandClaimDailyReward.
                case 57:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandClaimDailyReward = obj.CommandClaimDailyReward;
                        var token35 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value38 = Read(_CommandClaimDailyReward, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token35, reader);
                        var __value36 = value38;
                        if (__value36 != null)
                        {
                            obj.CommandClaimDailyReward = __value36;
                        }
                        continue;
                    }
                // Field 58, tag 466, fills CommandRegisterSuperFastAttack.
                case 58:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRegisterSuperFastAttack = obj.CommandRegisterSuperFastAttack;
                        var token36 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value39 = Read(_CommandRegisterSuperFastAttack, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token36, reader);
                        var __value37 = value39;
                        if (__value37 != null)
                        {
                            obj.CommandRegisterSuperFastAttack = __value37;
                        }
                        continue;
                    }
                // Field 62, tag 498, fills CommandSetItemSpotted. Fields 59, 60 and 61 have no
                // case and fall to default.
                case 62:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetItemSpotted = obj.CommandSetItemSpotted;
                        var token37 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value40 = Read(_CommandSetItemSpotted, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token37, reader);
                        var __value38 = value40;
                        if (__value38 != null)
                        {
                            obj.CommandSetItemSpotted = __value38;
                        }
                        continue;
                    }
                // Field 63, tag 506, is merged into CommandInviteFriendToClub.
                case 63:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandInviteFriendToClub = obj.CommandInviteFriendToClub;
                        var token38 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value41 = Read(_CommandInviteFriendToClub, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token38, reader);
                        var __value39 = value41;
                        if (__value39 != null)
                        {
                            obj.CommandInviteFriendToClub = __value39;
                        }
                        continue;
                    }
                // Field 64, tag 514 (bytes 0x82 0x04), fills CommandCheckClubFriendsCount.
                case 64:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandCheckClubFriendsCount = obj.CommandCheckClubFriendsCount;
                        var token39 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value42 = Read(_CommandCheckClubFriendsCount, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token39, reader);
                        var __value40 = value42;
                        if (__value40 != null)
                        {
                            obj.CommandCheckClubFriendsCount = __value40;
                        }
                        continue;
                    }
                // Field 65, tag 522, fills CommandCompleteQuestUseFocus.
                case 65:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandCompleteQuestUseFocus = obj.CommandCompleteQuestUseFocus;
                        var token40 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value43 = Read(_CommandCompleteQuestUseFocus, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token40, reader);
                        var __value41 = value43;
                        if (__value41 != null)
                        {
                            obj.CommandCompleteQuestUseFocus = __value41;
                        }
                        continue;
                    }
                // Field 66, tag 530, is merged into CommandRegisterQuestNonStopAttack.
                case 66:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRegisterQuestNonStopAttack = obj.CommandRegisterQuestNonStopAttack;
                        var token41 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value44 = Read(_CommandRegisterQuestNonStopAttack, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token41, reader);
                        var __value42 = value44;
                        if (__value42 != null)
                        {
                            obj.CommandRegisterQuestNonStopAttack = __value42;
                        }
                        continue;
                    }
                // Field 67, tag 538, fills CommandSetColor.
                case 67:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetColor = obj.CommandSetColor;
                        var token42 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value45 = Read(_CommandSetColor, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token42, reader);
                        var __value43 = value45;
                        if (__value43 != null)
                        {
                            obj.CommandSetColor = __value43;
                        }
                        continue;
                    }
                // Field 68, tag 546, fills CommandProcessStateVersion.
                case 68:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandProcessStateVersion = obj.CommandProcessStateVersion;
                        var token43 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value46 = Read(_CommandProcessStateVersion, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token43, reader);
                        var __value44 = value46;
                        if (__value44 != null)
                        {
                            obj.CommandProcessStateVersion = __value44;
                        }
                        continue;
                    }
                // Field 70, tag 562, fills CommandOverrideUserId. Field 69 is unlisted.
                case 70:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandOverrideUserId = obj.CommandOverrideUserId;
                        var token44 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value47 = Read(_CommandOverrideUserId, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token44, reader);
                        var __value45 = value47;
                        if (__value45 != null)
                        {
                            obj.CommandOverrideUserId = __value45;
                        }
                        continue;
                    }
                // Field 71, tag 570, is merged into CommandResetShowed.
                case 71:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandResetShowed = obj.CommandResetShowed;
                        var token45 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value48 = Read(_CommandResetShowed, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token45, reader);
                        var __value46 = value48;
                        if (__value46 != null)
                        {
                            obj.CommandResetShowed = __value46;
                        }
                        continue;
                    }
                // Field 72, tag 578, fills CommandMkTowerPassingStarted.
                case 72:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandMkTowerPassingStarted = obj.CommandMkTowerPassingStarted;
                        var token46 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value49 = Read(_CommandMkTowerPassingStarted, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token46, reader);
                        var __value47 = value49;
                        if (__value47 != null)
                        {
                            obj.CommandMkTowerPassingStarted = __value47;
                        }
                        continue;
                    }
                // Field 74, tag 594, fills CommandMkBattleStarted. Field 73 has no case.
                case 74:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandMkBattleStarted = obj.CommandMkBattleStarted;
                        var token47 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value50 = Read(_CommandMkBattleStarted, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token47, reader);
                        var __value48 = value50;
                        if (__value48 != null)
                        {
                            obj.CommandMkBattleStarted = __value48;
                        }
                        continue;
                    }
                // Field 75, tag 602, is merged into CommandEnteredLeaderboardScreen.
                case 75:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandEnteredLeaderboardScreen = obj.CommandEnteredLeaderboardScreen;
                        var token48 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value51 = Read(_CommandEnteredLeaderboardScreen, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token48, reader);
                        var __value49 = value51;
                        if (__value49 != null)
                        {
                            obj.CommandEnteredLeaderboardScreen = __value49;
                        }
                        continue;
                    }
                // Field 78, tag 626, fills CommandRemoveNotificationToIndex. Fields 76 and 77 fall
                // to default.
                case 78:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRemoveNotificationToIndex = obj.CommandRemoveNotificationToIndex;
                        var token49 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value52 = Read(_CommandRemoveNotificationToIndex, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token49, reader);
                        var __value50 = value52;
                        if (__value50 != null)
                        {
                            obj.CommandRemoveNotificationToIndex = __value50;
                        }
                        continue;
                    }
                // Field 79, tag 634, fills CommandPlayerRegistrationDate.
                case 79:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandPlayerRegistrationDate = obj.CommandPlayerRegistrationDate;
                        var token50 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value53 = Read(_CommandPlayerRegistrationDate, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token50, reader);
                        var __value51 = value53;
                        if (__value51 != null)
                        {
                            obj.CommandPlayerRegistrationDate = __value51;
                        }
                        continue;
                    }
                // Field 80, tag 642, is merged into CommandCleanPlayerFightStaticTier.
                case 80:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandCleanPlayerFightStaticTier = obj.CommandCleanPlayerFightStaticTier;
                        var token51 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value54 = Read(_CommandCleanPlayerFightStaticTier, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token51, reader);
                        var __value52 = value54;
                        if (__value52 != null)
                        {
                            obj.CommandCleanPlayerFightStaticTier = __value52;
                        }
                        continue;
                    }
                // Field 81, tag 650, fills CommandMessageEventReceived.
                case 81:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandMessageEventReceived = obj.CommandMessageEventReceived;
                        var token52 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value55 = Read(_CommandMessageEventReceived, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token52, reader);
                        var __value53 = value55;
                        if (__value53 != null)
                        {
                            obj.CommandMessageEventReceived = __value53;
                        }
                        continue;
                    }
                // Field 82, tag 658, is read as a nested message into the property assigned below.
                case 82:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandPlayGamesLogin = obj.CommandPlayGamesLogin;
                        var token53 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value56 = Read(_CommandPlayGamesLogin, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token53, reader);
                        var __value54 = value56;
                        if (__value54 != null)
                        {
                            obj.CommandPlayGamesLogin = __value54;
                        }
                        continue;
                    }
                // Field 83, tag 666, is read as a nested message into the property assigned below.
                // As in every nested case, a null result keeps the old value.
                case 83:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGameCenterLogin = obj.CommandGameCenterLogin;
                        var token54 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value57 = Read(_CommandGameCenterLogin, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token54, reader);
                        var __value55 = value57;
                        if (__value55 != null)
                        {
                            obj.CommandGameCenterLogin = __value55;
                        }
                        continue;
                    }
                // Field 84, tag 674, fills CommandNewLevelAnimationPassed.
                case 84:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandNewLevelAnimationPassed = obj.CommandNewLevelAnimationPassed;
                        var token55 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value58 = Read(_CommandNewLevelAnimationPassed, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token55, reader);
                        var __value56 = value58;
                        if (__value56 != null)
                        {
                            obj.CommandNewLevelAnimationPassed = __value56;
                        }
                        continue;
                    }
                // Field 85, tag 682, is merged into CommandRemoveClubMission.
                case 85:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRemoveClubMission = obj.CommandRemoveClubMission;
                        var token56 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value59 = Read(_CommandRemoveClubMission, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token56, reader);
                        var __value57 = value59;
                        if (__value57 != null)
                        {
                            obj.CommandRemoveClubMission = __value57;
                        }
                        continue;
                    }
                // Field 86, tag 690, fills CommandEquipCard.
                case 86:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandEquipCard = obj.CommandEquipCard;
                        var token57 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value60 = Read(_CommandEquipCard, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token57, reader);
                        var __value58 = value60;
                        if (__value58 != null)
                        {
                            obj.CommandEquipCard = __value58;
                        }
                        continue;
                    }
                // Field 88, tag 706, fills CommandEquipCardWithoutOwning. Field 87 is the last
                // gap: every number from 88 through 144 has its own case.
                case 88:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandEquipCardWithoutOwning = obj.CommandEquipCardWithoutOwning;
                        var token58 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value61 = Read(_CommandEquipCardWithoutOwning, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token58, reader);
                        var __value59 = value61;
                        if (__value59 != null)
                        {
                            obj.CommandEquipCardWithoutOwning = __value59;
                        }
                        continue;
                    }
                // Field 89, tag 714, fills CommandGetNewCard.
                case 89:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGetNewCard = obj.CommandGetNewCard;
                        var token59 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value62 = Read(_CommandGetNewCard, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token59, reader);
                        var __value60 = value62;
                        if (__value60 != null)
                        {
                            obj.CommandGetNewCard = __value60;
                        }
                        continue;
                    }
                // Field 90, tag 722, is merged into CommandGetRewardCards.
                case 90:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGetRewardCards = obj.CommandGetRewardCards;
                        var token60 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value63 = Read(_CommandGetRewardCards, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token60, reader);
                        var __value61 = value63;
                        if (__value61 != null)
                        {
                            obj.CommandGetRewardCards = __value61;
                        }
                        continue;
                    }
                // Field 91, tag 730, fills CommandGetRewardCardsNotification.
                case 91:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGetRewardCardsNotification = obj.CommandGetRewardCardsNotification;
                        var token61 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value64 = Read(_CommandGetRewardCardsNotification, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token61, reader);
                        var __value62 = value64;
                        if (__value62 != null)
                        {
                            obj.CommandGetRewardCardsNotification = __value62;
                        }
                        continue;
                    }
                // Field 92, tag 738, fills CommandChangeSlotState.
                case 92:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandChangeSlotState = obj.CommandChangeSlotState;
                        var token62 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value65 = Read(_CommandChangeSlotState, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token62, reader);
                        var __value63 = value65;
                        if (__value63 != null)
                        {
                            obj.CommandChangeSlotState = __value63;
                        }
                        continue;
                    }
                // Field 93, tag 746, fills BuyCardsPackage. It is the only nested property here
                // without the Command prefix, but it is handled the same way.
                case 93:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _BuyCardsPackage = obj.BuyCardsPackage;
                        var token63 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value66 = Read(_BuyCardsPackage, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token63, reader);
                        var __value64 = value66;
                        if (__value64 != null)
                        {
                            obj.BuyCardsPackage = __value64;
                        }
                        continue;
                    }
                // Field 94, tag 754, fills CommandRefreshShopCards.
                case 94:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRefreshShopCards = obj.CommandRefreshShopCards;
                        var token64 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value67 = Read(_CommandRefreshShopCards, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token64, reader);
                        var __value65 = value67;
                        if (__value65 != null)
                        {
                            obj.CommandRefreshShopCards = __value65;
                        }
                        continue;
                    }
                // Field 95, tag 762, is merged into CommandRefreshShopCardsSoft.
                case 95:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRefreshShopCardsSoft = obj.CommandRefreshShopCardsSoft;
                        var token65 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value68 = Read(_CommandRefreshShopCardsSoft, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token65, reader);
                        var __value66 = value68;
                        if (__value66 != null)
                        {
                            obj.CommandRefreshShopCardsSoft = __value66;
                        }
                        continue;
                    }
                // Field 96, tag 770, fills CommandRefreshShopCardsForMoney.
                case 96:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRefreshShopCardsForMoney = obj.CommandRefreshShopCardsForMoney;
                        var token66 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value69 = Read(_CommandRefreshShopCardsForMoney, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token66, reader);
                        var __value67 = value69;
                        if (__value67 != null)
                        {
                            obj.CommandRefreshShopCardsForMoney = __value67;
                        }
                        continue;
                    }
                // Field 97, tag 778, fills CommandPurchaseShopCard.
                case 97:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandPurchaseShopCard = obj.CommandPurchaseShopCard;
                        var token67 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value70 = Read(_CommandPurchaseShopCard, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token67, reader);
                        var __value68 = value70;
                        if (__value68 != null)
                        {
                            obj.CommandPurchaseShopCard = __value68;
                        }
                        continue;
                    }
                // Field 98, tag 786, is merged into CommandSetCydaRioerMetaTutorialStepPassed.
                case 98:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetCydaRioerMetaTutorialStepPassed = obj.CommandSetCydaRioerMetaTutorialStepPassed;
                        var token68 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value71 = Read(_CommandSetCydaRioerMetaTutorialStepPassed, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token68, reader);
                        var __value69 = value71;
                        if (__value69 != null)
                        {
                            obj.CommandSetCydaRioerMetaTutorialStepPassed = __value69;
                        }
                        continue;
                    }
                // Field 99, tag 794, fills CommandSetOldPlayerMetaTutorialStepPassed.
                case 99:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetOldPlayerMetaTutorialStepPassed = obj.CommandSetOldPlayerMetaTutorialStepPassed;
                        var token69 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value72 = Read(_CommandSetOldPlayerMetaTutorialStepPassed, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token69, reader);
                        var __value70 = value72;
                        if (__value70 != null)
                        {
                            obj.CommandSetOldPlayerMetaTutorialStepPassed = __value70;
                        }
                        continue;
                    }
                // Field 100, tag 802, fills CommandUnlockLocker.
                case 100:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandUnlockLocker = obj.CommandUnlockLocker;
                        var token70 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value73 = Read(_CommandUnlockLocker, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token70, reader);
                        var __value71 = value73;
                        if (__value71 != null)
                        {
                            obj.CommandUnlockLocker = __value71;
                        }
                        continue;
                    }
                // Field 101, tag 810, is merged into CommandGiveCompensation.
                case 101:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGiveCompensation = obj.CommandGiveCompensation;
                        var token71 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value74 = Read(_CommandGiveCompensation, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token71, reader);
                        var __value72 = value74;
                        if (__value72 != null)
                        {
                            obj.CommandGiveCompensation = __value72;
                        }
                        continue;
                    }
                // Field 102, tag 818, fills CommandCheckCollectEquip.
                case 102:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandCheckCollectEquip = obj.CommandCheckCollectEquip;
                        var token72 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value75 = Read(_CommandCheckCollectEquip, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token72, reader);
                        var __value73 = value75;
                        if (__value73 != null)
                        {
                            obj.CommandCheckCollectEquip = __value73;
                        }
                        continue;
                    }
                // Field 103, tag 826, fills CommandCheckQuestUpgradeEquip.
                case 103:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandCheckQuestUpgradeEquip = obj.CommandCheckQuestUpgradeEquip;
                        var token73 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value76 = Read(_CommandCheckQuestUpgradeEquip, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token73, reader);
                        var __value74 = value76;
                        if (__value74 != null)
                        {
                            obj.CommandCheckQuestUpgradeEquip = __value74;
                        }
                        continue;
                    }
                // Field 104, tag 834, is merged into CommandCheckQuestMaxUpgradeEquip.
                case 104:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandCheckQuestMaxUpgradeEquip = obj.CommandCheckQuestMaxUpgradeEquip;
                        var token74 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value77 = Read(_CommandCheckQuestMaxUpgradeEquip, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token74, reader);
                        var __value75 = value77;
                        if (__value75 != null)
                        {
                            obj.CommandCheckQuestMaxUpgradeEquip = __value75;
                        }
                        continue;
                    }
                // Field 105, tag 842, fills CommandCheckActivateEquipBonus.
                case 105:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandCheckActivateEquipBonus = obj.CommandCheckActivateEquipBonus;
                        var token75 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value78 = Read(_CommandCheckActivateEquipBonus, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token75, reader);
                        var __value76 = value78;
                        if (__value76 != null)
                        {
                            obj.CommandCheckActivateEquipBonus = __value76;
                        }
                        continue;
                    }
                // Field 106, tag 850, fills CommandGetEnergy.
                case 106:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGetEnergy = obj.CommandGetEnergy;
                        var token76 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value79 = Read(_CommandGetEnergy, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token76, reader);
                        var __value77 = value79;
                        if (__value77 != null)
                        {
                            obj.CommandGetEnergy = __value77;
                        }
                        continue;
                    }
                // Field 107, tag 858, is merged into CommandSetMode.
                case 107:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetMode = obj.CommandSetMode;
                        var token77 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value80 = Read(_CommandSetMode, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token77, reader);
                        var __value78 = value80;
                        if (__value78 != null)
                        {
                            obj.CommandSetMode = __value78;
                        }
                        continue;
                    }
                // Field 108, tag 866, fills CommandCardShopIsViseted, using the property name as
                // it is spelled.
                case 108:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandCardShopIsViseted = obj.CommandCardShopIsViseted;
                        var token78 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value81 = Read(_CommandCardShopIsViseted, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token78, reader);
                        var __value79 = value81;
                        if (__value79 != null)
                        {
                            obj.CommandCardShopIsViseted = __value79;
                        }
                        continue;
                    }
                // Field 109, tag 874, fills CommandEndTower.
                case 109:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandEndTower = obj.CommandEndTower;
                        var token79 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value82 = Read(_CommandEndTower, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token79, reader);
                        var __value80 = value82;
                        if (__value80 != null)
                        {
                            obj.CommandEndTower = __value80;
                        }
                        continue;
                    }
                // Field 110, tag 882, is merged into CommandStartTower. Field order on the wire is
                // independent of these case numbers, so 110 may arrive before 109.
                case 110:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandStartTower = obj.CommandStartTower;
                        var token80 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value83 = Read(_CommandStartTower, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token80, reader);
                        var __value81 = value83;
                        if (__value81 != null)
                        {
                            obj.CommandStartTower = __value81;
                        }
                        continue;
                    }
                // Field 111, tag 890, fills CommandGetTowerStepRevenue.
                case 111:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGetTowerStepRevenue = obj.CommandGetTowerStepRevenue;
                        var token81 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value84 = Read(_CommandGetTowerStepRevenue, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token81, reader);
                        var __value82 = value84;
                        if (__value82 != null)
                        {
                            obj.CommandGetTowerStepRevenue = __value82;
                        }
                        continue;
                    }
                // Field 112, tag 898, fills CommandAgainTowerRoundUse.
                case 112:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandAgainTowerRoundUse = obj.CommandAgainTowerRoundUse;
                        var token82 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value85 = Read(_CommandAgainTowerRoundUse, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token82, reader);
                        var __value83 = value85;
                        if (__value83 != null)
                        {
                            obj.CommandAgainTowerRoundUse = __value83;
                        }
                        continue;
                    }
                // Field 113, tag 906, is merged into CommandHasSpendEnergySet.
                case 113:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandHasSpendEnergySet = obj.CommandHasSpendEnergySet;
                        var token83 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value86 = Read(_CommandHasSpendEnergySet, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token83, reader);
                        var __value84 = value86;
                        if (__value84 != null)
                        {
                            obj.CommandHasSpendEnergySet = __value84;
                        }
                        continue;
                    }
                // Field 114, tag 914, fills CommandMkTowerWatchAd.
                case 114:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandMkTowerWatchAd = obj.CommandMkTowerWatchAd;
                        var token84 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value87 = Read(_CommandMkTowerWatchAd, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token84, reader);
                        var __value85 = value87;
                        if (__value85 != null)
                        {
                            obj.CommandMkTowerWatchAd = __value85;
                        }
                        continue;
                    }
                // Field 115, tag 922, fills CommandMkTowerUnlockAllModes.
                case 115:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandMkTowerUnlockAllModes = obj.CommandMkTowerUnlockAllModes;
                        var token85 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value88 = Read(_CommandMkTowerUnlockAllModes, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token85, reader);
                        var __value86 = value88;
                        if (__value86 != null)
                        {
                            obj.CommandMkTowerUnlockAllModes = __value86;
                        }
                        continue;
                    }
                // Field 116, tag 930, is merged into CommandSetCardAsNotNew.
                case 116:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetCardAsNotNew = obj.CommandSetCardAsNotNew;
                        var token86 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value89 = Read(_CommandSetCardAsNotNew, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token86, reader);
                        var __value87 = value89;
                        if (__value87 != null)
                        {
                            obj.CommandSetCardAsNotNew = __value87;
                        }
                        continue;
                    }
                // Field 117, tag 938, fills CommandSetMessageEventUnreceived.
                case 117:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetMessageEventUnreceived = obj.CommandSetMessageEventUnreceived;
                        var token87 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value90 = Read(_CommandSetMessageEventUnreceived, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token87, reader);
                        var __value88 = value90;
                        if (__value88 != null)
                        {
                            obj.CommandSetMessageEventUnreceived = __value88;
                        }
                        continue;
                    }
                // Field 118, tag 946, fills CommandUpdateTicket.
                case 118:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandUpdateTicket = obj.CommandUpdateTicket;
                        var token88 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value91 = Read(_CommandUpdateTicket, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token88, reader);
                        var __value89 = value91;
                        if (__value89 != null)
                        {
                            obj.CommandUpdateTicket = __value89;
                        }
                        continue;
                    }
                // Field 119, tag 954, is merged into CommandSetTicketLastChance.
                case 119:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetTicketLastChance = obj.CommandSetTicketLastChance;
                        var token89 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value92 = Read(_CommandSetTicketLastChance, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token89, reader);
                        var __value90 = value92;
                        if (__value90 != null)
                        {
                            obj.CommandSetTicketLastChance = __value90;
                        }
                        continue;
                    }
                // Field 120, tag 962, fills CommandGiveTicketPackage.
                case 120:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGiveTicketPackage = obj.CommandGiveTicketPackage;
                        var token90 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value93 = Read(_CommandGiveTicketPackage, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token90, reader);
                        var __value91 = value93;
                        if (__value91 != null)
                        {
                            obj.CommandGiveTicketPackage = __value91;
                        }
                        continue;
                    }
                // Field 121, tag 970, fills CommandGetCard.
                case 121:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGetCard = obj.CommandGetCard;
                        var token91 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value94 = Read(_CommandGetCard, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token91, reader);
                        var __value92 = value94;
                        if (__value92 != null)
                        {
                            obj.CommandGetCard = __value92;
                        }
                        continue;
                    }
                // Field 122, tag 978, is merged into CommandGetFromTag.
                case 122:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGetFromTag = obj.CommandGetFromTag;
                        var token92 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value95 = Read(_CommandGetFromTag, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token92, reader);
                        var __value93 = value95;
                        if (__value93 != null)
                        {
                            obj.CommandGetFromTag = __value93;
                        }
                        continue;
                    }
                // Field 123, tag 986, fills CommandSetBonusCardShowState.
                case 123:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetBonusCardShowState = obj.CommandSetBonusCardShowState;
                        var token93 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value96 = Read(_CommandSetBonusCardShowState, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token93, reader);
                        var __value94 = value96;
                        if (__value94 != null)
                        {
                            obj.CommandSetBonusCardShowState = __value94;
                        }
                        continue;
                    }
                // Field 124, tag 994, fills CommandShowBonusCardMessage.
                case 124:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandShowBonusCardMessage = obj.CommandShowBonusCardMessage;
                        var token94 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value97 = Read(_CommandShowBonusCardMessage, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token94, reader);
                        var __value95 = value97;
                        if (__value95 != null)
                        {
                            obj.CommandShowBonusCardMessage = __value95;
                        }
                        continue;
                    }
                // Field 125, tag 1002, is merged into CommandSetTowerFailNotificationShowedState.
                case 125:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSetTowerFailNotificationShowedState = obj.CommandSetTowerFailNotificationShowedState;
                        var token95 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value98 = Read(_CommandSetTowerFailNotificationShowedState, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token95, reader);
                        var __value96 = value98;
                        if (__value96 != null)
                        {
                            obj.CommandSetTowerFailNotificationShowedState = __value96;
                        }
                        continue;
                    }
                // Field 126, tag 1010, fills CommandAddTotalAmountPurchasesToReal.
                case 126:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandAddTotalAmountPurchasesToReal = obj.CommandAddTotalAmountPurchasesToReal;
                        var token96 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value99 = Read(_CommandAddTotalAmountPurchasesToReal, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token96, reader);
                        var __value97 = value99;
                        if (__value97 != null)
                        {
                            obj.CommandAddTotalAmountPurchasesToReal = __value97;
                        }
                        continue;
                    }
                // Field 127, tag 1018, fills CommandTicketPopupExecute.
                case 127:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandTicketPopupExecute = obj.CommandTicketPopupExecute;
                        var token97 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value100 = Read(_CommandTicketPopupExecute, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token97, reader);
                        var __value98 = value100;
                        if (__value98 != null)
                        {
                            obj.CommandTicketPopupExecute = __value98;
                        }
                        continue;
                    }
                // Field 128, tag 1026 (bytes 0x82 0x08), is merged into CommandBuyTicket.
                case 128:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandBuyTicket = obj.CommandBuyTicket;
                        var token98 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value101 = Read(_CommandBuyTicket, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token98, reader);
                        var __value99 = value101;
                        if (__value99 != null)
                        {
                            obj.CommandBuyTicket = __value99;
                        }
                        continue;
                    }
                // Field 129, tag 1034, fills CommandIncreaseSessionCount.
                case 129:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandIncreaseSessionCount = obj.CommandIncreaseSessionCount;
                        var token99 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value102 = Read(_CommandIncreaseSessionCount, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token99, reader);
                        var __value100 = value102;
                        if (__value100 != null)
                        {
                            obj.CommandIncreaseSessionCount = __value100;
                        }
                        continue;
                    }
                // Field 130, tag 1042, fills CommandIncreasePurchaseToRealCount.
                case 130:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandIncreasePurchaseToRealCount = obj.CommandIncreasePurchaseToRealCount;
                        var token100 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value103 = Read(_CommandIncreasePurchaseToRealCount, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token100, reader);
                        var __value101 = value103;
                        if (__value101 != null)
                        {
                            obj.CommandIncreasePurchaseToRealCount = __value101;
                        }
                        continue;
                    }
                // Field 131, tag 1050, is merged into CommandGetPvpPrizeNotification.
                case 131:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGetPvpPrizeNotification = obj.CommandGetPvpPrizeNotification;
                        var token101 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value104 = Read(_CommandGetPvpPrizeNotification, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token101, reader);
                        var __value102 = value104;
                        if (__value102 != null)
                        {
                            obj.CommandGetPvpPrizeNotification = __value102;
                        }
                        continue;
                    }
                // Field 132, tag 1058, fills CommandSendBasicStats.
                case 132:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandSendBasicStats = obj.CommandSendBasicStats;
                        var token102 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value105 = Read(_CommandSendBasicStats, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token102, reader);
                        var __value103 = value105;
                        if (__value103 != null)
                        {
                            obj.CommandSendBasicStats = __value103;
                        }
                        continue;
                    }
                // Field 133, tag 1066, fills CommandShowRatingScreenNotification.
                case 133:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandShowRatingScreenNotification = obj.CommandShowRatingScreenNotification;
                        var token103 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value106 = Read(_CommandShowRatingScreenNotification, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token103, reader);
                        var __value104 = value106;
                        if (__value104 != null)
                        {
                            obj.CommandShowRatingScreenNotification = __value104;
                        }
                        continue;
                    }
                // Field 134, tag 1074, is merged into CommandDebugGetPackage.
                case 134:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandDebugGetPackage = obj.CommandDebugGetPackage;
                        var token104 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value107 = Read(_CommandDebugGetPackage, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token104, reader);
                        var __value105 = value107;
                        if (__value105 != null)
                        {
                            obj.CommandDebugGetPackage = __value105;
                        }
                        continue;
                    }
                // Field 135, tag 1082, fills CommandHasFirstShowCampaignScreen.
                case 135:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandHasFirstShowCampaignScreen = obj.CommandHasFirstShowCampaignScreen;
                        var token105 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value108 = Read(_CommandHasFirstShowCampaignScreen, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token105, reader);
                        var __value106 = value108;
                        if (__value106 != null)
                        {
                            obj.CommandHasFirstShowCampaignScreen = __value106;
                        }
                        continue;
                    }
                // Field 136, tag 1090, fills CommandUpdateQuestState.
                case 136:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandUpdateQuestState = obj.CommandUpdateQuestState;
                        var token106 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value109 = Read(_CommandUpdateQuestState, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token106, reader);
                        var __value107 = value109;
                        if (__value107 != null)
                        {
                            obj.CommandUpdateQuestState = __value107;
                        }
                        continue;
                    }
                // Field 137, tag 1098, is merged into CommandIncrementBlockerValue.
                case 137:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandIncrementBlockerValue = obj.CommandIncrementBlockerValue;
                        var token107 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value110 = Read(_CommandIncrementBlockerValue, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token107, reader);
                        var __value108 = value110;
                        if (__value108 != null)
                        {
                            obj.CommandIncrementBlockerValue = __value108;
                        }
                        continue;
                    }
                // Field 138, tag 1106, fills CommandGetBlockerNotification.
                case 138:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandGetBlockerNotification = obj.CommandGetBlockerNotification;
                        var token108 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value111 = Read(_CommandGetBlockerNotification, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token108, reader);
                        var __value109 = value111;
                        if (__value109 != null)
                        {
                            obj.CommandGetBlockerNotification = __value109;
                        }
                        continue;
                    }
                // Field 139, tag 1114, fills CommandRememberDuelOpponent.
                case 139:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRememberDuelOpponent = obj.CommandRememberDuelOpponent;
                        var token109 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value112 = Read(_CommandRememberDuelOpponent, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token109, reader);
                        var __value110 = value112;
                        if (__value110 != null)
                        {
                            obj.CommandRememberDuelOpponent = __value110;
                        }
                        continue;
                    }
                // Field 140, tag 1122, is merged into CommandShowLeaguePopupNotification.
                case 140:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandShowLeaguePopupNotification = obj.CommandShowLeaguePopupNotification;
                        var token110 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value113 = Read(_CommandShowLeaguePopupNotification, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token110, reader);
                        var __value111 = value113;
                        if (__value111 != null)
                        {
                            obj.CommandShowLeaguePopupNotification = __value111;
                        }
                        continue;
                    }
                // Field 141, tag 1130, fills CommandAppendPushNotification.
                case 141:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandAppendPushNotification = obj.CommandAppendPushNotification;
                        var token111 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value114 = Read(_CommandAppendPushNotification, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token111, reader);
                        var __value112 = value114;
                        if (__value112 != null)
                        {
                            obj.CommandAppendPushNotification = __value112;
                        }
                        continue;
                    }
                // Field 142, tag 1138, fills CommandRemovePushNotification.
                case 142:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandRemovePushNotification = obj.CommandRemovePushNotification;
                        var token112 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value115 = Read(_CommandRemovePushNotification, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token112, reader);
                        var __value113 = value115;
                        if (__value113 != null)
                        {
                            obj.CommandRemovePushNotification = __value113;
                        }
                        continue;
                    }
                // Field 143, tag 1146, is merged into CommandUnblockLastBlockedLevel.
                case 143:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandUnblockLastBlockedLevel = obj.CommandUnblockLastBlockedLevel;
                        var token113 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value116 = Read(_CommandUnblockLastBlockedLevel, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token113, reader);
                        var __value114 = value116;
                        if (__value114 != null)
                        {
                            obj.CommandUnblockLastBlockedLevel = __value114;
                        }
                        continue;
                    }
                // Field 144, tag 1154, fills CommandCheckUsedActionsInWin. It is the highest
                // listed number, so anything above 144 goes to the default branch.
                case 144:
                    {
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        var _CommandCheckUsedActionsInWin = obj.CommandCheckUsedActionsInWin;
                        var token114 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var value117 = Read(_CommandCheckUsedActionsInWin, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token114, reader);
                        var __value115 = value117;
                        if (__value115 != null)
                        {
                            obj.CommandCheckUsedActionsInWin = __value115;
                        }
                        continue;
                    }
                // Every field number without a case lands here, including the gaps 4 to 8, 11, 12,
                // 14, 16, 19 to 21, 24, 28, 31, 32, 34, 37 to 39, 59 to 61, 69, 73, 76, 77, 87 and
                // anything above 144. For example, a header for field 5 arrives here, and its
                // payload is not interpreted.
                default:
                    {
                        // An unknown field can be the first one in the message, so the target
                        // still has to exist before its data can be attached.
                        if (obj == null)
                        {
                            var value = new S.Command();
                            ProtoBuf.ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        // The reader consumes the unknown field's payload and appends it to obj's
                        // extension data, which keeps the position aligned for the next header. It
                        // also lets the field survive instead of being dropped.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // Reached when the loop ends. obj is still null only if the caller passed null and the
        // message had no fields, as with a zero-length nested message.
        if (obj == null)
        {
            // A fresh instance is created and registered exactly as in the cases, so callers never
            // receive null.
            var value = new S.Command();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
            obj = value;
        }
        // Returns either the caller's instance with the decoded fields merged in, or the instance
        // created inside this call.
        return obj;
    }
}

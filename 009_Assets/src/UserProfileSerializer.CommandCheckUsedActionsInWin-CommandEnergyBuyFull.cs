public sealed partial class UserProfileSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes a CommandCheckUsedActionsInWin into the current protobuf message. Each entry of
    /// UsedActionsInWin becomes its own field-1 record, and any captured unknown fields are then
    /// re-emitted. A null list writes no field 1 at all, so a reader sees no entries, exactly as
    /// for an empty list.
    /// </summary>
    private static void Write(S.CommandCheckUsedActionsInWin value , ProtoBuf.ProtoWriter writer) {
        // The runtime types are compared by reference, so only the exact class is accepted. An
        // instance of a derived class is rejected through ThrowUnexpectedSubtype rather than
        // written with this layout. value must be non-null, since GetType is called on it.
        if((object)((object)value).GetType() != (object)typeof(S.CommandCheckUsedActionsInWin)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandCheckUsedActionsInWin), ((object)value).GetType());
        System.Collections.Generic.List<S.UsedActionInWin> usedActions = value.UsedActionsInWin;
        if(usedActions != null) {
            // Elements are written unpacked: every item gets its own header with wire type String
            // (length-delimited). For example, a list of three actions produces three field-1
            // records in list order.
            foreach(S.UsedActionInWin usedAction in usedActions) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed frame and returns the token that EndSubItem
                // needs to close it. The nested Write call must sit between the two so that the
                // item's bytes land inside the frame.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(usedAction, writer);
                // Overload resolution picks the UsedActionInWin writer of this class, not this
                // method. The item's own fields are encoded there.
                Write(usedAction, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Re-emits fields that were read earlier but not recognized, which Read stores through
        // AppendExtensionData. Unknown data therefore survives a read-then-write round trip. It
        // comes after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Deserializes a CommandCheckUsedActionsInWin, filling the passed instance or creating one
    /// when value is null. Fields may arrive in any order. The loop runs until ReadFieldHeader
    /// returns 0 at the end of the current message or sub-item.
    /// </summary>
    private static S.CommandCheckUsedActionsInWin Read(S.CommandCheckUsedActionsInWin value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1:
                // The object is created lazily on the first field seen. It is registered with
                // NoteObject before any of its content is read, so the reader already knows the
                // instance while nested items are parsed.
                if((object)value == null) {
                    S.CommandCheckUsedActionsInWin created = new S.CommandCheckUsedActionsInWin();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                System.Collections.Generic.List<S.UsedActionInWin> usedActions = value.UsedActionsInWin;
                if(usedActions == null) usedActions = new System.Collections.Generic.List<S.UsedActionInWin>();
                // The field number is remembered so that the do-while loop consumes only
                // consecutive records for this field. TryReadFieldHeader moves past the next
                // header only when it matches; otherwise it leaves that header for the outer loop.
                // For example, headers 1, 1, 5 add two actions here, and field 5 then goes to the
                // default branch.
                int fieldNumber = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<S.UsedActionInWin> target = usedActions;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing a typed null selects the UsedActionInWin overload and makes it build
                    // a fresh element for every record.
                    S.UsedActionInWin usedAction = Read((S.UsedActionInWin)null, reader);
                    // EndSubItem must pair with the token from StartSubItem so that the reader
                    // returns to the outer message at the right position.
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(usedAction);
                } while(reader.TryReadFieldHeader(fieldNumber));
            break;
            // Any field number other than 1 is not decoded. It is stored as extension data on the
            // object, and Write appends it back later.
            default:
                if((object)value == null) {
                    S.CommandCheckUsedActionsInWin createdForExtension = new S.CommandCheckUsedActionsInWin();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        // A message with no fields at all still yields a new, registered instance, so a caller
        // passing null never gets null back.
        if((object)value == null) {
            S.CommandCheckUsedActionsInWin createdEmpty = new S.CommandCheckUsedActionsInWin();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// CommandClaimDailyReward has no known fields, so writing emits only previously captured
    /// extension data. A freshly constructed instance therefore produces an empty message body.
    /// </summary>
    private static void Write(S.CommandClaimDailyReward value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandClaimDailyReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandClaimDailyReward), ((object)value).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Every incoming field of a CommandClaimDailyReward is unknown to this model. Each one falls
    /// to the default branch and is kept as extension data.
    /// </summary>
    private static S.CommandClaimDailyReward Read(S.CommandClaimDailyReward value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            default:
                if((object)value == null) {
                    S.CommandClaimDailyReward createdForExtension = new S.CommandClaimDailyReward();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        // Reached with a null value only when the message had no fields; the empty instance is
        // created and registered here instead.
        if((object)value == null) {
            S.CommandClaimDailyReward createdEmpty = new S.CommandClaimDailyReward();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// Same shape as the other field-less commands: the exact-type check runs first, then only
    /// extension data is emitted.
    /// </summary>
    private static void Write(S.CommandCleanPlayerFightStaticTier value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandCleanPlayerFightStaticTier)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandCleanPlayerFightStaticTier), ((object)value).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Reading consumes every field as extension data. The result is either the passed instance or
    /// a newly created one, and never null.
    /// </summary>
    private static S.CommandCleanPlayerFightStaticTier Read(S.CommandCleanPlayerFightStaticTier value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            default:
                if((object)value == null) {
                    S.CommandCleanPlayerFightStaticTier createdForExtension = new S.CommandCleanPlayerFightStaticTier();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        // Covers the empty-message case, so the caller always receives an object.
        if((object)value == null) {
            S.CommandCleanPlayerFightStaticTier createdEmpty = new S.CommandCleanPlayerFightStaticTier();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// CommandClearMkTowerMessages carries no known fields of its own. Only the type check and the
    /// replay of stored extension data happen here.
    /// </summary>
    private static void Write(S.CommandClearMkTowerMessages value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandClearMkTowerMessages)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandClearMkTowerMessages), ((object)value).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// All fields are routed to extension data, so unknown content is preserved for a later Write
    /// of the same object.
    /// </summary>
    private static S.CommandClearMkTowerMessages Read(S.CommandClearMkTowerMessages value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            default:
                if((object)value == null) {
                    S.CommandClearMkTowerMessages createdForExtension = new S.CommandClearMkTowerMessages();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        // If the loop saw no field, the instance is created here, so a null argument still returns
        // a usable object.
        if((object)value == null) {
            S.CommandClearMkTowerMessages createdEmpty = new S.CommandClearMkTowerMessages();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// Field-less command: after confirming the exact type, only previously stored unknown fields
    /// are written.
    /// </summary>
    private static void Write(S.CommandClearOldLevelId value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandClearOldLevelId)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandClearOldLevelId), ((object)value).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Reads a CommandClearOldLevelId by keeping every field as extension data. The object is
    /// created on the first field, or after the loop if none arrive.
    /// </summary>
    private static S.CommandClearOldLevelId Read(S.CommandClearOldLevelId value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            default:
                if((object)value == null) {
                    S.CommandClearOldLevelId createdForExtension = new S.CommandClearOldLevelId();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandClearOldLevelId createdEmpty = new S.CommandClearOldLevelId();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// The mission id is written as field 1 only when it is neither null nor empty. Both cases
    /// produce no bytes, so "" and null read back the same way: the property keeps whatever the
    /// constructor gave it.
    /// </summary>
    private static void Write(S.CommandClubCompleteMission value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandClubCompleteMission)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandClubCompleteMission), ((object)value).GetType());
        string missionId = value.MissionId;
        // The empty first branch takes care of null, so the comparison with "" is reached only for
        // a real string.
        if(missionId == null) {} else if(!(missionId == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(missionId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Reads field 1 as a protobuf string into MissionId. Every other field goes to extension data.
    /// </summary>
    private static S.CommandClubCompleteMission Read(S.CommandClubCompleteMission value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1:
                if((object)value == null) {
                    S.CommandClubCompleteMission created = new S.CommandClubCompleteMission();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string missionId = reader.ReadString();
                // The null check guards the assignment, so MissionId is overwritten only with a
                // string returned by the reader. If field 1 appears twice, the last one wins:
                // records "a" then "b" leave MissionId as "b".
                if(missionId != null) value.MissionId = missionId;
            break;
            default:
                if((object)value == null) {
                    S.CommandClubCompleteMission createdForExtension = new S.CommandClubCompleteMission();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandClubCompleteMission createdEmpty = new S.CommandClubCompleteMission();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// Writes two optional string fields in field-number order: MissionId as field 1 and RevenueId
    /// as field 2. Each is skipped when null or empty.
    /// </summary>
    private static void Write(S.CommandClubGiveRevenue value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandClubGiveRevenue)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandClubGiveRevenue), ((object)value).GetType());
        string missionId = value.MissionId;
        if(missionId == null) {} else if(!(missionId == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(missionId, writer);
        }
        string revenueId = value.RevenueId;
        // Same rule as for the mission id: an empty RevenueId is not put on the wire.
        if(revenueId == null) {} else if(!(revenueId == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(revenueId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Either string field creates the instance on demand, whichever of fields 1 or 2 arrives
    /// first. A message carrying only RevenueId therefore still yields an object, with MissionId
    /// left untouched.
    /// </summary>
    private static S.CommandClubGiveRevenue Read(S.CommandClubGiveRevenue value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1:
                if((object)value == null) {
                    S.CommandClubGiveRevenue created = new S.CommandClubGiveRevenue();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string missionId = reader.ReadString();
                if(missionId != null) value.MissionId = missionId;
            break;
            case 2:
                if((object)value == null) {
                    S.CommandClubGiveRevenue createdForRevenue = new S.CommandClubGiveRevenue();
                    ProtoBuf.ProtoReader.NoteObject(createdForRevenue, reader);
                    value = createdForRevenue;
                }
                string revenueId = reader.ReadString();
                // Assigned only for a non-null result. A missing field 2 leaves RevenueId at its
                // constructed value.
                if(revenueId != null) value.RevenueId = revenueId;
            break;
            default:
                if((object)value == null) {
                    S.CommandClubGiveRevenue createdForExtension = new S.CommandClubGiveRevenue();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandClubGiveRevenue createdEmpty = new S.CommandClubGiveRevenue();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// The mission id is the only known field. It is written as field 1 unless null or empty,
    /// followed by any stored unknown fields.
    /// </summary>
    private static void Write(S.CommandClubMissionCompletedNotification value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandClubMissionCompletedNotification)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandClubMissionCompletedNotification), ((object)value).GetType());
        string missionId = value.MissionId;
        if(missionId == null) {} else if(!(missionId == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(missionId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Reads MissionId from field 1 and keeps any other field as extension data. The object is
    /// created on the first field or at the end.
    /// </summary>
    private static S.CommandClubMissionCompletedNotification Read(S.CommandClubMissionCompletedNotification value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1:
                if((object)value == null) {
                    S.CommandClubMissionCompletedNotification created = new S.CommandClubMissionCompletedNotification();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string missionId = reader.ReadString();
                if(missionId != null) value.MissionId = missionId;
            break;
            default:
                if((object)value == null) {
                    S.CommandClubMissionCompletedNotification createdForExtension = new S.CommandClubMissionCompletedNotification();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandClubMissionCompletedNotification createdEmpty = new S.CommandClubMissionCompletedNotification();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// Field-less command: the exact-type check, then a replay of captured extension data.
    /// </summary>
    private static void Write(S.CommandClubRemoveMissionsWithFriends value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandClubRemoveMissionsWithFriends)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandClubRemoveMissionsWithFriends), ((object)value).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Every field is treated as unknown and kept, so a rewrite reproduces it.
    /// </summary>
    private static S.CommandClubRemoveMissionsWithFriends Read(S.CommandClubRemoveMissionsWithFriends value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            default:
                if((object)value == null) {
                    S.CommandClubRemoveMissionsWithFriends createdForExtension = new S.CommandClubRemoveMissionsWithFriends();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandClubRemoveMissionsWithFriends createdEmpty = new S.CommandClubRemoveMissionsWithFriends();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// Writes the optional mission id as field 1, then each Friends entry as its own
    /// length-delimited field-2 record. A null Friends list adds nothing.
    /// </summary>
    private static void Write(S.CommandClubStartMission value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandClubStartMission)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandClubStartMission), ((object)value).GetType());
        string missionId = value.MissionId;
        if(missionId == null) {} else if(!(missionId == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(missionId, writer);
        }
        System.Collections.Generic.List<S.SportsmanState> friends = value.Friends;
        if(friends != null) {
            foreach(S.SportsmanState friend in friends) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // Each friend is framed by StartSubItem and EndSubItem, so its nested fields,
                // written by the SportsmanState overload, are length-prefixed inside this message.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(friend, writer);
                Write(friend, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Reads the mission id from field 1 and collects friends from field 2. Unknown fields go to
    /// extension data.
    /// </summary>
    private static S.CommandClubStartMission Read(S.CommandClubStartMission value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1:
                if((object)value == null) {
                    S.CommandClubStartMission created = new S.CommandClubStartMission();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string missionId = reader.ReadString();
                if(missionId != null) value.MissionId = missionId;
            break;
            case 2:
                if((object)value == null) {
                    S.CommandClubStartMission createdForFriends = new S.CommandClubStartMission();
                    ProtoBuf.ProtoReader.NoteObject(createdForFriends, reader);
                    value = createdForFriends;
                }
                System.Collections.Generic.List<S.SportsmanState> friends = value.Friends;
                if(friends == null) friends = new System.Collections.Generic.List<S.SportsmanState>();
                // Consecutive field-2 records are collected in one pass. For example, headers 2,
                // 2, 1 add two friends here, and field 1 is handled by the next outer iteration.
                int fieldNumber = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<S.SportsmanState> target = friends;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The typed null selects the SportsmanState reader and makes it create a new
                    // element for every record.
                    S.SportsmanState friend = Read((S.SportsmanState)null, reader);
                    // Closing the sub-item before reading further keeps the reader aligned with
                    // the end of that friend's bytes.
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(friend);
                } while(reader.TryReadFieldHeader(fieldNumber));
            break;
            default:
                if((object)value == null) {
                    S.CommandClubStartMission createdForExtension = new S.CommandClubStartMission();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandClubStartMission createdEmpty = new S.CommandClubStartMission();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// Field-less command: only the type check and the extension-data replay.
    /// </summary>
    private static void Write(S.CommandClubUpdateAvailableMissions value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandClubUpdateAvailableMissions)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandClubUpdateAvailableMissions), ((object)value).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// All fields become extension data, and the returned instance is never null.
    /// </summary>
    private static S.CommandClubUpdateAvailableMissions Read(S.CommandClubUpdateAvailableMissions value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            default:
                if((object)value == null) {
                    S.CommandClubUpdateAvailableMissions createdForExtension = new S.CommandClubUpdateAvailableMissions();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandClubUpdateAvailableMissions createdEmpty = new S.CommandClubUpdateAvailableMissions();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// Encodes the question type as a varint in field 1 with a fixed table: PvpEnter 1, ClubEnter
    /// 2, TowerEnter 3, TutorialPackage 4. A value equal to PvpEnter is not written at all, so
    /// reading such a message leaves questionType at its constructed value.
    /// </summary>
    private static void Write(S.CommandCoachQuestionNotification value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandCoachQuestionNotification)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandCoachQuestionNotification), ((object)value).GetType());
        S.CoachQestionType questionType = value.questionType;
        if(questionType != S.CoachQestionType.PvpEnter) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // For example, TowerEnter writes a field-1 header with wire type Variant, followed by
            // 3. An enum value outside the four named members goes to ThrowEnumException instead
            // of writing a number.
            if(questionType == S.CoachQestionType.PvpEnter) ProtoBuf.ProtoWriter.WriteInt32(1, writer); else if(questionType == S.CoachQestionType.ClubEnter) ProtoBuf.ProtoWriter.WriteInt32(2, writer); else if(questionType == S.CoachQestionType.TowerEnter) ProtoBuf.ProtoWriter.WriteInt32(3, writer); else if(questionType == S.CoachQestionType.TutorialPackage) ProtoBuf.ProtoWriter.WriteInt32(4, writer); else ProtoBuf.ProtoWriter.ThrowEnumException(writer, questionType);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Reads field 1 and maps the number back to the enum with the same table that Write uses. When
    /// field 1 is absent, questionType on the object is not assigned.
    /// </summary>
    private static S.CommandCoachQuestionNotification Read(S.CommandCoachQuestionNotification value , ProtoBuf.ProtoReader reader) {
        // The local starts at the enum's default. It is overwritten on each field-1 record before
        // being stored on the object.
        S.CoachQestionType questionType = default(S.CoachQestionType);
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1:
                if((object)value == null) {
                    S.CommandCoachQuestionNotification created = new S.CommandCoachQuestionNotification();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                int number = reader.ReadInt32();
                // Numbers 1 to 4 map to PvpEnter, ClubEnter, TowerEnter and TutorialPackage. Any
                // other number, such as 0 or 5, goes to ThrowEnumException. For example, reading 2
                // stores ClubEnter.
                if(number == 1) questionType = S.CoachQestionType.PvpEnter; else if(number == 2) questionType = S.CoachQestionType.ClubEnter; else if(number == 3) questionType = S.CoachQestionType.TowerEnter; else if(number == 4) questionType = S.CoachQestionType.TutorialPackage; else reader.ThrowEnumException(typeof(S.CoachQestionType), number);
                value.questionType = questionType;
            break;
            default:
                if((object)value == null) {
                    S.CommandCoachQuestionNotification createdForExtension = new S.CommandCoachQuestionNotification();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandCoachQuestionNotification createdEmpty = new S.CommandCoachQuestionNotification();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// The quest id travels as field 1 and is omitted when null or empty, followed by any stored
    /// unknown fields.
    /// </summary>
    private static void Write(S.CommandCompleteQuest value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandCompleteQuest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandCompleteQuest), ((object)value).GetType());
        string questId = value.QuestId;
        if(questId == null) {} else if(!(questId == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(questId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Reads QuestId from field 1. Other fields are kept as extension data, and the object is
    /// created on demand.
    /// </summary>
    private static S.CommandCompleteQuest Read(S.CommandCompleteQuest value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1:
                if((object)value == null) {
                    S.CommandCompleteQuest created = new S.CommandCompleteQuest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string questId = reader.ReadString();
                // Only a non-null string replaces QuestId. A repeated field 1 keeps the last
                // value.
                if(questId != null) value.QuestId = questId;
            break;
            default:
                if((object)value == null) {
                    S.CommandCompleteQuest createdForExtension = new S.CommandCompleteQuest();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandCompleteQuest createdEmpty = new S.CommandCompleteQuest();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// CounterOfUseFocus is written as a varint in field 1 only when it is non-zero. For example, 3
    /// writes a field-1 header followed by 3. For 0 nothing is written, and reading then leaves the
    /// property at its constructed value.
    /// </summary>
    private static void Write(S.CommandCompleteQuestUseFocus value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandCompleteQuestUseFocus)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandCompleteQuestUseFocus), ((object)value).GetType());
        int counterOfUseFocus = value.CounterOfUseFocus;
        if(counterOfUseFocus != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // A negative count is still written as a plain int32 varint, which takes ten bytes on
            // the wire.
            ProtoBuf.ProtoWriter.WriteInt32(counterOfUseFocus, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Reads the counter from field 1 and keeps other fields as extension data.
    /// </summary>
    private static S.CommandCompleteQuestUseFocus Read(S.CommandCompleteQuestUseFocus value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1:
                if((object)value == null) {
                    S.CommandCompleteQuestUseFocus created = new S.CommandCompleteQuestUseFocus();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                int counterOfUseFocus = reader.ReadInt32();
                // Assigned directly with no range check. If field 1 repeats, the last value wins.
                value.CounterOfUseFocus = counterOfUseFocus;
            break;
            default:
                if((object)value == null) {
                    S.CommandCompleteQuestUseFocus createdForExtension = new S.CommandCompleteQuestUseFocus();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandCompleteQuestUseFocus createdEmpty = new S.CommandCompleteQuestUseFocus();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// Writes PackageId as field 1 unless it is null or empty, then replays stored unknown fields.
    /// </summary>
    private static void Write(S.CommandDebugGetPackage value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandDebugGetPackage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandDebugGetPackage), ((object)value).GetType());
        string packageId = value.PackageId;
        if(packageId == null) {} else if(!(packageId == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(packageId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Reads PackageId from field 1. Unrecognized fields are preserved as extension data.
    /// </summary>
    private static S.CommandDebugGetPackage Read(S.CommandDebugGetPackage value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1:
                if((object)value == null) {
                    S.CommandDebugGetPackage created = new S.CommandDebugGetPackage();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string packageId = reader.ReadString();
                // Assigned only when the reader returned a string, so an absent field leaves
                // PackageId untouched.
                if(packageId != null) value.PackageId = packageId;
            break;
            default:
                if((object)value == null) {
                    S.CommandDebugGetPackage createdForExtension = new S.CommandDebugGetPackage();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandDebugGetPackage createdEmpty = new S.CommandDebugGetPackage();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// Same layout as CommandCompleteQuest: an optional QuestId in field 1 plus extension data.
    /// </summary>
    private static void Write(S.CommandDeleteQuest value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandDeleteQuest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandDeleteQuest), ((object)value).GetType());
        string questId = value.QuestId;
        if(questId == null) {} else if(!(questId == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(questId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Reads QuestId from field 1, creating the instance on the first field or after the loop if
    /// the message is empty.
    /// </summary>
    private static S.CommandDeleteQuest Read(S.CommandDeleteQuest value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1:
                if((object)value == null) {
                    S.CommandDeleteQuest created = new S.CommandDeleteQuest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string questId = reader.ReadString();
                if(questId != null) value.QuestId = questId;
            break;
            default:
                if((object)value == null) {
                    S.CommandDeleteQuest createdForExtension = new S.CommandDeleteQuest();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        if((object)value == null) {
            S.CommandDeleteQuest createdEmpty = new S.CommandDeleteQuest();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// Field-less command: the exact-type check, then only extension data is written.
    /// </summary>
    private static void Write(S.CommandEndTower value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandEndTower)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandEndTower), ((object)value).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// Every field is kept as extension data, so a later Write reproduces it.
    /// </summary>
    private static S.CommandEndTower Read(S.CommandEndTower value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            default:
                if((object)value == null) {
                    S.CommandEndTower createdForExtension = new S.CommandEndTower();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        // A message without fields still produces a registered, empty CommandEndTower.
        if((object)value == null) {
            S.CommandEndTower createdEmpty = new S.CommandEndTower();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }

    /// <summary>
    /// CommandEnergyBuyFull carries no known fields, so only the type check and the replay of
    /// captured unknown fields happen.
    /// </summary>
    private static void Write(S.CommandEnergyBuyFull value , ProtoBuf.ProtoWriter writer) {
        if((object)((object)value).GetType() != (object)typeof(S.CommandEnergyBuyFull)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S.CommandEnergyBuyFull), ((object)value).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }

    /// <summary>
    /// All incoming fields are routed to extension data. The object is created lazily on the first
    /// one.
    /// </summary>
    private static S.CommandEnergyBuyFull Read(S.CommandEnergyBuyFull value , ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field) {
            default:
                if((object)value == null) {
                    S.CommandEnergyBuyFull createdForExtension = new S.CommandEnergyBuyFull();
                    ProtoBuf.ProtoReader.NoteObject(createdForExtension, reader);
                    value = createdForExtension;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
        }
        // Covers the empty-message case, so a null argument still yields a new instance rather
        // than null.
        if((object)value == null) {
            S.CommandEnergyBuyFull createdEmpty = new S.CommandEnergyBuyFull();
            ProtoBuf.ProtoReader.NoteObject(createdEmpty, reader);
            value = createdEmpty;
        }
        return value;
    }
}

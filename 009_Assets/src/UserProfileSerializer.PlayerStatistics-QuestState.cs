/*
 * Reads and writes player statistics, PvP opponent and player data, push notifications, quest
 * logic and quest state messages, and several enums as protobuf wire data through protobuf-net's
 * ProtoReader and ProtoWriter. Message readers loop over field headers and create the target
 * object on the first field, registering it with NoteObject. Field numbers they do not recognise
 * go into the object's extension data. Message writers skip fields that hold their skip value
 * (zero, false, null, empty, or 1 for the school type) and end by appending that stored extension
 * data, so unknown fields survive a read-then-write round trip. Nested messages are framed by
 * paired StartSubItem/EndSubItem calls around a recursive Read or Write overload, chosen by the
 * static type of the first argument, and enum numbers outside each listed set raise an enum
 * exception on both sides.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class UserProfileSerializer : TypeModel
{
    /// <summary>
    /// Merges the fields of the current message into value, or into a new instance when value is
    /// null. Fields 1, 3 and 4 have cases; field 2 and every other number fall to the default
    /// branch and are kept as extension data instead of being dropped.
    /// </summary>
    private static S.PlayerStatistics Read(S.PlayerStatistics value, ProtoReader source)
    {
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A non-zero result leaves the number in source.FieldNumber for the switch below.
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1: // TotalMoney
                    // The instance is created only when a field actually arrives, so a
                    // caller-supplied object is merged into rather than replaced. NoteObject
                    // registers the newly created object with the reader, which protobuf-net uses
                    // for reference tracking.
                    if (value == null) { value = new S.PlayerStatistics(); ProtoReader.NoteObject(value, source); }
                    // TotalMoney is stored as a plain varint int32; a later field 1 in the same
                    // message overwrites the earlier value.
                    value.TotalMoney = source.ReadInt32();
                    break;
                case 3: // Styles
                    if (value == null) { value = new S.PlayerStatistics(); ProtoReader.NoteObject(value, source); }
                    var styles = value.Styles ?? new List<S.NameCountStruct>();
                    // The field number is saved because TryReadFieldHeader needs it to recognise
                    // the following items of the same repeated field.
                    var fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each style is a length-delimited NameCountStruct. StartSubItem limits
                        // the reader to that item's bytes, the nested Read builds a fresh item
                        // starting from null, and EndSubItem checks the item was fully consumed
                        // and restores the outer limit. Each token must be handed back to its own
                        // EndSubItem call.
                        SubItemToken styleToken = ProtoReader.StartSubItem(source);
                        S.NameCountStruct style = Read((S.NameCountStruct)null, source);
                        ProtoReader.EndSubItem(styleToken, source);
                        styles.Add(style);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                case 4: // Weapons
                    if (value == null) { value = new S.PlayerStatistics(); ProtoReader.NoteObject(value, source); }
                    var weapons = value.Weapons ?? new List<S.NameCountStruct>();
                    // Same repeated-item pattern as the styles above, keyed on field 4 and
                    // building NameCountStruct items for the weapons.
                    var weaponsFieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken weaponToken = ProtoReader.StartSubItem(source);
                        S.NameCountStruct weapon = Read((S.NameCountStruct)null, source);
                        ProtoReader.EndSubItem(weaponToken, source);
                        weapons.Add(weapon);
                    }
                    while (source.TryReadFieldHeader(weaponsFieldNumber));
                    break;
                default:
                    if (value == null) { value = new S.PlayerStatistics(); ProtoReader.NoteObject(value, source); }
                    // Stores the unrecognised field on the object so a later Write can emit it
                    // unchanged through AppendExtensionData.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message still yields a new, registered instance, so the method never returns
        // null.
        if (value == null) { value = new S.PlayerStatistics(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes the enum as field 1 in varint form. Only 0 has a case, so any other value throws, and
    /// does so after the header has already been written to dest.
    /// </summary>
    private static void Write(S.PointsDisplayType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case (S.PointsDisplayType)0:
                 ProtoWriter.WriteInt32(0, dest);
                 break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads the enum number at the reader's current field, whose header has already been consumed
    /// by the caller. 0 is the only accepted number; any other throws.
    /// </summary>
    private static S.PointsDisplayType Read(S.PointsDisplayType value, ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                 return (S.PointsDisplayType)0;
            default:
                // ThrowEnumException throws, so the return after the switch exists only to satisfy
                // the compiler.
                source.ThrowEnumException(typeof(S.PointsDisplayType), number);
                break;
        }
        return default(S.PointsDisplayType);
    }
    /// <summary>
    /// Accepts exactly 1 to 4. A 0, which is default(S.PowerEquals) for an unset value, is rejected
    /// like any other unlisted number, as is (S.PowerEquals)5.
    /// </summary>
    private static void Write(S.PowerEquals value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case (S.PowerEquals)1:
                 ProtoWriter.WriteInt32(1, dest);
                 break;
            case (S.PowerEquals)2:
                 ProtoWriter.WriteInt32(2, dest);
                 break;
            case (S.PowerEquals)3:
                 ProtoWriter.WriteInt32(3, dest);
                 break;
            case (S.PowerEquals)4:
                 ProtoWriter.WriteInt32(4, dest);
                 break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Mirrors the writer: numbers 1 to 4 map straight to the enum, while a 0 read from the wire
    /// reaches the default branch and throws.
    /// </summary>
    private static S.PowerEquals Read(S.PowerEquals value, ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 1:
                 return (S.PowerEquals)1;
            case 2:
                 return (S.PowerEquals)2;
            case 3:
                 return (S.PowerEquals)3;
            case 4:
                 return (S.PowerEquals)4;
            default:
                source.ThrowEnumException(typeof(S.PowerEquals), number);
                break;
        }
        return default(S.PowerEquals);
    }
    /// <summary>
    /// Writes Id as field 1 and Content as field 2, leaving out a zero Id and a null or empty
    /// Content, then appends any stored extension data.
    /// </summary>
    private static void Write(S.PushNotification value, ProtoWriter dest)
    {
        // Only the exact type is accepted; a subclass instance throws because this writer knows
        // only the fields of S.PushNotification.
        if (value.GetType() != typeof(S.PushNotification))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S.PushNotification), value.GetType());
        }
        int num = value.Id;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        string text = value.Content;
        // Null and empty strings are both skipped, so a reader sees either one as an absent field
        // 2.
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Builds or merges a PushNotification from fields 1 and 2; every other field number is kept as
    /// extension data.
    /// </summary>
    private static S.PushNotification Read(S.PushNotification value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1: // Id
                    if (value == null) { value = new S.PushNotification(); ProtoReader.NoteObject(value, source); }
                    value.Id = source.ReadInt32();
                    break;
                case 2: // Content
                    if (value == null) { value = new S.PushNotification(); ProtoReader.NoteObject(value, source); }
                    // Content is assigned only for a non-null result, so an existing value is left
                    // in place otherwise.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        value.Content = text;
                    }
                    break;
                default:
                    if (value == null) { value = new S.PushNotification(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new S.PushNotification(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes up to seven fields in order: PlayerId, Name, PresetId, SchoolType, SettingsId, the
    /// nested BotStats message and FacebookId. Each is left out when it holds its skip value.
    /// </summary>
    private static void Write(S.PvpOpponent value, ProtoWriter dest)
    {
        // Rejects subclasses so that only the fields known to this writer are ever emitted for the
        // type.
        if (value.GetType() != typeof(S.PvpOpponent))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S.PvpOpponent), value.GetType());
        }
        int PlayerId = value.PlayerId;
        if (PlayerId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(PlayerId, dest);
        }
        string Name = value.Name;
        if (Name != null && Name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(Name, dest);
        }
        string text = value.PresetId;
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        // SchoolType is left out when it equals 1, so a stored 1 produces no field 4 at all. The
        // values 2 to 4 are written as their numbers, while anything outside 1 to 4, including 0,
        // throws after header 4 has been written.
        S.StyleSchoolType text2 = value.SchoolType;
        if (text2 != (S.StyleSchoolType)1)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            switch (text2)
            {
                case (S.StyleSchoolType)1:
                     ProtoWriter.WriteInt32(1, dest);
                     break;
                case (S.StyleSchoolType)2:
                     ProtoWriter.WriteInt32(2, dest);
                     break;
                case (S.StyleSchoolType)3:
                     ProtoWriter.WriteInt32(3, dest);
                     break;
                case (S.StyleSchoolType)4:
                     ProtoWriter.WriteInt32(4, dest);
                     break;
                default:
                    ProtoWriter.ThrowEnumException(dest, text2);
                    break;
            }
        }
        string SettingsId = value.SettingsId;
        if (SettingsId != null && SettingsId != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(SettingsId, dest);
        }
        // BotStats is a nested message: WireType.String marks it as length-delimited, and
        // StartSubItem/EndSubItem frame the bytes that the recursive Write produces for it.
        S.BotStats Stats = value.BotStats;
        if (Stats != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken statsToken = ProtoWriter.StartSubItem(Stats, dest);
            Write(Stats, dest);
            ProtoWriter.EndSubItem(statsToken, dest);
        }
        string text3 = value.FacebookId;
        if (text3 != null && text3 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(text3, dest);
        }
        // Appended after the known fields, so unknown fields collected during an earlier read are
        // sent back out.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Fills or merges a PvpOpponent from fields 1 to 7; string fields keep their prior value when
    /// the read returns null.
    /// </summary>
    private static S.PvpOpponent Read(S.PvpOpponent value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1: // PlayerId
                    if (value == null) { value = new S.PvpOpponent(); ProtoReader.NoteObject(value, source); }
                    value.PlayerId = source.ReadInt32();
                    break;
                case 2: // Name
                    if (value == null) { value = new S.PvpOpponent(); ProtoReader.NoteObject(value, source); }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        value.Name = text;
                    }
                    break;
                case 3: // PresetId
                    if (value == null) { value = new S.PvpOpponent(); ProtoReader.NoteObject(value, source); }
                    string text2 = source.ReadString();
                    if (text2 != null)
                    {
                        value.PresetId = text2;
                    }
                    break;
                case 4: // SchoolType
                    if (value == null) { value = new S.PvpOpponent(); ProtoReader.NoteObject(value, source); }
                    // Only 1 to 4 are accepted. A 0 or any other number throws; for example, 5
                    // raises an enum exception naming StyleSchoolType.
                    int schoolType = source.ReadInt32();
                    switch (schoolType)
                    {
                        case 1:
                             value.SchoolType = (S.StyleSchoolType)1;
                             break;
                        case 2:
                             value.SchoolType = (S.StyleSchoolType)2;
                             break;
                        case 3:
                             value.SchoolType = (S.StyleSchoolType)3;
                             break;
                        case 4:
                             value.SchoolType = (S.StyleSchoolType)4;
                             break;
                        default:
                            source.ThrowEnumException(typeof(S.StyleSchoolType), schoolType);
                            break;
                    }
                    break;
                case 5: // SettingsId
                    if (value == null) { value = new S.PvpOpponent(); ProtoReader.NoteObject(value, source); }
                    string text3 = source.ReadString();
                    if (text3 != null)
                    {
                        value.SettingsId = text3;
                    }
                    break;
                case 6: // BotStats
                    if (value == null) { value = new S.PvpOpponent(); ProtoReader.NoteObject(value, source); }
                    // The current BotStats is passed into the nested Read, so a repeated field 6
                    // merges into the existing object instead of replacing it. The result is
                    // assigned back only when it is non-null.
                    S.BotStats currentStats = value.BotStats;
                    SubItemToken statsToken = ProtoReader.StartSubItem(source);
                    S.BotStats botStats = Read(currentStats, source);
                    ProtoReader.EndSubItem(statsToken, source);
                    S.BotStats Stats = botStats;
                    if (Stats != null)
                    {
                        value.BotStats = Stats;
                    }
                    break;
                case 7: // FacebookId
                    if (value == null) { value = new S.PvpOpponent(); ProtoReader.NoteObject(value, source); }
                    string text4 = source.ReadString();
                    if (text4 != null)
                    {
                        value.FacebookId = text4;
                    }
                    break;
                default:
                    if (value == null) { value = new S.PvpOpponent(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new S.PvpOpponent(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes UserId as field 1 and the nested EloPlayer rating as length-delimited field 2,
    /// skipping a zero id and a null rating.
    /// </summary>
    private static void Write(S.PvpPlayerData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(S.PvpPlayerData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S.PvpPlayerData), value.GetType());
        }
        int UserId = value.UserId;
        if (UserId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(UserId, dest);
        }
        S.EloPlayer Rating = value.Rating;
        if (Rating != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // The sub-item token ties StartSubItem to EndSubItem, which completes the length
            // framing for the rating bytes that the recursive Write produces.
            SubItemToken ratingToken = ProtoWriter.StartSubItem(Rating, dest);
            Write(Rating, dest);
            ProtoWriter.EndSubItem(ratingToken, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads UserId and a nested Rating; field numbers other than 1 and 2 go to extension data.
    /// </summary>
    private static S.PvpPlayerData Read(S.PvpPlayerData value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1: // UserId
                    if (value == null) { value = new S.PvpPlayerData(); ProtoReader.NoteObject(value, source); }
                    value.UserId = source.ReadInt32();
                    break;
                case 2: // Rating
                    if (value == null) { value = new S.PvpPlayerData(); ProtoReader.NoteObject(value, source); }
                    // Passing the existing Rating lets a second field 2 merge into the same
                    // EloPlayer rather than create a new one.
                    S.EloPlayer currentRating = value.Rating;
                    SubItemToken ratingToken = ProtoReader.StartSubItem(source);
                    S.EloPlayer readRating = Read(currentRating, source);
                    ProtoReader.EndSubItem(ratingToken, source);
                    S.EloPlayer Rating = readRating;
                    if (Rating != null)
                    {
                        value.Rating = Rating;
                    }
                    break;
                default:
                    if (value == null) { value = new S.PvpPlayerData(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new S.PvpPlayerData(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes the quest class as field 1. Numbers 0 to 4 map to the unnamed zero member,
    /// StyleGroupQuest, Achievement, SystemMessage and Clan; any other value throws.
    /// </summary>
    private static void Write(S.QuestClass value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case (S.QuestClass)0:
                 ProtoWriter.WriteInt32(0, dest);
                 break;
            case S.QuestClass.StyleGroupQuest:
                 ProtoWriter.WriteInt32(1, dest);
                 break;
            case S.QuestClass.Achievement:
                 ProtoWriter.WriteInt32(2, dest);
                 break;
            case S.QuestClass.SystemMessage:
                 ProtoWriter.WriteInt32(3, dest);
                 break;
            case S.QuestClass.Clan:
                 ProtoWriter.WriteInt32(4, dest);
                 break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Inverse of the writer. For example, 2 returns Achievement, while 5 reaches the default
    /// branch and throws.
    /// </summary>
    private static S.QuestClass Read(S.QuestClass value, ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                 return (S.QuestClass)0;
            case 1:
                 return S.QuestClass.StyleGroupQuest;
            case 2:
                 return S.QuestClass.Achievement;
            case 3:
                 return S.QuestClass.SystemMessage;
            case 4:
                 return S.QuestClass.Clan;
            default:
                source.ThrowEnumException(typeof(S.QuestClass), number);
                break;
        }
        return default(S.QuestClass);
    }
    /// <summary>
    /// Writes LastGameResult as field 1 and LastUsedAction as field 2, both as varint enums and
    /// each left out when 0, then appends extension data.
    /// </summary>
    private static void Write(S.QuestLogicData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(S.QuestLogicData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S.QuestLogicData), value.GetType());
        }
        S.EloRatingGameResult lastGameResult = value.LastGameResult;
        // A result of 0 writes nothing. The values 1 to 3 map to GameResultWin, GameResultLoose
        // and GameResultNone, and any other value throws.
        if (lastGameResult != (S.EloRatingGameResult)0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (lastGameResult)
            {
                case (S.EloRatingGameResult)0:
                     ProtoWriter.WriteInt32(0, dest);
                     break;
                case S.EloRatingGameResult.GameResultWin:
                     ProtoWriter.WriteInt32(1, dest);
                     break;
                case S.EloRatingGameResult.GameResultLoose:
                     ProtoWriter.WriteInt32(2, dest);
                     break;
                case S.EloRatingGameResult.GameResultNone:
                     ProtoWriter.WriteInt32(3, dest);
                     break;
                default:
                    ProtoWriter.ThrowEnumException(dest, lastGameResult);
                    break;
            }
        }
        // LastUsedAction accepts 0 to 14 and 17 to 31. Because 15 and 16 have no case, a value of
        // 16 reaches the default branch and throws after field header 2 has already been written.
        S.BattleActionType lastUsedAction = value.LastUsedAction;
        if (lastUsedAction != (S.BattleActionType)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch (lastUsedAction)
            {
                case (S.BattleActionType)0:
                     ProtoWriter.WriteInt32(0, dest);
                     break;
                case (S.BattleActionType)1:
                     ProtoWriter.WriteInt32(1, dest);
                     break;
                case (S.BattleActionType)2:
                     ProtoWriter.WriteInt32(2, dest);
                     break;
                case (S.BattleActionType)3:
                     ProtoWriter.WriteInt32(3, dest);
                     break;
                case (S.BattleActionType)4:
                     ProtoWriter.WriteInt32(4, dest);
                     break;
                case (S.BattleActionType)5:
                     ProtoWriter.WriteInt32(5, dest);
                     break;
                case (S.BattleActionType)6:
                     ProtoWriter.WriteInt32(6, dest);
                     break;
                case (S.BattleActionType)7:
                     ProtoWriter.WriteInt32(7, dest);
                     break;
                case (S.BattleActionType)8:
                     ProtoWriter.WriteInt32(8, dest);
                     break;
                case (S.BattleActionType)9:
                     ProtoWriter.WriteInt32(9, dest);
                     break;
                case (S.BattleActionType)10:
                     ProtoWriter.WriteInt32(10, dest);
                     break;
                case (S.BattleActionType)11:
                     ProtoWriter.WriteInt32(11, dest);
                     break;
                case (S.BattleActionType)12:
                     ProtoWriter.WriteInt32(12, dest);
                     break;
                case (S.BattleActionType)13:
                     ProtoWriter.WriteInt32(13, dest);
                     break;
                case (S.BattleActionType)14:
                     ProtoWriter.WriteInt32(14, dest);
                     break;
                case (S.BattleActionType)17:
                     ProtoWriter.WriteInt32(17, dest);
                     break;
                case (S.BattleActionType)18:
                     ProtoWriter.WriteInt32(18, dest);
                     break;
                case (S.BattleActionType)19:
                     ProtoWriter.WriteInt32(19, dest);
                     break;
                case (S.BattleActionType)20:
                     ProtoWriter.WriteInt32(20, dest);
                     break;
                case (S.BattleActionType)21:
                     ProtoWriter.WriteInt32(21, dest);
                     break;
                case (S.BattleActionType)22:
                     ProtoWriter.WriteInt32(22, dest);
                     break;
                case (S.BattleActionType)23:
                     ProtoWriter.WriteInt32(23, dest);
                     break;
                case (S.BattleActionType)24:
                     ProtoWriter.WriteInt32(24, dest);
                     break;
                case (S.BattleActionType)25:
                     ProtoWriter.WriteInt32(25, dest);
                     break;
                case (S.BattleActionType)26:
                     ProtoWriter.WriteInt32(26, dest);
                     break;
                case (S.BattleActionType)27:
                     ProtoWriter.WriteInt32(27, dest);
                     break;
                case (S.BattleActionType)28:
                     ProtoWriter.WriteInt32(28, dest);
                     break;
                case (S.BattleActionType)29:
                     ProtoWriter.WriteInt32(29, dest);
                     break;
                case (S.BattleActionType)30:
                     ProtoWriter.WriteInt32(30, dest);
                     break;
                case (S.BattleActionType)31:
                     ProtoWriter.WriteInt32(31, dest);
                     break;
                default:
                    ProtoWriter.ThrowEnumException(dest, lastUsedAction);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the two enum fields of QuestLogicData; an enum number that has no case throws rather
    /// than being stored.
    /// </summary>
    private static S.QuestLogicData Read(S.QuestLogicData value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1: // LastGameResult
                    if (value == null) { value = new S.QuestLogicData(); ProtoReader.NoteObject(value, source); }
                    // Numbers 0 to 3 map to the game-result members; any other number throws.
                    int gameResult = source.ReadInt32();
                    switch (gameResult)
                    {
                        case 0:
                             value.LastGameResult = (S.EloRatingGameResult)0;
                             break;
                        case 1:
                             value.LastGameResult = S.EloRatingGameResult.GameResultWin;
                             break;
                        case 2:
                             value.LastGameResult = S.EloRatingGameResult.GameResultLoose;
                             break;
                        case 3:
                             value.LastGameResult = S.EloRatingGameResult.GameResultNone;
                             break;
                        default:
                            source.ThrowEnumException(typeof(S.EloRatingGameResult), gameResult);
                            break;
                    }
                    break;
                case 2: // LastUsedAction
                    if (value == null) { value = new S.QuestLogicData(); ProtoReader.NoteObject(value, source); }
                    // Uses the same accepted set as the writer, 0 to 14 and 17 to 31. For example,
                    // 15 throws, while 17 is stored as (S.BattleActionType)17.
                    int usedAction = source.ReadInt32();
                    switch (usedAction)
                    {
                        case 0:
                             value.LastUsedAction = (S.BattleActionType)0;
                             break;
                        case 1:
                             value.LastUsedAction = (S.BattleActionType)1;
                             break;
                        case 2:
                             value.LastUsedAction = (S.BattleActionType)2;
                             break;
                        case 3:
                             value.LastUsedAction = (S.BattleActionType)3;
                             break;
                        case 4:
                             value.LastUsedAction = (S.BattleActionType)4;
                             break;
                        case 5:
                             value.LastUsedAction = (S.BattleActionType)5;
                             break;
                        case 6:
                             value.LastUsedAction = (S.BattleActionType)6;
                             break;
                        case 7:
                             value.LastUsedAction = (S.BattleActionType)7;
                             break;
                        case 8:
                             value.LastUsedAction = (S.BattleActionType)8;
                             break;
                        case 9:
                             value.LastUsedAction = (S.BattleActionType)9;
                             break;
                        case 10:
                             value.LastUsedAction = (S.BattleActionType)10;
                             break;
                        case 11:
                             value.LastUsedAction = (S.BattleActionType)11;
                             break;
                        case 12:
                             value.LastUsedAction = (S.BattleActionType)12;
                             break;
                        case 13:
                             value.LastUsedAction = (S.BattleActionType)13;
                             break;
                        case 14:
                             value.LastUsedAction = (S.BattleActionType)14;
                             break;
                        case 17:
                             value.LastUsedAction = (S.BattleActionType)17;
                             break;
                        case 18:
                             value.LastUsedAction = (S.BattleActionType)18;
                             break;
                        case 19:
                             value.LastUsedAction = (S.BattleActionType)19;
                             break;
                        case 20:
                             value.LastUsedAction = (S.BattleActionType)20;
                             break;
                        case 21:
                             value.LastUsedAction = (S.BattleActionType)21;
                             break;
                        case 22:
                             value.LastUsedAction = (S.BattleActionType)22;
                             break;
                        case 23:
                             value.LastUsedAction = (S.BattleActionType)23;
                             break;
                        case 24:
                             value.LastUsedAction = (S.BattleActionType)24;
                             break;
                        case 25:
                             value.LastUsedAction = (S.BattleActionType)25;
                             break;
                        case 26:
                             value.LastUsedAction = (S.BattleActionType)26;
                             break;
                        case 27:
                             value.LastUsedAction = (S.BattleActionType)27;
                             break;
                        case 28:
                             value.LastUsedAction = (S.BattleActionType)28;
                             break;
                        case 29:
                             value.LastUsedAction = (S.BattleActionType)29;
                             break;
                        case 30:
                             value.LastUsedAction = (S.BattleActionType)30;
                             break;
                        case 31:
                             value.LastUsedAction = (S.BattleActionType)31;
                             break;
                        default:
                            source.ThrowEnumException(typeof(S.BattleActionType), usedAction);
                            break;
                    }
                    break;
                default:
                    if (value == null) { value = new S.QuestLogicData(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new S.QuestLogicData(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes up to five QuestState fields: Id as a string, Completed as an int32, Timestamp as an
    /// int64, and two flags, each skipped at its skip value.
    /// </summary>
    private static void Write(S.QuestState value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(S.QuestState))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S.QuestState), value.GetType());
        }
        string Id = value.Id;
        if (Id != null && Id != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(Id, dest);
        }
        int Completed = value.Completed;
        if (Completed != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(Completed, dest);
        }
        // Timestamp is written as a 64-bit varint through WriteInt64, and 0 is left out.
        long Timestamp = value.Timestamp;
        if (Timestamp != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(Timestamp, dest);
        }
        // Both flags are written only when true, so false is encoded by the field's absence; a
        // quest with every flag false and Completed at 0 writes only its Id and any extension
        // data.
        bool RevenueUsed = value.RevenueUsed;
        if (RevenueUsed)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(RevenueUsed, dest);
        }
        bool CompleteRegistred = value.CompleteRegistred;
        if (CompleteRegistred)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(CompleteRegistred, dest);
        }
        // Re-emits unknown fields stored on the object after all the known ones.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}

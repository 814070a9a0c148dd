/*
 * Converts a group of command messages to and from the protocol buffers wire format, with one
 * static Write and one Read method per message type. Each writer checks the exact runtime type,
 * emits only fields that differ from a skip value, in ascending field-number order, and then
 * appends stored unknown fields. Each reader loops over field headers and creates its instance on
 * the first field, or at the end if no field arrived. It sets known fields and keeps unknown ones
 * as extension data. Where a message has enum fields, both sides reject values outside the listed
 * members, so each Write and Read pair must agree on field numbers, wire types and members.
 */
using System;

#pragma warning disable CS0612


#pragma warning restore CS0612

#pragma warning disable CS1591, CS0612, CS3021, CS8981
public sealed partial class UserProfileSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a CommandPvpProcessResults as fields 1 to 11 in number order. Each field is left out
    /// when it holds its skip value: zero, false, a null or empty string, the enum default for
    /// field 1, or Weak for field 9. A message holding only skip values therefore produces only its
    /// extension data. A null object fails at the GetType call before anything is written.
    /// </summary>
    private static void Write_s_CommandPvpProcessResults_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        // The comparison is on the exact runtime type, so an instance of a subclass is rejected
        // through ThrowUnexpectedSubtype instead of being written with this layout.
        if ((((object)a.GetType()) != typeof(global::S.CommandPvpProcessResults))) ThrowUnexpectedSubtype(typeof(global::S.CommandPvpProcessResults), a.GetType());
        // Field 1 is omitted when Result equals the enum's default value, so that member never
        // appears on the wire and a reader sees it only as an absent field.
        if(((global::S.CommandPvpProcessResults)a).Result != default(global::S.EloRatingGameResult))
        {
            // The tag for field 1 with the Variant wire type is (1 << 3) | 0 = 0x08, followed by
            // the varint of the enum's integer value.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            // Each listed member is written as its own integer value, so any value with no case
            // here falls through to the default branch instead of being sent.
            switch(((global::S.CommandPvpProcessResults)a).Result)
            {
                
                case global::S.EloRatingGameResult.GameResultNone:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.GameResultNone, b);
                    break;
                case global::S.EloRatingGameResult.GameResultLoose:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.GameResultLoose, b);
                    break;
                case global::S.EloRatingGameResult.GameResultWin:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.GameResultWin, b);
                    break;
                case global::S.EloRatingGameResult.GameResultDraw:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.GameResultDraw, b);
                    break;
                // An undeclared value, for example one produced by casting an arbitrary int to the
                // enum, reaches this branch and the writer raises the library's enum exception.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)((global::S.CommandPvpProcessResults)a).Result);
                    break;
            }
        }
        // Integer fields follow one pattern: read once into a local, then skip when zero. For
        // example, PlayerHits = 3 writes tag 0x10 (field 2, Variant) and then the byte 0x03. A
        // negative value becomes a ten-byte varint, because int32 is sign-extended under the
        // Variant wire type.
        int val = ((global::S.CommandPvpProcessResults)a).PlayerHits;
        if(val != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
        }
        // The field numbers, not the property names, decide where each value lands, and the
        // reader's cases must use the same numbers; OpponentPoints is field 3.
        int val2 = ((global::S.CommandPvpProcessResults)a).OpponentPoints;
        if(val2 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, b);
        }
        // OpponentHits goes out as field 4 only when nonzero. A reader therefore cannot tell a
        // zero from an absent field, and it keeps the target's current value in both cases.
        int val3 = ((global::S.CommandPvpProcessResults)a).OpponentHits;
        if(val3 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, b);
        }
        // Null and empty strings are both skipped. CurrentLevel = "" is not written and reads back
        // as whatever the instance held before, not necessarily as an empty string.
        global::System.String val4 = ((global::S.CommandPvpProcessResults)a).CurrentLevel;
        if (val4 != null && global::System.String.IsNullOrEmpty(val4) == false)
        {
            // The String wire type makes the value length-prefixed: tag 0x2A (field 5, wire type
            // 2), then the UTF-8 byte count as a varint, then the bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val4, b);
        }
        // A bool is written only when true, as tag 0x30 followed by 0x01; false produces no bytes
        // at all.
        if(((global::S.CommandPvpProcessResults)a).DefendActionUsed)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(((global::S.CommandPvpProcessResults)a).DefendActionUsed, b);
        }
        // Blocks, field 7, follows the same skip-on-zero rule as the other counters.
        int val5 = ((global::S.CommandPvpProcessResults)a).Blocks;
        if(val5 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val5, b);
        }
        // Fields go out in ascending number order, but the reader accepts them in any order, so
        // this ordering affects only the byte layout.
        int val6 = ((global::S.CommandPvpProcessResults)a).PlayerPoints;
        if(val6 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val6, b);
        }
        // The skip test for field 9 compares against Weak rather than the type's default. Weak is
        // the value that never reaches the wire, and every other listed member is written.
        if(((global::S.CommandPvpProcessResults)a).PowerEquals != global::S.PowerEquals.Weak)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
            switch(((global::S.CommandPvpProcessResults)a).PowerEquals)
            {
                
                case global::S.PowerEquals.Weak:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.PowerEquals.Weak, b);
                    break;
                case global::S.PowerEquals.Identical:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.PowerEquals.Identical, b);
                    break;
                case global::S.PowerEquals.Strong:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.PowerEquals.Strong, b);
                    break;
                case global::S.PowerEquals.Facebook:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.PowerEquals.Facebook, b);
                    break;
                // A PowerEquals value that matches none of the four cases raises the library's
                // enum exception.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)((global::S.CommandPvpProcessResults)a).PowerEquals);
                    break;
            }
        }
        // Fields 10 and 11 still fit a one-byte tag: 10 << 3 = 80 = 0x50 and 11 << 3 = 88 = 0x58,
        // both below 128.
        int val7 = ((global::S.CommandPvpProcessResults)a).PlayerPower;
        if(val7 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val7, b);
        }
        // OpponentPower uses the same zero-skip rule as field 10.
        int val8 = ((global::S.CommandPvpProcessResults)a).OpponentPower;
        if(val8 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val8, b);
        }
        // Re-emits any fields that Read stored on this object through its default branch, so
        // fields this code has no case for survive a read-then-write cycle. The cast throws
        // InvalidCastException if the type does not implement IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    /// <summary>
    /// Reads a CommandPvpProcessResults from the current message body. A non-null argument is
    /// filled in place, so fields missing from the input keep that object's existing values. A null
    /// argument means a fresh instance is built.
    /// </summary>
    private static object Read_s_CommandPvpProcessResults_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        // ReadFieldHeader yields the next field number and yields zero at the end of the message,
        // which ends the loop. A repeated field number simply overwrites the earlier value.
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    // The instance is created lazily and recorded with the reader through
                    // NoteObject. The same guard appears in every case because any field may be
                    // the first one to arrive.
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    global::S.EloRatingGameResult val1;
                    // The raw varint is read as an int first so it can be checked against the
                    // enum's members before it is stored.
                    int rawResult = b.ReadInt32();
                    switch(rawResult)
                    {
                        case (int)global::S.EloRatingGameResult.GameResultNone:
                            val1 = global::S.EloRatingGameResult.GameResultNone;
                            break;
                        case (int)global::S.EloRatingGameResult.GameResultLoose:
                            val1 = global::S.EloRatingGameResult.GameResultLoose;
                            break;
                        case (int)global::S.EloRatingGameResult.GameResultDraw:
                            val1 = global::S.EloRatingGameResult.GameResultDraw;
                            break;
                        case (int)global::S.EloRatingGameResult.GameResultWin:
                            val1 = global::S.EloRatingGameResult.GameResultWin;
                            break;
                        // An integer outside the declared members raises the library's enum
                        // exception. The assignment that follows takes no effect when the call
                        // throws and is there so val1 is definitely assigned.
                        default:
                            b.ThrowEnumException(typeof(global::S.EloRatingGameResult), rawResult);
                            val1 = default(global::S.EloRatingGameResult);
                            break;
                    }
                    ((global::S.CommandPvpProcessResults)a).Result = val1;
                    break;
                case 2:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandPvpProcessResults)a).PlayerHits = b.ReadInt32();
                    break;
                case 3:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandPvpProcessResults)a).OpponentPoints = b.ReadInt32();
                    break;
                case 4:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandPvpProcessResults)a).OpponentHits = b.ReadInt32();
                    break;
                case 5:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    // ReadString consumes the length-prefixed value of field 5.
                    global::System.String val = b.ReadString();
                    // A null result leaves CurrentLevel untouched rather than overwriting it with
                    // null.
                    if(val != null)
                    {
                        ((global::S.CommandPvpProcessResults)a).CurrentLevel = val;
                    }
                    break;
                case 6:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandPvpProcessResults)a).DefendActionUsed = b.ReadBoolean();
                    break;
                case 7:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandPvpProcessResults)a).Blocks = b.ReadInt32();
                    break;
                case 8:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandPvpProcessResults)a).PlayerPoints = b.ReadInt32();
                    break;
                case 9:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    global::S.PowerEquals val2;
                    // Field 9 is validated the same way as field 1: a raw value matching none of
                    // the four PowerEquals members is refused rather than stored as an undeclared
                    // enum value.
                    int rawPowerEquals = b.ReadInt32();
                    switch(rawPowerEquals)
                    {
                        case (int)global::S.PowerEquals.Facebook:
                            val2 = global::S.PowerEquals.Facebook;
                            break;
                        case (int)global::S.PowerEquals.Strong:
                            val2 = global::S.PowerEquals.Strong;
                            break;
                        case (int)global::S.PowerEquals.Identical:
                            val2 = global::S.PowerEquals.Identical;
                            break;
                        case (int)global::S.PowerEquals.Weak:
                            val2 = global::S.PowerEquals.Weak;
                            break;
                        default:
                            // As with field 1, this call raises the enum exception, and the
                            // assignment below exists only so val2 is definitely assigned.
                            b.ThrowEnumException(typeof(global::S.PowerEquals), rawPowerEquals);
                            val2 = default(global::S.PowerEquals);
                            break;
                    }
                    ((global::S.CommandPvpProcessResults)a).PowerEquals = val2;
                    break;
                case 10:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandPvpProcessResults)a).PlayerPower = b.ReadInt32();
                    break;
                case 11:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandPvpProcessResults)a).OpponentPower = b.ReadInt32();
                    break;
                // Any field number without a case is copied into the object's extension data,
                // which Write later appends, so unrecognised fields are kept rather than dropped.
                default:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        // If the body held no fields, the loop never ran. Creating the instance here means an
        // empty message still yields a new object with every property at its initial value instead
        // of null.
        if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        // Returns the object that was passed in when it was non-null, otherwise the instance
        // created above.
        return a;
    }
    
    /// <summary>
    /// Writes a CommandQuestNotification, whose only declared field is the QuestId string as field
    /// 1.
    /// </summary>
    private static void Write_s_CommandQuestNotification_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandQuestNotification))) ThrowUnexpectedSubtype(typeof(global::S.CommandQuestNotification), a.GetType());
        global::System.String val = ((global::S.CommandQuestNotification)a).QuestId;
        // A null or empty QuestId is skipped, leaving nothing but extension data. For QuestId "q1"
        // the output is tag 0x0A, length 0x02, then the two bytes.
        if (val != null && global::System.String.IsNullOrEmpty(val) == false)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
        }
        // Stored unknown fields are appended after field 1.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    /// <summary>
    /// Reads a CommandQuestNotification: field 1 fills QuestId, and every other field number is
    /// kept as extension data.
    /// </summary>
    private static object Read_s_CommandQuestNotification_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(a == null) {global::S.CommandQuestNotification _instance = new global::S.CommandQuestNotification(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    // Repeated field 1 entries overwrite each other, so the last QuestId in the
                    // input wins. A null result leaves the current value in place.
                    global::System.String val = b.ReadString();
                    if(val != null)
                    {
                        ((global::S.CommandQuestNotification)a).QuestId = val;
                    }
                    break;
                // Unknown field numbers go to extension data so that a later Write can reproduce
                // them.
                default:
                    if(a == null) {global::S.CommandQuestNotification _instance = new global::S.CommandQuestNotification(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        // An empty body still yields a new instance rather than null.
        if(a == null) {global::S.CommandQuestNotification _instance = new global::S.CommandQuestNotification(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    /// <summary>
    /// Writes a CommandQuestRegisterBattleAction as up to three fields: the ActionType enum as
    /// field 1, the LevelId string as field 2 and the IsFirst flag as field 3.
    /// </summary>
    private static void Write_s_CommandQuestRegisterBattleAction_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandQuestRegisterBattleAction))) ThrowUnexpectedSubtype(typeof(global::S.CommandQuestRegisterBattleAction), a.GetType());
        // ActionType is omitted when it equals the enum's default value, so that member never
        // appears on the wire.
        if(((global::S.CommandQuestRegisterBattleAction)a).ActionType != default(global::S.BattleActionType))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            // The switch lists thirty members, each written as its own integer. A value with no
            // case here reaches the default branch and cannot be written, so a new member needs a
            // case in both this switch and the reader's.
            switch(((global::S.CommandQuestRegisterBattleAction)a).ActionType)
            {
                
                case global::S.BattleActionType.Null:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.Null, b);
                    break;
                case global::S.BattleActionType.Jab:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.Jab, b);
                    break;
                case global::S.BattleActionType.Feint:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.Feint, b);
                    break;
                case global::S.BattleActionType.Parry:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.Parry, b);
                    break;
                case global::S.BattleActionType.AttackJump:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.AttackJump, b);
                    break;
                case global::S.BattleActionType.CounterAttack:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.CounterAttack, b);
                    break;
                case global::S.BattleActionType.Second:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.Second, b);
                    break;
                case global::S.BattleActionType.Doublet:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.Doublet, b);
                    break;
                case global::S.BattleActionType.Lunge:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.Lunge, b);
                    break;
                case global::S.BattleActionType.Beat:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.Beat, b);
                    break;
                case global::S.BattleActionType.Remise:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.Remise, b);
                    break;
                case global::S.BattleActionType.CounterTemp:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.CounterTemp, b);
                    break;
                case global::S.BattleActionType.Volt:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.Volt, b);
                    break;
                case global::S.BattleActionType.WeaponGame:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.WeaponGame, b);
                    break;
                case global::S.BattleActionType.Inquartata:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.Inquartata, b);
                    break;
                case global::S.BattleActionType.DoubletSecondPart:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.DoubletSecondPart, b);
                    break;
                case global::S.BattleActionType.JumpForward:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.JumpForward, b);
                    break;
                case global::S.BattleActionType.JumpBackward:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.JumpBackward, b);
                    break;
                case global::S.BattleActionType.ParryStepBack:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.ParryStepBack, b);
                    break;
                case global::S.BattleActionType.SideStep:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.SideStep, b);
                    break;
                case global::S.BattleActionType.VoltMastered:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.VoltMastered, b);
                    break;
                case global::S.BattleActionType.RemiseMastered:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.RemiseMastered, b);
                    break;
                case global::S.BattleActionType.FeintMastered:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.FeintMastered, b);
                    break;
                case global::S.BattleActionType.CounterTempMastered:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.CounterTempMastered, b);
                    break;
                case global::S.BattleActionType.LungeMastered:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.LungeMastered, b);
                    break;
                case global::S.BattleActionType.JabMastered:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.JabMastered, b);
                    break;
                case global::S.BattleActionType.DoubletMastered:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.DoubletMastered, b);
                    break;
                case global::S.BattleActionType.BeatMastered:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BeatMastered, b);
                    break;
                case global::S.BattleActionType.ParryMastered:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.ParryMastered, b);
                    break;
                case global::S.BattleActionType.CounterAttackMastered:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.CounterAttackMastered, b);
                    break;
                // A value with no case raises the library's enum exception.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)((global::S.CommandQuestRegisterBattleAction)a).ActionType);
                    break;
            }
        }
        // LevelId is written as field 2 only when it is neither null nor empty.
        global::System.String val = ((global::S.CommandQuestRegisterBattleAction)a).LevelId;
        if (val != null && global::System.String.IsNullOrEmpty(val) == false)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
        }
        // IsFirst is written only when true, as tag 0x18 followed by 0x01.
        if(((global::S.CommandQuestRegisterBattleAction)a).IsFirst)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(((global::S.CommandQuestRegisterBattleAction)a).IsFirst, b);
        }
        // Unknown fields collected during an earlier read are appended after field 3.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    /// <summary>
    /// Reads a CommandQuestRegisterBattleAction into the given object or a new one. Field 1 is
    /// mapped through the same thirty-member check that the writer uses.
    /// </summary>
    private static object Read_s_CommandQuestRegisterBattleAction_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(a == null) {global::S.CommandQuestRegisterBattleAction _instance = new global::S.CommandQuestRegisterBattleAction(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    // val starts at the enum default so it is definitely assigned, even though the
                    // default branch below makes no assignment of its own.
                    global::S.BattleActionType val = default(global::S.BattleActionType);
                    int rawActionType = b.ReadInt32();
                    // The cases appear in a different order from the writer's. That does not
                    // matter, because a switch on constants matches by value. What must match is
                    // the set of members.
                    switch(rawActionType)
                    {
                        case (int)global::S.BattleActionType.LungeMastered:
                            val = global::S.BattleActionType.LungeMastered;
                            break;
                        case (int)global::S.BattleActionType.JabMastered:
                            val = global::S.BattleActionType.JabMastered;
                            break;
                        case (int)global::S.BattleActionType.CounterAttackMastered:
                            val = global::S.BattleActionType.CounterAttackMastered;
                            break;
                        case (int)global::S.BattleActionType.DoubletMastered:
                            val = global::S.BattleActionType.DoubletMastered;
                            break;
                        case (int)global::S.BattleActionType.BeatMastered:
                            val = global::S.BattleActionType.BeatMastered;
                            break;
                        case (int)global::S.BattleActionType.Volt:
                            val = global::S.BattleActionType.Volt;
                            break;
                        case (int)global::S.BattleActionType.ParryMastered:
                            val = global::S.BattleActionType.ParryMastered;
                            break;
                        case (int)global::S.BattleActionType.Null:
                            val = global::S.BattleActionType.Null;
                            break;
                        case (int)global::S.BattleActionType.Parry:
                            val = global::S.BattleActionType.Parry;
                            break;
                        case (int)global::S.BattleActionType.AttackJump:
                            val = global::S.BattleActionType.AttackJump;
                            break;
                        case (int)global::S.BattleActionType.CounterAttack:
                            val = global::S.BattleActionType.CounterAttack;
                            break;
                        case (int)global::S.BattleActionType.Second:
                            val = global::S.BattleActionType.Second;
                            break;
                        case (int)global::S.BattleActionType.Doublet:
                            val = global::S.BattleActionType.Doublet;
                            break;
                        case (int)global::S.BattleActionType.Lunge:
                            val = global::S.BattleActionType.Lunge;
                            break;
                        case (int)global::S.BattleActionType.Beat:
                            val = global::S.BattleActionType.Beat;
                            break;
                        case (int)global::S.BattleActionType.Remise:
                            val = global::S.BattleActionType.Remise;
                            break;
                        case (int)global::S.BattleActionType.CounterTemp:
                            val = global::S.BattleActionType.CounterTemp;
                            break;
                        case (int)global::S.BattleActionType.Feint:
                            val = global::S.BattleActionType.Feint;
                            break;
                        case (int)global::S.BattleActionType.Jab:
                            val = global::S.BattleActionType.Jab;
                            break;
                        case (int)global::S.BattleActionType.DoubletSecondPart:
                            val = global::S.BattleActionType.DoubletSecondPart;
                            break;
                        case (int)global::S.BattleActionType.JumpForward:
                            val = global::S.BattleActionType.JumpForward;
                            break;
                        case (int)global::S.BattleActionType.JumpBackward:
                            val = global::S.BattleActionType.JumpBackward;
                            break;
                        case (int)global::S.BattleActionType.ParryStepBack:
                            val = global::S.BattleActionType.ParryStepBack;
                            break;
                        case (int)global::S.BattleActionType.SideStep:
                            val = global::S.BattleActionType.SideStep;
                            break;
                        case (int)global::S.BattleActionType.VoltMastered:
                            val = global::S.BattleActionType.VoltMastered;
                            break;
                        case (int)global::S.BattleActionType.RemiseMastered:
                            val = global::S.BattleActionType.RemiseMastered;
                            break;
                        case (int)global::S.BattleActionType.FeintMastered:
                            val = global::S.BattleActionType.FeintMastered;
                            break;
                        case (int)global::S.BattleActionType.CounterTempMastered:
                            val = global::S.BattleActionType.CounterTempMastered;
                            break;
                        case (int)global::S.BattleActionType.WeaponGame:
                            val = global::S.BattleActionType.WeaponGame;
                            break;
                        case (int)global::S.BattleActionType.Inquartata:
                            val = global::S.BattleActionType.Inquartata;
                            break;
                        // A raw value matching no case raises the library's enum exception, so
                        // ActionType is not changed.
                        default:
                            b.ThrowEnumException(typeof(global::S.BattleActionType), rawActionType);
                            break;
                    }
                    ((global::S.CommandQuestRegisterBattleAction)a).ActionType = val;
                    break;
                case 2:
                    if(a == null) {global::S.CommandQuestRegisterBattleAction _instance = new global::S.CommandQuestRegisterBattleAction(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    // LevelId is read for field 2, and a null result leaves the current value in
                    // place.
                    global::System.String val2 = b.ReadString();
                    if(val2 != null)
                    {
                        ((global::S.CommandQuestRegisterBattleAction)a).LevelId = val2;
                    }
                    break;
                // IsFirst appears on the wire only when true, so an absent field 3 leaves the flag
                // at the target's current value.
                case 3:
                    if(a == null) {global::S.CommandQuestRegisterBattleAction _instance = new global::S.CommandQuestRegisterBattleAction(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandQuestRegisterBattleAction)a).IsFirst = b.ReadBoolean();
                    break;
                // Field numbers without a case are stored as extension data for a later Write.
                default:
                    if(a == null) {global::S.CommandQuestRegisterBattleAction _instance = new global::S.CommandQuestRegisterBattleAction(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        // An empty body still produces a new instance rather than null.
        if(a == null) {global::S.CommandQuestRegisterBattleAction _instance = new global::S.CommandQuestRegisterBattleAction(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    /// <summary>
    /// Writes a CommandRefreshCampaignEvents, which has no declared fields. Its output consists
    /// solely of the extension data it carries, and with none, the message body is empty.
    /// </summary>
    private static void Write_s_CommandRefreshCampaignEvents_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRefreshCampaignEvents))) ThrowUnexpectedSubtype(typeof(global::S.CommandRefreshCampaignEvents), a.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    /// <summary>
    /// Reads a CommandRefreshCampaignEvents. With no field cases, every field in the input is
    /// stored as extension data.
    /// </summary>
    private static object Read_s_CommandRefreshCampaignEvents_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                // The default branch is the only one, so the first field of any number creates the
                // instance.
                default:
                    if(a == null) {global::S.CommandRefreshCampaignEvents _instance = new global::S.CommandRefreshCampaignEvents(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        // An empty body, which the matching writer produces when no extension data is held, still
        // yields a new instance.
        if(a == null) {global::S.CommandRefreshCampaignEvents _instance = new global::S.CommandRefreshCampaignEvents(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    /// <summary>
    /// CommandRefreshShopCards has no declared fields either. Apart from the exact-type check, the
    /// method only appends extension data.
    /// </summary>
    private static void Write_s_CommandRefreshShopCards_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRefreshShopCards))) ThrowUnexpectedSubtype(typeof(global::S.CommandRefreshShopCards), a.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    /// <summary>
    /// Reads a CommandRefreshShopCards, filling the given object or a new one, with no field
    /// numbers of its own.
    /// </summary>
    private static object Read_s_CommandRefreshShopCards_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                // Every incoming field is kept as extension data on the instance.
                default:
                    if(a == null) {global::S.CommandRefreshShopCards _instance = new global::S.CommandRefreshShopCards(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        // With no fields in the input, a new instance is still returned.
        if(a == null) {global::S.CommandRefreshShopCards _instance = new global::S.CommandRefreshShopCards(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    /// <summary>
    /// CommandRefreshShopCardsForMoney is written as its extension data alone, and a subclass
    /// instance is rejected by the type check.
    /// </summary>
    private static void Write_s_CommandRefreshShopCardsForMoney_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRefreshShopCardsForMoney))) ThrowUnexpectedSubtype(typeof(global::S.CommandRefreshShopCardsForMoney), a.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    /// <summary>
    /// Stores every incoming field as extension data and returns the given object or a newly
    /// created one.
    /// </summary>
    private static object Read_s_CommandRefreshShopCardsForMoney_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(a == null) {global::S.CommandRefreshShopCardsForMoney _instance = new global::S.CommandRefreshShopCardsForMoney(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        // Ensures that an empty input returns a CommandRefreshShopCardsForMoney rather than null.
        if(a == null) {global::S.CommandRefreshShopCardsForMoney _instance = new global::S.CommandRefreshShopCardsForMoney(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    /// <summary>
    /// CommandRefreshShopCardsSoft is another message with no declared fields, written as its
    /// extension data only.
    /// </summary>
    private static void Write_s_CommandRefreshShopCardsSoft_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRefreshShopCardsSoft))) ThrowUnexpectedSubtype(typeof(global::S.CommandRefreshShopCardsSoft), a.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    /// <summary>
    /// Reads a CommandRefreshShopCardsSoft, keeping every field as extension data.
    /// </summary>
    private static object Read_s_CommandRefreshShopCardsSoft_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(a == null) {global::S.CommandRefreshShopCardsSoft _instance = new global::S.CommandRefreshShopCardsSoft(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        // An empty body still yields a new instance.
        if(a == null) {global::S.CommandRefreshShopCardsSoft _instance = new global::S.CommandRefreshShopCardsSoft(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    /// <summary>
    /// Writes a CommandRegisterBlock, with LevelId as field 1 and CountOfBlocks as field 2.
    /// </summary>
    private static void Write_s_CommandRegisterBlock_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRegisterBlock))) ThrowUnexpectedSubtype(typeof(global::S.CommandRegisterBlock), a.GetType());
        global::System.String val = ((global::S.CommandRegisterBlock)a).LevelId;
        // A null or empty LevelId is skipped.
        if (val != null && global::System.String.IsNullOrEmpty(val) == false)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
        }
        // A CountOfBlocks of 5 writes tag 0x10 followed by 0x05, while zero writes nothing.
        int val2 = ((global::S.CommandRegisterBlock)a).CountOfBlocks;
        if(val2 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, b);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    /// <summary>
    /// Reads a CommandRegisterBlock into the given object or a new one. Missing fields keep the
    /// target's existing values.
    /// </summary>
    private static object Read_s_CommandRegisterBlock_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(a == null) {global::S.CommandRegisterBlock _instance = new global::S.CommandRegisterBlock(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    // A null string result leaves LevelId unchanged.
                    global::System.String val = b.ReadString();
                    if(val != null)
                    {
                        ((global::S.CommandRegisterBlock)a).LevelId = val;
                    }
                    break;
                case 2:
                    // Each occurrence of field 2 overwrites CountOfBlocks, so the last one in the
                    // input wins.
                    if(a == null) {global::S.CommandRegisterBlock _instance = new global::S.CommandRegisterBlock(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandRegisterBlock)a).CountOfBlocks = b.ReadInt32();
                    break;
                // Field numbers other than 1 and 2 are kept as extension data.
                default:
                    if(a == null) {global::S.CommandRegisterBlock _instance = new global::S.CommandRegisterBlock(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        // An empty body still yields a new instance rather than null.
        if(a == null) {global::S.CommandRegisterBlock _instance = new global::S.CommandRegisterBlock(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    /// <summary>
    /// CommandRegisterQuestNonStopAttack has no declared fields, so only its extension data is
    /// written after the type check.
    /// </summary>
    private static void Write_s_CommandRegisterQuestNonStopAttack_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRegisterQuestNonStopAttack))) ThrowUnexpectedSubtype(typeof(global::S.CommandRegisterQuestNonStopAttack), a.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    /// <summary>
    /// Reads a CommandRegisterQuestNonStopAttack, storing every field as extension data.
    /// </summary>
    private static object Read_s_CommandRegisterQuestNonStopAttack_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                // The first field of any number creates the instance before its data is stored.
                default:
                    if(a == null) {global::S.CommandRegisterQuestNonStopAttack _instance = new global::S.CommandRegisterQuestNonStopAttack(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        // Creates the instance when the input held no fields.
        if(a == null) {global::S.CommandRegisterQuestNonStopAttack _instance = new global::S.CommandRegisterQuestNonStopAttack(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        // Returns the caller's object or the new one. Callers must use the returned reference,
        // because a null argument cannot be filled in place.
        return a;
    }
    
}

using System;

#pragma warning disable CS0612


#pragma warning restore CS0612

#pragma warning disable CS1591, CS0612, CS3021, CS8981
public sealed partial class UserProfileSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static void Write_s_CommandPvpProcessResults_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandPvpProcessResults))) ThrowUnexpectedSubtype(typeof(global::S.CommandPvpProcessResults), a.GetType());
        if(((global::S.CommandPvpProcessResults)a).Result != default(global::S.EloRatingGameResult))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, b);
            switch(((global::S.CommandPvpProcessResults)a).Result)
            {
                
                case global::S.EloRatingGameResult.Draw:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.Draw, b);
                    break;
                case global::S.EloRatingGameResult.Lose:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.Lose, b);
                    break;
                case global::S.EloRatingGameResult.Win:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.Win, b);
                    break;
                case global::S.EloRatingGameResult.Suspended:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.EloRatingGameResult.Suspended, b);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)((global::S.CommandPvpProcessResults)a).Result);
                    break;
            }
        }
        int val = ((global::S.CommandPvpProcessResults)a).PlayerHits;
        if(val != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
        }
        int val2 = ((global::S.CommandPvpProcessResults)a).OpponentPoints;
        if(val2 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, b);
        }
        int val3 = ((global::S.CommandPvpProcessResults)a).OpponentHits;
        if(val3 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, b);
        }
        global::System.String val4 = ((global::S.CommandPvpProcessResults)a).CurrentLevel;
        if (val4 != null && global::System.String.IsNullOrEmpty(val4) == false)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val4, b);
        }
        if(((global::S.CommandPvpProcessResults)a).DefendActionUsed)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(((global::S.CommandPvpProcessResults)a).DefendActionUsed, b);
        }
        int val5 = ((global::S.CommandPvpProcessResults)a).Blocks;
        if(val5 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Varint, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val5, b);
        }
        int val6 = ((global::S.CommandPvpProcessResults)a).PlayerPoints;
        if(val6 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val6, b);
        }
        if(((global::S.CommandPvpProcessResults)a).PowerEquals != global::S.PowerEquals.True)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Varint, b);
            switch(((global::S.CommandPvpProcessResults)a).PowerEquals)
            {
                
                case global::S.PowerEquals.True:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.PowerEquals.True, b);
                    break;
                case global::S.PowerEquals.PlayerStronger:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.PowerEquals.PlayerStronger, b);
                    break;
                case global::S.PowerEquals.OpponentStronger:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.PowerEquals.OpponentStronger, b);
                    break;
                case global::S.PowerEquals.False:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.PowerEquals.False, b);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)((global::S.CommandPvpProcessResults)a).PowerEquals);
                    break;
            }
        }
        int val7 = ((global::S.CommandPvpProcessResults)a).PlayerPower;
        if(val7 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Varint, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val7, b);
        }
        int val8 = ((global::S.CommandPvpProcessResults)a).OpponentPower;
        if(val8 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Varint, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val8, b);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    private static object Read_s_CommandPvpProcessResults_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    global::S.EloRatingGameResult val1;
                    int rawResult = b.ReadInt32();
                    switch(rawResult)
                    {
                        case (int)global::S.EloRatingGameResult.Draw:
                            val1 = global::S.EloRatingGameResult.Draw;
                            break;
                        case (int)global::S.EloRatingGameResult.Lose:
                            val1 = global::S.EloRatingGameResult.Lose;
                            break;
                        case (int)global::S.EloRatingGameResult.Suspended:
                            val1 = global::S.EloRatingGameResult.Suspended;
                            break;
                        case (int)global::S.EloRatingGameResult.Win:
                            val1 = global::S.EloRatingGameResult.Win;
                            break;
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
                    global::System.String val = b.ReadString();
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
                    int rawPowerEquals = b.ReadInt32();
                    switch(rawPowerEquals)
                    {
                        case (int)global::S.PowerEquals.False:
                            val2 = global::S.PowerEquals.False;
                            break;
                        case (int)global::S.PowerEquals.OpponentStronger:
                            val2 = global::S.PowerEquals.OpponentStronger;
                            break;
                        case (int)global::S.PowerEquals.PlayerStronger:
                            val2 = global::S.PowerEquals.PlayerStronger;
                            break;
                        case (int)global::S.PowerEquals.True:
                            val2 = global::S.PowerEquals.True;
                            break;
                        default:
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
                default:
                    if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        if(a == null) {global::S.CommandPvpProcessResults _instance = new global::S.CommandPvpProcessResults(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    private static void Write_s_CommandQuestNotification_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandQuestNotification))) ThrowUnexpectedSubtype(typeof(global::S.CommandQuestNotification), a.GetType());
        global::System.String val = ((global::S.CommandQuestNotification)a).QuestId;
        if (val != null && global::System.String.IsNullOrEmpty(val) == false)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    private static object Read_s_CommandQuestNotification_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(a == null) {global::S.CommandQuestNotification _instance = new global::S.CommandQuestNotification(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    global::System.String val = b.ReadString();
                    if(val != null)
                    {
                        ((global::S.CommandQuestNotification)a).QuestId = val;
                    }
                    break;
                default:
                    if(a == null) {global::S.CommandQuestNotification _instance = new global::S.CommandQuestNotification(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        if(a == null) {global::S.CommandQuestNotification _instance = new global::S.CommandQuestNotification(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    private static void Write_s_CommandQuestRegisterBattleAction_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandQuestRegisterBattleAction))) ThrowUnexpectedSubtype(typeof(global::S.CommandQuestRegisterBattleAction), a.GetType());
        if(((global::S.CommandQuestRegisterBattleAction)a).ActionType != default(global::S.BattleActionType))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, b);
            switch(((global::S.CommandQuestRegisterBattleAction)a).ActionType)
            {
                
                case global::S.BattleActionType.BattleStart:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleStart, b);
                    break;
                case global::S.BattleActionType.BattleTurnDraw:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnDraw, b);
                    break;
                case global::S.BattleActionType.BattleTurnCreaturesAttack:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnCreaturesAttack, b);
                    break;
                case global::S.BattleActionType.BattleTurnChoice1:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnChoice1, b);
                    break;
                case global::S.BattleActionType.BattleTurnChoice2:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnChoice2, b);
                    break;
                case global::S.BattleActionType.BattleTurnChoice3:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnChoice3, b);
                    break;
                case global::S.BattleActionType.BattleTurnChoice4:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnChoice4, b);
                    break;
                case global::S.BattleActionType.BattleTurnChoice5:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnChoice5, b);
                    break;
                case global::S.BattleActionType.BattleTurnChoice6:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnChoice6, b);
                    break;
                case global::S.BattleActionType.BattleTurnChoice7:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnChoice7, b);
                    break;
                case global::S.BattleActionType.BattleTurnChoice8:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnChoice8, b);
                    break;
                case global::S.BattleActionType.BattleTurnChoice9:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnChoice9, b);
                    break;
                case global::S.BattleActionType.BattleEnd:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleEnd, b);
                    break;
                case global::S.BattleActionType.BattleTurnEndDefend:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnEndDefend, b);
                    break;
                case global::S.BattleActionType.BattleTurnEndNotDefend:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnEndNotDefend, b);
                    break;
                case global::S.BattleActionType.BattleTurnEndChoice1:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnEndChoice1, b);
                    break;
                case global::S.BattleActionType.BattleTurnEndChoice2:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnEndChoice2, b);
                    break;
                case global::S.BattleActionType.BattleTurnEndChoice3:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnEndChoice3, b);
                    break;
                case global::S.BattleActionType.BattleTurnEndChoice4:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnEndChoice4, b);
                    break;
                case global::S.BattleActionType.BattleTurnEndChoice5:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnEndChoice5, b);
                    break;
                case global::S.BattleActionType.BattleTurnEndChoice6:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnEndChoice6, b);
                    break;
                case global::S.BattleActionType.BattleTurnEndChoice7:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnEndChoice7, b);
                    break;
                case global::S.BattleActionType.BattleTurnEndChoice8:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnEndChoice8, b);
                    break;
                case global::S.BattleActionType.BattleTurnEndChoice9:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleTurnEndChoice9, b);
                    break;
                case global::S.BattleActionType.BattleAttackTrigger:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleAttackTrigger, b);
                    break;
                case global::S.BattleActionType.BattleAttackTriggerUsed:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleAttackTriggerUsed, b);
                    break;
                case global::S.BattleActionType.BattleDefendTrigger:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleDefendTrigger, b);
                    break;
                case global::S.BattleActionType.BattleDefendTriggerUsed:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleDefendTriggerUsed, b);
                    break;
                case global::S.BattleActionType.BattlePlayCard:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattlePlayCard, b);
                    break;
                case global::S.BattleActionType.BattleCreatureDeath:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::S.BattleActionType.BattleCreatureDeath, b);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)((global::S.CommandQuestRegisterBattleAction)a).ActionType);
                    break;
            }
        }
        global::System.String val = ((global::S.CommandQuestRegisterBattleAction)a).LevelId;
        if (val != null && global::System.String.IsNullOrEmpty(val) == false)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
        }
        if(((global::S.CommandQuestRegisterBattleAction)a).IsFirst)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(((global::S.CommandQuestRegisterBattleAction)a).IsFirst, b);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    private static object Read_s_CommandQuestRegisterBattleAction_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(a == null) {global::S.CommandQuestRegisterBattleAction _instance = new global::S.CommandQuestRegisterBattleAction(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    global::S.BattleActionType val = default(global::S.BattleActionType);
                    int rawActionType = b.ReadInt32();
                    switch(rawActionType)
                    {
                        case (int)global::S.BattleActionType.BattleAttackTrigger:
                            val = global::S.BattleActionType.BattleAttackTrigger;
                            break;
                        case (int)global::S.BattleActionType.BattleAttackTriggerUsed:
                            val = global::S.BattleActionType.BattleAttackTriggerUsed;
                            break;
                        case (int)global::S.BattleActionType.BattleCreatureDeath:
                            val = global::S.BattleActionType.BattleCreatureDeath;
                            break;
                        case (int)global::S.BattleActionType.BattleDefendTrigger:
                            val = global::S.BattleActionType.BattleDefendTrigger;
                            break;
                        case (int)global::S.BattleActionType.BattleDefendTriggerUsed:
                            val = global::S.BattleActionType.BattleDefendTriggerUsed;
                            break;
                        case (int)global::S.BattleActionType.BattleEnd:
                            val = global::S.BattleActionType.BattleEnd;
                            break;
                        case (int)global::S.BattleActionType.BattlePlayCard:
                            val = global::S.BattleActionType.BattlePlayCard;
                            break;
                        case (int)global::S.BattleActionType.BattleStart:
                            val = global::S.BattleActionType.BattleStart;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnChoice1:
                            val = global::S.BattleActionType.BattleTurnChoice1;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnChoice2:
                            val = global::S.BattleActionType.BattleTurnChoice2;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnChoice3:
                            val = global::S.BattleActionType.BattleTurnChoice3;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnChoice4:
                            val = global::S.BattleActionType.BattleTurnChoice4;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnChoice5:
                            val = global::S.BattleActionType.BattleTurnChoice5;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnChoice6:
                            val = global::S.BattleActionType.BattleTurnChoice6;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnChoice7:
                            val = global::S.BattleActionType.BattleTurnChoice7;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnChoice8:
                            val = global::S.BattleActionType.BattleTurnChoice8;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnChoice9:
                            val = global::S.BattleActionType.BattleTurnChoice9;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnCreaturesAttack:
                            val = global::S.BattleActionType.BattleTurnCreaturesAttack;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnDraw:
                            val = global::S.BattleActionType.BattleTurnDraw;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnEndChoice1:
                            val = global::S.BattleActionType.BattleTurnEndChoice1;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnEndChoice2:
                            val = global::S.BattleActionType.BattleTurnEndChoice2;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnEndChoice3:
                            val = global::S.BattleActionType.BattleTurnEndChoice3;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnEndChoice4:
                            val = global::S.BattleActionType.BattleTurnEndChoice4;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnEndChoice5:
                            val = global::S.BattleActionType.BattleTurnEndChoice5;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnEndChoice6:
                            val = global::S.BattleActionType.BattleTurnEndChoice6;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnEndChoice7:
                            val = global::S.BattleActionType.BattleTurnEndChoice7;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnEndChoice8:
                            val = global::S.BattleActionType.BattleTurnEndChoice8;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnEndChoice9:
                            val = global::S.BattleActionType.BattleTurnEndChoice9;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnEndDefend:
                            val = global::S.BattleActionType.BattleTurnEndDefend;
                            break;
                        case (int)global::S.BattleActionType.BattleTurnEndNotDefend:
                            val = global::S.BattleActionType.BattleTurnEndNotDefend;
                            break;
                        default:
                            b.ThrowEnumException(typeof(global::S.BattleActionType), rawActionType);
                            break;
                    }
                    ((global::S.CommandQuestRegisterBattleAction)a).ActionType = val;
                    break;
                case 2:
                    if(a == null) {global::S.CommandQuestRegisterBattleAction _instance = new global::S.CommandQuestRegisterBattleAction(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    global::System.String val2 = b.ReadString();
                    if(val2 != null)
                    {
                        ((global::S.CommandQuestRegisterBattleAction)a).LevelId = val2;
                    }
                    break;
                case 3:
                    if(a == null) {global::S.CommandQuestRegisterBattleAction _instance = new global::S.CommandQuestRegisterBattleAction(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandQuestRegisterBattleAction)a).IsFirst = b.ReadBoolean();
                    break;
                default:
                    if(a == null) {global::S.CommandQuestRegisterBattleAction _instance = new global::S.CommandQuestRegisterBattleAction(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        if(a == null) {global::S.CommandQuestRegisterBattleAction _instance = new global::S.CommandQuestRegisterBattleAction(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    private static void Write_s_CommandRefreshCampaignEvents_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRefreshCampaignEvents))) ThrowUnexpectedSubtype(typeof(global::S.CommandRefreshCampaignEvents), a.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    private static object Read_s_CommandRefreshCampaignEvents_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(a == null) {global::S.CommandRefreshCampaignEvents _instance = new global::S.CommandRefreshCampaignEvents(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        if(a == null) {global::S.CommandRefreshCampaignEvents _instance = new global::S.CommandRefreshCampaignEvents(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    private static void Write_s_CommandRefreshShopCards_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRefreshShopCards))) ThrowUnexpectedSubtype(typeof(global::S.CommandRefreshShopCards), a.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    private static object Read_s_CommandRefreshShopCards_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(a == null) {global::S.CommandRefreshShopCards _instance = new global::S.CommandRefreshShopCards(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        if(a == null) {global::S.CommandRefreshShopCards _instance = new global::S.CommandRefreshShopCards(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    private static void Write_s_CommandRefreshShopCardsForMoney_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRefreshShopCardsForMoney))) ThrowUnexpectedSubtype(typeof(global::S.CommandRefreshShopCardsForMoney), a.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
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
        if(a == null) {global::S.CommandRefreshShopCardsForMoney _instance = new global::S.CommandRefreshShopCardsForMoney(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    private static void Write_s_CommandRefreshShopCardsSoft_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRefreshShopCardsSoft))) ThrowUnexpectedSubtype(typeof(global::S.CommandRefreshShopCardsSoft), a.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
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
        if(a == null) {global::S.CommandRefreshShopCardsSoft _instance = new global::S.CommandRefreshShopCardsSoft(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    private static void Write_s_CommandRegisterBlock_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRegisterBlock))) ThrowUnexpectedSubtype(typeof(global::S.CommandRegisterBlock), a.GetType());
        global::System.String val = ((global::S.CommandRegisterBlock)a).LevelId;
        if (val != null && global::System.String.IsNullOrEmpty(val) == false)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
        }
        int val2 = ((global::S.CommandRegisterBlock)a).CountOfBlocks;
        if(val2 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, b);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    private static object Read_s_CommandRegisterBlock_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(a == null) {global::S.CommandRegisterBlock _instance = new global::S.CommandRegisterBlock(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    global::System.String val = b.ReadString();
                    if(val != null)
                    {
                        ((global::S.CommandRegisterBlock)a).LevelId = val;
                    }
                    break;
                case 2:
                    if(a == null) {global::S.CommandRegisterBlock _instance = new global::S.CommandRegisterBlock(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    ((global::S.CommandRegisterBlock)a).CountOfBlocks = b.ReadInt32();
                    break;
                default:
                    if(a == null) {global::S.CommandRegisterBlock _instance = new global::S.CommandRegisterBlock(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        if(a == null) {global::S.CommandRegisterBlock _instance = new global::S.CommandRegisterBlock(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
    private static void Write_s_CommandRegisterQuestNonStopAttack_3117034824(object a, global::ProtoBuf.ProtoWriter b)
    {
        if ((((object)a.GetType()) != typeof(global::S.CommandRegisterQuestNonStopAttack))) ThrowUnexpectedSubtype(typeof(global::S.CommandRegisterQuestNonStopAttack), a.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        return;
        
    }
    
    private static object Read_s_CommandRegisterQuestNonStopAttack_3117034824(object a, global::ProtoBuf.ProtoReader b)
    {
        
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                    if(a == null) {global::S.CommandRegisterQuestNonStopAttack _instance = new global::S.CommandRegisterQuestNonStopAttack(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
                    b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                    break;
            }
        }
        if(a == null) {global::S.CommandRegisterQuestNonStopAttack _instance = new global::S.CommandRegisterQuestNonStopAttack(); global::ProtoBuf.ProtoReader.NoteObject(_instance, b); a = _instance;}
        return a;
    }
    
}

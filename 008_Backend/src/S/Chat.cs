/*
 * Defines the protobuf-net enum contracts for coach questions, item style state and message
 * events: sender, trigger, format variable and notification timing. Each ProtoEnum Value equals
 * the member's C# number, which is what protobuf puts on the wire. Changing a Value breaks
 * agreement with the other side, but renaming a member does not.
 */
namespace S
{
	/// <summary>
	/// Values run 1 to 4, so default(CoachQestionType), 0, names no question type.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CoachQestionType")]
    public enum CoachQestionType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"PvpEnter", Value=1)]
        PvpEnter = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ClubEnter", Value=2)]
        ClubEnter = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"TowerEnter", Value=3)]
        TowerEnter = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"TutorialPackage", Value=4)]
        TutorialPackage = 4
    }
	
	/// <summary>
	/// Values rise Lock 1, Unlock 2, Own 3, so state &gt;= Unlock covers both unlocked and owned
	/// styles. default(T), 0, names no member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ItemStyleState")]
    public enum ItemStyleState
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"Lock", Value=1)]
        Lock = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Unlock", Value=2)]
        Unlock = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Own", Value=3)]
        Own = 3
    }
	
	/// <summary>
	/// Empty is 0 and so is the default for an unset variable type.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MessageEventFormatVariableType")]
    public enum MessageEventFormatVariableType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Empty", Value=0)]
        Empty = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Gender", Value=1)]
        Gender = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"OpponentName", Value=2)]
        OpponentName = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BossName", Value=3)]
        BossName = 3
    }
	
	[global::ProtoBuf.ProtoContract(Name=@"MessageEventSenderType")]
    public enum MessageEventSenderType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"NoneSender", Value=0)]
        NoneSender = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Trainer", Value=1)]
        Trainer = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Manager", Value=2)]
        Manager = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Fencer", Value=3)]
        Fencer = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Letter", Value=4)]
        Letter = 4
    }
	
	/// <summary>
	/// UnlockedEvent is 0, so a trigger that is never assigned reads as that real trigger rather
	/// than as a "none" value. CustomEvent is the highest, at 5.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MessageEventTriggerType")]
    public enum MessageEventTriggerType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"UnlockedEvent", Value=0)]
        UnlockedEvent = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"StartedCampaignEvent", Value=1)]
        StartedCampaignEvent = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WonCampaignEvent", Value=2)]
        WonCampaignEvent = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LostCampaignEvent", Value=3)]
        LostCampaignEvent = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"FirstRoundInEvent", Value=4)]
        FirstRoundInEvent = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CustomEvent", Value=5)]
        CustomEvent = 5
    }
	
	/// <summary>
	/// Default is 0 and is also default(NotificationMessageType).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"NotificationMessageType")]
    public enum NotificationMessageType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"Default", Value=0)]
        Default = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"AfterBattle", Value=1)]
        AfterBattle = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PreBattle", Value=2)]
        PreBattle = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"PreRound", Value=3)]
        PreRound = 3
    }
}

/*
 * Defines the protobuf-net enum of quest classes, numbered 0 to 4 with no gaps. PvpQuest is 0, so
 * it is also the default value.
 */
namespace S
{
	[global::ProtoBuf.ProtoContract(Name=@"QuestClass")]
    public enum QuestClass
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"PvpQuest", Value=0)]
        PvpQuest = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"StyleGroupQuest", Value=1)]
        StyleGroupQuest = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Achievement", Value=2)]
        Achievement = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"SystemMessage", Value=3)]
        SystemMessage = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"Clan", Value=4)]
        Clan = 4
    }
}

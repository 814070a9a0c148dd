/*
 * Defines the protobuf-net enums for a player's character and for a power comparison. Each
 * ProtoEnum Value equals the member's C# number. Man is 0 and is the default character, with
 * Undefined at 2.
 */
namespace S
{
	[global::ProtoBuf.ProtoContract(Name=@"PlayerChar")]
    public enum PlayerChar
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"Man", Value=0)]
        Man = 0,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Woman", Value=1)]
        Woman = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Undefined", Value=2)]
        Undefined = 2
    }
	
	/// <summary>
	/// Values run 1 to 4, so default(PowerEquals), 0, names no member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PowerEquals")]
    public enum PowerEquals
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"Weak", Value=1)]
        Weak = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Identical", Value=2)]
        Identical = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Strong", Value=3)]
        Strong = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"Facebook", Value=4)]
        Facebook = 4
    }
}

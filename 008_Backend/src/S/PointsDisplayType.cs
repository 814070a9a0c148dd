/*
 * Defines a protobuf-net enum with one member, 0, which is also its default value.
 */
namespace S
{
	[global::ProtoBuf.ProtoContract(Name=@"PointsDisplayType")]
    public enum PointsDisplayType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"PointsDisplayTypeRegular", Value=0)]
        PointsDisplayTypeRegular = 0
    }
}

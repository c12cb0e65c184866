/*
 * Declares one protobuf-net enum member whose only value is 65000.
 */
namespace pbproto
{
	[global::ProtoBuf.ProtoContract(Name = "COMMON_PARAM")]
	public enum COMMON_PARAM
	{
		[global::ProtoBuf.ProtoEnum(Name = "PKT_LEN_MAX", Value = 65000)] PKT_LEN_MAX = 65000
	}
}

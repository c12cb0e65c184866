/*
 * Declares three protobuf-net enum codes, 0 to 2, and CHAR_FLAG_NORMAL at 0 is the C# default
 * value.
 */
namespace pbproto
{
	[global::ProtoBuf.ProtoContract(Name = "CHAR_FLAG_TYPE")]
	public enum CHAR_FLAG_TYPE
	{
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_FLAG_NORMAL", Value = 0)] CHAR_FLAG_NORMAL = 0,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_FLAG_WELFARE", Value = 1)] CHAR_FLAG_WELFARE = 1,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_FLAG_TEST", Value = 2)] CHAR_FLAG_TEST = 2
	}
}

/*
 * Declares three protobuf-net enum codes, 0 to 2, and CONSUME_NONE at 0 is the C# default.
 */
namespace pbproto
{
	[global::ProtoBuf.ProtoContract(Name = "CONSUME_TYPE")]
	public enum CONSUME_TYPE
	{
		[global::ProtoBuf.ProtoEnum(Name = "CONSUME_NONE", Value = 0)] CONSUME_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name = "CONSUME_ITEM", Value = 1)] CONSUME_ITEM = 1,
		[global::ProtoBuf.ProtoEnum(Name = "CONSUME_MONEY", Value = 2)] CONSUME_MONEY = 2
	}
}

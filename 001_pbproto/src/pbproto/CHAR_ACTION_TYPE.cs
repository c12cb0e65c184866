/*
 * Declares five protobuf-net enum codes numbered 0 to 4. Only these numbers are encoded, so each
 * member must keep its value for peers to decode the same member.
 */
namespace pbproto
{
	[global::ProtoBuf.ProtoContract(Name = "CHAR_ACTION_TYPE")]
	public enum CHAR_ACTION_TYPE
	{
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_ACT_NONE", Value = 0)] CHAR_ACT_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_ACT_CHANGE_SCENE", Value = 1)] CHAR_ACT_CHANGE_SCENE = 1,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_ACT_CHANGE_NAME", Value = 2)] CHAR_ACT_CHANGE_NAME = 2,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_ACT_CHANGE_PUSH_SYSTEM", Value = 3)] CHAR_ACT_CHANGE_PUSH_SYSTEM = 3,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_ACT_UPDATE_CHAR_RECORD", Value = 4)] CHAR_ACT_UPDATE_CHAR_RECORD = 4
	}
}

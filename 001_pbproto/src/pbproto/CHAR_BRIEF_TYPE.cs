/*
 * Declares four protobuf-net enum codes, 0 to 3, and CHAR_BRIEF_NONE at 0 is what an unassigned
 * field of this type holds.
 */
namespace pbproto
{
	[global::ProtoBuf.ProtoContract(Name = "CHAR_BRIEF_TYPE")]
	public enum CHAR_BRIEF_TYPE
	{
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_BRIEF_NONE", Value = 0)] CHAR_BRIEF_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_BRIEF_RELATION", Value = 1)] CHAR_BRIEF_RELATION = 1,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_BRIEF_FRIEND_RANDOM", Value = 2)] CHAR_BRIEF_FRIEND_RANDOM = 2,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_BRIEF_FRIEND_FIND", Value = 3)] CHAR_BRIEF_FRIEND_FIND = 3
	}
}

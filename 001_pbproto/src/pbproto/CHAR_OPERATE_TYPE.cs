/*
 * Declares nine protobuf-net enum codes numbered without gaps from 0 to 8, and CHAR_OPT_NONE at 0
 * is the default an unassigned field holds. Renaming a member leaves the encoded bytes unchanged.
 * Changing or reusing a value makes older messages decode as a different member.
 */
namespace pbproto
{
	[global::ProtoBuf.ProtoContract(Name = "CHAR_OPERATE_TYPE")]
	public enum CHAR_OPERATE_TYPE
	{
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_OPT_NONE", Value = 0)] CHAR_OPT_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_OPT_REMOVE", Value = 1)] CHAR_OPT_REMOVE = 1,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_OPT_CHANGENAME", Value = 2)] CHAR_OPT_CHANGENAME = 2,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_OPT_SEND_SYSTEM_MAIL", Value = 3)] CHAR_OPT_SEND_SYSTEM_MAIL = 3,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_OPT_PUSH_SYSTEM", Value = 4)] CHAR_OPT_PUSH_SYSTEM = 4,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_OPT_PLAYER_CHANGE_NAME_FREE", Value = 5)] CHAR_OPT_PLAYER_CHANGE_NAME_FREE = 5,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_OPT_ADD_CLAN_LIVENESS", Value = 6)] CHAR_OPT_ADD_CLAN_LIVENESS = 6,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_OPT_CLOSE_BETA_PAY_RETURN", Value = 7)] CHAR_OPT_CLOSE_BETA_PAY_RETURN = 7,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_OPT_INTER_STATUE_WORSHIP", Value = 8)] CHAR_OPT_INTER_STATUE_WORSHIP = 8
	}
}

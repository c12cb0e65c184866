/*
 * Holds four protobuf-net enums: the listed state of a server, an operation applied to a server, a
 * server state, and the result of entering the world. Each member's wire number equals its C#
 * value. Each enum starts at 0, the value an unset field holds.
 */
using ProtoBuf;
namespace pbproto
{
	[ProtoContractAttribute(Name = "SERVER_LIST_STATE")]
	public enum SERVER_LIST_STATE
	{
		/// <summary>
		/// SVR_LS_NONE is 0, so a server entry whose state was never set falls here rather than in
		/// any listed state.
		/// </summary>
		[ProtoEnumAttribute(Name = "SVR_LS_NONE", Value = 0)]
		SVR_LS_NONE = 0,
		[ProtoEnumAttribute(Name = "SVR_LS_CLOSED", Value = 1)]
		SVR_LS_CLOSED = 1,
		[ProtoEnumAttribute(Name = "SVR_LS_RECOMMENDED", Value = 2)]
		SVR_LS_RECOMMENDED = 2,
		[ProtoEnumAttribute(Name = "SVR_LS_FULL", Value = 3)]
		SVR_LS_FULL = 3,
		[ProtoEnumAttribute(Name = "SVR_LS_CROWDED", Value = 4)]
		SVR_LS_CROWDED = 4,
		[ProtoEnumAttribute(Name = "SVR_LS_NORMAL", Value = 5)]
		SVR_LS_NORMAL = 5
	}
	[ProtoContractAttribute(Name = "SERVER_OPERATE_TYPE")]
	public enum SERVER_OPERATE_TYPE
	{
		[ProtoEnumAttribute(Name = "SVR_OPT_NONE", Value = 0)]
		SVR_OPT_NONE = 0,
		[ProtoEnumAttribute(Name = "SVR_OPT_CLOSE", Value = 1)]
		SVR_OPT_CLOSE = 1,
		[ProtoEnumAttribute(Name = "SVR_OPT_KICK", Value = 2)]
		SVR_OPT_KICK = 2
	}
	[ProtoContractAttribute(Name = "SVR_STATE")]
	public enum SVR_STATE
	{
		/// <summary>
		/// Zero is the error state, so an unset SVR_STATE field reads as SVR_STATE_ERR, not as a
		/// running or stopped server.
		/// </summary>
		[ProtoEnumAttribute(Name = "SVR_STATE_ERR", Value = 0)]
		SVR_STATE_ERR = 0,
		[ProtoEnumAttribute(Name = "SVR_STATE_EXIT", Value = 1)]
		SVR_STATE_EXIT = 1,
		[ProtoEnumAttribute(Name = "SVR_STATE_NO_REGISTER", Value = 2)]
		SVR_STATE_NO_REGISTER = 2,
		[ProtoEnumAttribute(Name = "SVR_STATE_RUN", Value = 3)]
		SVR_STATE_RUN = 3,
		[ProtoEnumAttribute(Name = "SVR_STATE_QUEUE", Value = 4)]
		SVR_STATE_QUEUE = 4,
		[ProtoEnumAttribute(Name = "SVR_STATE_PREPARE_START", Value = 5)]
		SVR_STATE_PREPARE_START = 5,
		[ProtoEnumAttribute(Name = "SVR_STATE_START", Value = 6)]
		SVR_STATE_START = 6,
		[ProtoEnumAttribute(Name = "SVR_STATE_SHUTDOWN", Value = 7)]
		SVR_STATE_SHUTDOWN = 7,
		[ProtoEnumAttribute(Name = "SVR_STATE_STOP", Value = 8)]
		SVR_STATE_STOP = 8
	}
	[ProtoContractAttribute(Name = "WORLD_ENTER_RESULT")]
	public enum WORLD_ENTER_RESULT
	{
		/// <summary>
		/// Zero is WER_UNKNOWN, so a result with no value set does not read as any specific
		/// failure.
		/// </summary>
		[ProtoEnumAttribute(Name = "WER_UNKNOWN", Value = 0)]
		WER_UNKNOWN = 0,
		[ProtoEnumAttribute(Name = "WER_NO_CHAR", Value = 1)]
		WER_NO_CHAR = 1,
		[ProtoEnumAttribute(Name = "WER_SVR_INVALID", Value = 2)]
		WER_SVR_INVALID = 2,
		[ProtoEnumAttribute(Name = "WER_CHAR_LOAD_ERR", Value = 3)]
		WER_CHAR_LOAD_ERR = 3,
		[ProtoEnumAttribute(Name = "WER_LOGIN_TIME", Value = 4)]
		WER_LOGIN_TIME = 4,
		[ProtoEnumAttribute(Name = "WER_ENTRY_INVALID", Value = 5)]
		WER_ENTRY_INVALID = 5,
		[ProtoEnumAttribute(Name = "WER_CHAR_BAN_LOGIN", Value = 6)]
		WER_CHAR_BAN_LOGIN = 6
	}
}

/*
 * Protobuf-net enum of player sync kinds, numbered 0 to 2, with SPT_NONE as the zero default.
 */
using ProtoBuf;
namespace pbproto
{
	[ProtoContractAttribute(Name = "SYNC_PLAYER_TYPE")]
	public enum SYNC_PLAYER_TYPE
	{
		[ProtoEnumAttribute(Name = "SPT_NONE", Value = 0)]
		SPT_NONE = 0,
		[ProtoEnumAttribute(Name = "SPT_LOGIN", Value = 1)]
		SPT_LOGIN = 1,
		[ProtoEnumAttribute(Name = "SPT_CHANGE_MAP", Value = 2)]
		SPT_CHANGE_MAP = 2
	}
}

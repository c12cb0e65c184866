/*
 * Protobuf-net enum of sign info kinds, numbered 0 to 2 on the wire, where SIGN_INFO_NONE is the
 * zero default.
 */
using ProtoBuf;
namespace pbproto
{
	[ProtoContractAttribute(Name = "SIGN_INFO_TYPE")]
	public enum SIGN_INFO_TYPE
	{
		[ProtoEnumAttribute(Name = "SIGN_INFO_NONE", Value = 0)]
		SIGN_INFO_NONE = 0,
		[ProtoEnumAttribute(Name = "SIGN_INFO_CONVOY", Value = 1)]
		SIGN_INFO_CONVOY = 1,
		[ProtoEnumAttribute(Name = "SIGN_INFO_INTER", Value = 2)]
		SIGN_INFO_INTER = 2
	}
}

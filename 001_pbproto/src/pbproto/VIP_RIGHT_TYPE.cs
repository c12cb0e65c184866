/*
 * Protobuf-net enum of VIP rights whose only member is VIP_RIGHT_NONE, 0.
 */
using ProtoBuf;
namespace pbproto
{
	[ProtoContractAttribute(Name = "VIP_RIGHT_TYPE")]
	public enum VIP_RIGHT_TYPE
	{
		[ProtoEnumAttribute(Name = "VIP_RIGHT_NONE", Value = 0)]
		VIP_RIGHT_NONE = 0
	}
}

/*
 * Protobuf-net enum of sex values; SEX_NONE is 0, the default of an unset field.
 */
using ProtoBuf;
namespace pbproto
{
	[ProtoContractAttribute(Name = "SEX_TYPE")]
	public enum SEX_TYPE
	{
		[ProtoEnumAttribute(Name = "SEX_NONE", Value = 0)]
		SEX_NONE = 0,
		[ProtoEnumAttribute(Name = "SEX_MALE", Value = 1)]
		SEX_MALE = 1,
		[ProtoEnumAttribute(Name = "SEX_FEMALE", Value = 2)]
		SEX_FEMALE = 2
	}
}

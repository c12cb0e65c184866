/*
 * Protobuf-net enum of setting kinds, with wire numbers 0 to 3 matching the C# values;
 * SETTING_NONE is the zero default that an unset field holds.
 */
using ProtoBuf;
namespace pbproto
{
	[ProtoContractAttribute(Name = "SETTING_TYPE")]
	public enum SETTING_TYPE
	{
		[ProtoEnumAttribute(Name = "SETTING_NONE", Value = 0)]
		SETTING_NONE = 0,
		[ProtoEnumAttribute(Name = "SETTING_SYSTEM_OPEN", Value = 1)]
		SETTING_SYSTEM_OPEN = 1,
		[ProtoEnumAttribute(Name = "SETTING_CHAPTER_OPEN", Value = 2)]
		SETTING_CHAPTER_OPEN = 2,
		[ProtoEnumAttribute(Name = "SETTING_HERO_OPEN", Value = 3)]
		SETTING_HERO_OPEN = 3
	}
}

/*
 * Protobuf-net enum naming the systems that can be opened. Each is sent as the integer in its
 * ProtoEnumAttribute Value, which equals the member's C# value.
 */
using ProtoBuf;
namespace pbproto
{
	[ProtoContractAttribute(Name = "SYSTEM_OPEN_TYPE")]
	public enum SYSTEM_OPEN_TYPE
	{
		/// <summary>
		/// This is zero and is the default of an unset field.
		/// </summary>
		[ProtoEnumAttribute(Name = "SYS_OPEN_NONE", Value = 0)]
		SYS_OPEN_NONE = 0,
		[ProtoEnumAttribute(Name = "SYS_OPEN_PLAYER", Value = 1)]
		SYS_OPEN_PLAYER = 1,
		[ProtoEnumAttribute(Name = "SYS_OPEN_BATTLE", Value = 2)]
		SYS_OPEN_BATTLE = 2,
		[ProtoEnumAttribute(Name = "SYS_OPEN_HERO", Value = 3)]
		SYS_OPEN_HERO = 3,
		[ProtoEnumAttribute(Name = "SYS_OPEN_TALENT", Value = 4)]
		SYS_OPEN_TALENT = 4,
		[ProtoEnumAttribute(Name = "SYS_OPEN_BOX", Value = 5)]
		SYS_OPEN_BOX = 5,
		[ProtoEnumAttribute(Name = "SYS_OPEN_QUEST", Value = 6)]
		SYS_OPEN_QUEST = 6,
		[ProtoEnumAttribute(Name = "SYS_OPEN_SHOP", Value = 7)]
		SYS_OPEN_SHOP = 7,
		[ProtoEnumAttribute(Name = "SYS_OPEN_MAIL", Value = 8)]
		SYS_OPEN_MAIL = 8,
		[ProtoEnumAttribute(Name = "SYS_OPEN_ACTIVITY", Value = 9)]
		SYS_OPEN_ACTIVITY = 9,
		[ProtoEnumAttribute(Name = "SYS_OPEN_SIGN_IN", Value = 10)]
		SYS_OPEN_SIGN_IN = 10,
		[ProtoEnumAttribute(Name = "SYS_OPEN_ACHI", Value = 11)]
		SYS_OPEN_ACHI = 11,
		[ProtoEnumAttribute(Name = "SYS_OPEN_RANK", Value = 12)]
		SYS_OPEN_RANK = 12,
		[ProtoEnumAttribute(Name = "SYS_OPEN_EXCHANGE", Value = 13)]
		SYS_OPEN_EXCHANGE = 13,
		/// <summary>
		/// The values jump from 13 to 15, so 14 has no member. SYS_OPEN_MAX is therefore 15, larger
		/// than the 13 named systems numbered 1 to 13.
		/// </summary>
		[ProtoEnumAttribute(Name = "SYS_OPEN_MAX", Value = 15)]
		SYS_OPEN_MAX = 15
	}
}

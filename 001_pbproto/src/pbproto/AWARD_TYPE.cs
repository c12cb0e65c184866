/*
 * Declares the integer codes that protobuf-net reads and writes for an award kind, numbered
 * without gaps from 0 to 31. Only the number travels on the wire. Messages decoded by other peers
 * agree with this list only while each member keeps its value.
 */
namespace pbproto
{
	/// <summary>
	/// The contract Name matches the C# type name. protobuf-net gives the enum this name when it
	/// emits a schema, so renaming it changes that schema but not the encoded bytes.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "AWARD_TYPE")]
	public enum AWARD_TYPE
	{
		/// <summary>
		/// Zero is the C# default for any enum, so a field of this type that is never assigned
		/// holds AWARD_NONE.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_NONE", Value = 0)] AWARD_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_HERO", Value = 1)] AWARD_HERO = 1,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_ITEM", Value = 2)] AWARD_ITEM = 2,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_MONEY", Value = 3)] AWARD_MONEY = 3,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_EXP", Value = 4)] AWARD_EXP = 4,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_SETTING", Value = 5)] AWARD_SETTING = 5,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_DISCOVERY_POINT", Value = 6)] AWARD_DISCOVERY_POINT = 6,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_LIVENESS", Value = 7)] AWARD_LIVENESS = 7,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_CLAN_FUNDS", Value = 8)] AWARD_CLAN_FUNDS = 8,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_CLAN_LIVENESS", Value = 9)] AWARD_CLAN_LIVENESS = 9,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_STD_EXP", Value = 10)] AWARD_STD_EXP = 10,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_DOOM_POINT", Value = 11)] AWARD_DOOM_POINT = 11,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_STD_MONEY", Value = 12)] AWARD_STD_MONEY = 12,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_CLAN_STAGE_POINT", Value = 13)] AWARD_CLAN_STAGE_POINT = 13,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_THEW", Value = 14)] AWARD_THEW = 14,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_HERO_RES", Value = 15)] AWARD_HERO_RES = 15,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_STD_DOOM_POINT", Value = 16)] AWARD_STD_DOOM_POINT = 16,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_VIP_CARD", Value = 17)] AWARD_VIP_CARD = 17,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_LOTTERY", Value = 18)] AWARD_LOTTERY = 18,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_FLOWER_CHARM", Value = 19)] AWARD_FLOWER_CHARM = 19,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_SVR_ACTIVE_STD_MONEY", Value = 20)] AWARD_SVR_ACTIVE_STD_MONEY = 20,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_HERO_NONE_DISCOUNT", Value = 21)] AWARD_HERO_NONE_DISCOUNT = 21,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_HERO_HAVE", Value = 22)] AWARD_HERO_HAVE = 22,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_HERO_HAVE_NONE", Value = 23)] AWARD_HERO_HAVE_NONE = 23,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_GROUP_KEY", Value = 24)] AWARD_GROUP_KEY = 24,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_GROUP_ACT_POINT", Value = 25)] AWARD_GROUP_ACT_POINT = 25,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_MONEY_UNLIMITED", Value = 26)] AWARD_MONEY_UNLIMITED = 26,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_DRESS", Value = 27)] AWARD_DRESS = 27,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_TITLE", Value = 28)] AWARD_TITLE = 28,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_VIP_POINT", Value = 29)] AWARD_VIP_POINT = 29,
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_OUTLINE", Value = 30)] AWARD_OUTLINE = 30,
		/// <summary>
		/// The highest value is 31, so a new kind should take 32. Reusing a number would let an old
		/// message decode as the new member. Every value here is under 128, so each encodes as a
		/// single varint byte.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "AWARD_ACTIVITY_ITEM", Value = 31)] AWARD_ACTIVITY_ITEM = 31
	}
}

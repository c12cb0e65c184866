/*
 * Declares sixty-five protobuf-net enum codes numbered without gaps from 0 to 64. Only the number
 * is written when a field of this type is serialized, so a member's position in this list means
 * nothing on the wire. What must stay fixed is each Value. New members belong after 64, and a
 * retired number should stay unused so that older messages still decode as before.
 */
namespace pbproto
{
	/// <summary>
	/// The contract Name equals the C# type name. protobuf-net uses it when describing this enum in
	/// a generated schema, not in the encoded bytes.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "CHAR_RECORD_TYPE")]
	public enum CHAR_RECORD_TYPE
	{
		/// <summary>
		/// Zero is the C# default for an enum, so an unassigned field of this type holds
		/// CHAR_RECORD_NONE rather than any of the other members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_NONE", Value = 0)] CHAR_RECORD_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_FIRST_USE", Value = 1)] CHAR_RECORD_FIRST_USE = 1,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_VIP_AWARD", Value = 2)] CHAR_RECORD_VIP_AWARD = 2,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_LIVENESS_AWARD", Value = 3)] CHAR_RECORD_LIVENESS_AWARD = 3,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_STAGE_RATING_AWARD", Value = 4)] CHAR_RECORD_STAGE_RATING_AWARD = 4,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DISCOVERY_COUNT", Value = 5)] CHAR_RECORD_DISCOVERY_COUNT = 5,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DISCOVERY_AWARD_COUNT", Value = 6)] CHAR_RECORD_DISCOVERY_AWARD_COUNT = 6,
		/// <summary>
		/// The three SPELL_PROP members take consecutive values 7, 8 and 9, so each letter maps to
		/// 7 plus its offset from A. For example, C gives 7 + 2 = 9.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SPELL_PROP_A", Value = 7)] CHAR_RECORD_SPELL_PROP_A = 7,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SPELL_PROP_B", Value = 8)] CHAR_RECORD_SPELL_PROP_B = 8,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SPELL_PROP_C", Value = 9)] CHAR_RECORD_SPELL_PROP_C = 9,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_QUEST_GROWING_DAILY_AWARD", Value = 10)] CHAR_RECORD_QUEST_GROWING_DAILY_AWARD = 10,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_STORE_BUY", Value = 11)] CHAR_RECORD_STORE_BUY = 11,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SAFARI_AWARD", Value = 12)] CHAR_RECORD_SAFARI_AWARD = 12,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SAFARI_POINT_AWARD", Value = 13)] CHAR_RECORD_SAFARI_POINT_AWARD = 13,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_VIP_ITEM_BUY", Value = 14)] CHAR_RECORD_VIP_ITEM_BUY = 14,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DOWNLOAD_AWARD_DRAW", Value = 15)] CHAR_RECORD_DOWNLOAD_AWARD_DRAW = 15,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_PVP_HONOR_AWARD", Value = 16)] CHAR_RECORD_PVP_HONOR_AWARD = 16,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_GROWING_QUEST_CLOSED", Value = 17)] CHAR_RECORD_GROWING_QUEST_CLOSED = 17,
		/// <summary>
		/// SUMMON at 18, FRIENDLY_SUMMON at 21, NORMAL_SUMMON at 30 and the other summon-named
		/// members at 36, 39, 47 and 48 are scattered rather than grouped. No single range check on
		/// the number can select all of them.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SUMMON", Value = 18)] CHAR_RECORD_SUMMON = 18,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_BUY_BACK_THEW", Value = 19)] CHAR_RECORD_BUY_BACK_THEW = 19,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DOOM_PROFICIENCY", Value = 20)] CHAR_RECORD_DOOM_PROFICIENCY = 20,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_FRIENDLY_SUMMON", Value = 21)] CHAR_RECORD_FRIENDLY_SUMMON = 21,
		/// <summary>
		/// The four identify levels sit at consecutive values 22 to 25, so level n corresponds to
		/// 21 + n. Level 3, for instance, is 21 + 3 = 24.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_IDENTIFY_COUNT_LVL_1", Value = 22)] CHAR_RECORD_IDENTIFY_COUNT_LVL_1 = 22,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_IDENTIFY_COUNT_LVL_2", Value = 23)] CHAR_RECORD_IDENTIFY_COUNT_LVL_2 = 23,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_IDENTIFY_COUNT_LVL_3", Value = 24)] CHAR_RECORD_IDENTIFY_COUNT_LVL_3 = 24,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_IDENTIFY_COUNT_LVL_4", Value = 25)] CHAR_RECORD_IDENTIFY_COUNT_LVL_4 = 25,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_TRIAL_PROP_STATE", Value = 26)] CHAR_RECORD_TRIAL_PROP_STATE = 26,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ELITE_STAGE_RATING_AWARD", Value = 27)] CHAR_RECORD_ELITE_STAGE_RATING_AWARD = 27,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_HERO_FEATURE", Value = 28)] CHAR_RECORD_HERO_FEATURE = 28,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_BATTLE_COMMON", Value = 29)] CHAR_RECORD_BATTLE_COMMON = 29,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_NORMAL_SUMMON", Value = 30)] CHAR_RECORD_NORMAL_SUMMON = 30,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_BOSS_APPEAR_INTERFACE_EXPRESSION", Value = 31)] CHAR_RECORD_BOSS_APPEAR_INTERFACE_EXPRESSION = 31,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_CHANGE_NAME", Value = 32)] CHAR_RECORD_CHANGE_NAME = 32,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ITEM_USE", Value = 33)] CHAR_RECORD_ITEM_USE = 33,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_MONEY_TODAY_MAX", Value = 34)] CHAR_RECORD_MONEY_TODAY_MAX = 34,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_TODAY_LIMIT_TIME_GIFT_CONSUME", Value = 35)] CHAR_RECORD_TODAY_LIMIT_TIME_GIFT_CONSUME = 35,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SUMMON_LIMIT_TIME", Value = 36)] CHAR_RECORD_SUMMON_LIMIT_TIME = 36,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_RECHARGE_AGGREGATE_GET_SOUL_COUNT", Value = 37)] CHAR_RECORD_RECHARGE_AGGREGATE_GET_SOUL_COUNT = 37,
		/// <summary>
		/// DAILY_LIMIT_TIME_GIFT_COUNT is 38 while the member with the _1 suffix is 45, so the
		/// suffixed member cannot be reached by adding one to this value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DAILY_LIMIT_TIME_GIFT_COUNT", Value = 38)] CHAR_RECORD_DAILY_LIMIT_TIME_GIFT_COUNT = 38,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_NORMAL_SUMMON_LIMIT", Value = 39)] CHAR_RECORD_NORMAL_SUMMON_LIMIT = 39,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_GM_MESSAGE_STATUS", Value = 40)] CHAR_RECORD_GM_MESSAGE_STATUS = 40,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_RECHARGE_CONSUME", Value = 41)] CHAR_RECORD_RECHARGE_CONSUME = 41,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_RECHARGE_TODAY", Value = 42)] CHAR_RECORD_RECHARGE_TODAY = 42,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SHOP_EXCHANGE", Value = 43)] CHAR_RECORD_SHOP_EXCHANGE = 43,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_CURRENT_DISPATCH_COUNT", Value = 44)] CHAR_RECORD_CURRENT_DISPATCH_COUNT = 44,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DAILY_LIMIT_TIME_GIFT_COUNT_1", Value = 45)] CHAR_RECORD_DAILY_LIMIT_TIME_GIFT_COUNT_1 = 45,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_EQUIP_STRENGTH_DRESS", Value = 46)] CHAR_RECORD_EQUIP_STRENGTH_DRESS = 46,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ADVANCE_SUMMON_DISCOUNT_ACTIVITY_COUNT", Value = 47)] CHAR_RECORD_ADVANCE_SUMMON_DISCOUNT_ACTIVITY_COUNT = 47,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_NORMAL_SUMMON_DISCOUNT_ACTIVITY_COUNT", Value = 48)] CHAR_RECORD_NORMAL_SUMMON_DISCOUNT_ACTIVITY_COUNT = 48,
		/// <summary>
		/// SIGN_IN_ACTIVITY at 49 and LUCKLY_SIGN_IN_DAILY at 63 are separate codes despite their
		/// similar names. Only the number distinguishes them on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SIGN_IN_ACTIVITY", Value = 49)] CHAR_RECORD_SIGN_IN_ACTIVITY = 49,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_CLAN_RED_PACKET", Value = 50)] CHAR_RECORD_CLAN_RED_PACKET = 50,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_TRUMP_ORB_GIFT_ACTIVITY", Value = 51)] CHAR_RECORD_TRUMP_ORB_GIFT_ACTIVITY = 51,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_EQUIP_STRENGTH_GIFT_ACTIVITY", Value = 52)] CHAR_RECORD_EQUIP_STRENGTH_GIFT_ACTIVITY = 52,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SAFARI_CLEAR", Value = 53)] CHAR_RECORD_SAFARI_CLEAR = 53,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_QUEST_IMAGERY_GOD_APPEAR_DAILY_AWARD", Value = 54)] CHAR_RECORD_QUEST_IMAGERY_GOD_APPEAR_DAILY_AWARD = 54,
		/// <summary>
		/// The ACTIVITY_ members at 55 through 59 are adjacent, but
		/// ACTIVITY_ADVENTURE_STEP_BUY_COUNT at 61 is separated from them by
		/// IMAGERY_GOD_APPEAR_QUEST_CLOSED at 60. The range 55 to 59 therefore does not cover every
		/// ACTIVITY_ member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_WISH_COME_TRUE", Value = 55)] CHAR_RECORD_ACTIVITY_WISH_COME_TRUE = 55,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_EXCHANGE", Value = 56)] CHAR_RECORD_ACTIVITY_EXCHANGE = 56,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_BOUNTY_QUEST", Value = 57)] CHAR_RECORD_ACTIVITY_BOUNTY_QUEST = 57,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_FALL_LUCK", Value = 58)] CHAR_RECORD_ACTIVITY_FALL_LUCK = 58,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_FALL_LUCK_LAUCH", Value = 59)] CHAR_RECORD_ACTIVITY_FALL_LUCK_LAUCH = 59,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_IMAGERY_GOD_APPEAR_QUEST_CLOSED", Value = 60)] CHAR_RECORD_IMAGERY_GOD_APPEAR_QUEST_CLOSED = 60,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_ADVENTURE_STEP_BUY_COUNT", Value = 61)] CHAR_RECORD_ACTIVITY_ADVENTURE_STEP_BUY_COUNT = 61,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_AID_SPELL_REFINED", Value = 62)] CHAR_RECORD_AID_SPELL_REFINED = 62,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_LUCKLY_SIGN_IN_DAILY", Value = 63)] CHAR_RECORD_LUCKLY_SIGN_IN_DAILY = 63,
		/// <summary>
		/// 64 is the highest code and the only one here that needs a seventh bit. It still fits in
		/// one varint byte, since one byte holds values up to 127.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_STATUE_WORSHIP", Value = 64)] CHAR_RECORD_STATUE_WORSHIP = 64
	}
}

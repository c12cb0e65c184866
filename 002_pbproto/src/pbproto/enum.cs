/*
 * Defines protobuf-net enum contracts for first-use kinds, fee kinds, per-character record kinds,
 * client report kinds, consume kinds and client close kinds. On each member, the ProtoEnum Value
 * equals the C# constant and the Name equals the member name, so the wire integer and the schema
 * label match the code. Every enum here has a zero member, which is also the value an unassigned
 * field of that type holds. Only the integer is serialized, so reordering members is harmless, but
 * changing or reusing a Value changes how existing data decodes.
 */
namespace pbproto
{
    /// <summary>
    /// Values run 0 to 9 without gaps, so a new kind appended at 10 leaves every existing value
    /// intact.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = "FIRST_USE_TYPE")]
    public enum FIRST_USE_TYPE
    {
        /// <summary>
        /// As the zero member, FIRST_USE_NONE is what a field of this type reads as until something
        /// assigns it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "FIRST_USE_NONE", Value = 0)]
        FIRST_USE_NONE = 0,
        /// <summary>
        /// Summon kinds come in plain and _BATCH pairs at adjacent values: normal at 1 and 2,
        /// advanced at 3 and 4.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "FIRST_USE_SUMMON_NORMAL", Value = 1)]
        FIRST_USE_SUMMON_NORMAL = 1,
        [global::ProtoBuf.ProtoEnum(Name = "FIRST_USE_SUMMON_NORMAL_BATCH", Value = 2)]
        FIRST_USE_SUMMON_NORMAL_BATCH = 2,
        [global::ProtoBuf.ProtoEnum(Name = "FIRST_USE_SUMMON_ADVANCED", Value = 3)]
        FIRST_USE_SUMMON_ADVANCED = 3,
        [global::ProtoBuf.ProtoEnum(Name = "FIRST_USE_SUMMON_ADVANCED_BATCH", Value = 4)]
        FIRST_USE_SUMMON_ADVANCED_BATCH = 4,
        /// <summary>
        /// Discovery repeats the single and batch pairing at 5 and 6, after the summon pairs end at
        /// 4.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "FIRST_USE_DISCOVERY_SINGLE", Value = 5)]
        FIRST_USE_DISCOVERY_SINGLE = 5,
        [global::ProtoBuf.ProtoEnum(Name = "FIRST_USE_DISCOVERY_BATCH", Value = 6)]
        FIRST_USE_DISCOVERY_BATCH = 6,
        /// <summary>
        /// Identify and its _PAY variant are separate values, 7 and 8, so each is tracked as its
        /// own kind rather than as a flag on one value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "FIRST_USE_IDENTIFY", Value = 7)]
        FIRST_USE_IDENTIFY = 7,
        [global::ProtoBuf.ProtoEnum(Name = "FIRST_USE_IDENTIFY_PAY", Value = 8)]
        FIRST_USE_IDENTIFY_PAY = 8,
        [global::ProtoBuf.ProtoEnum(Name = "FIRST_USE_TOWER_MONSTER", Value = 9)]
        FIRST_USE_TOWER_MONSTER = 9,
    }

    /// <summary>
    /// Values 0 to 11 and 14 to 44 are in use, while 12 and 13 have no member; C# lets any int be
    /// cast to this type, so a 12 or 13 read from data still arrives but matches no named case.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = "FEE_TYPE")]
    public enum FEE_TYPE
    {
        /// <summary>
        /// FEE_NONE is the zero member, so an unassigned field of this type reads as it rather than
        /// as a real fee kind.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "FEE_NONE", Value = 0)]
        FEE_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_SUMMON_NORMAL_BUY", Value = 1)]
        FEE_SUMMON_NORMAL_BUY = 1,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_SUMMON_ADVANCED_BUY", Value = 2)]
        FEE_SUMMON_ADVANCED_BUY = 2,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_SIGN_IN_VIP", Value = 3)]
        FEE_SIGN_IN_VIP = 3,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_THEW_BUY", Value = 4)]
        FEE_THEW_BUY = 4,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_PVP_BUY", Value = 5)]
        FEE_PVP_BUY = 5,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_RANDOM_BOX_EXP", Value = 6)]
        FEE_RANDOM_BOX_EXP = 6,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_HERO_PRESENT_RESET", Value = 7)]
        FEE_HERO_PRESENT_RESET = 7,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_CLAN_GUARD_SPELL_USE", Value = 8)]
        FEE_CLAN_GUARD_SPELL_USE = 8,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_CLAN_GUARD_SPELL_UPGRADE", Value = 9)]
        FEE_CLAN_GUARD_SPELL_UPGRADE = 9,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_SPEC_SPELL_UPGRADE", Value = 10)]
        FEE_SPEC_SPELL_UPGRADE = 10,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_CLAN_BOSS_INSPIRE_STONE", Value = 11)]
        FEE_CLAN_BOSS_INSPIRE_STONE = 11,
        /// <summary>
        /// Numbering resumes here at 14 after FEE_CLAN_BOSS_INSPIRE_STONE at 11, which leaves the
        /// gap at 12 and 13.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "FEE_CLAN_HERO_HIRE", Value = 14)]
        FEE_CLAN_HERO_HIRE = 14,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_WORLD_BOSS_INSPIRE_STONE", Value = 15)]
        FEE_WORLD_BOSS_INSPIRE_STONE = 15,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_HERO_RANDOM_CHALLENGE_RESET", Value = 16)]
        FEE_HERO_RANDOM_CHALLENGE_RESET = 16,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_CLAN_GUARD_WORSHIP", Value = 17)]
        FEE_CLAN_GUARD_WORSHIP = 17,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_TEAM_AWARD_BUY", Value = 18)]
        FEE_TEAM_AWARD_BUY = 18,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_SHOP_REFRESH", Value = 19)]
        FEE_SHOP_REFRESH = 19,
        /// <summary>
        /// FEE_SUMMON_DISCOUNT at 20 and FEE_NORMAL_SUMMON_DISCOUNT at 26 are distinct integers, so
        /// the two discounts never share a wire value despite their similar names.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "FEE_SUMMON_DISCOUNT", Value = 20)]
        FEE_SUMMON_DISCOUNT = 20,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_WONDERLAND_BATTLE_COUNT", Value = 21)]
        FEE_WONDERLAND_BATTLE_COUNT = 21,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_ELITE_ENTER_COUNT", Value = 22)]
        FEE_ELITE_ENTER_COUNT = 22,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_GROUP_WHEEL_COUNT", Value = 23)]
        FEE_GROUP_WHEEL_COUNT = 23,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_GROUP_ACT_POINT_BUY", Value = 24)]
        FEE_GROUP_ACT_POINT_BUY = 24,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_PALACE_PAY", Value = 25)]
        FEE_PALACE_PAY = 25,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_NORMAL_SUMMON_DISCOUNT", Value = 26)]
        FEE_NORMAL_SUMMON_DISCOUNT = 26,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_PVP_GROUP_BUY", Value = 27)]
        FEE_PVP_GROUP_BUY = 27,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_SAFARI_PAY", Value = 28)]
        FEE_SAFARI_PAY = 28,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_CHANGE_NAME_PLAYER_COST", Value = 29)]
        FEE_CHANGE_NAME_PLAYER_COST = 29,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_GROUP_KEY_BUY", Value = 30)]
        FEE_GROUP_KEY_BUY = 30,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_SOUL_HUNTING", Value = 31)]
        FEE_SOUL_HUNTING = 31,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_SPEAKER_BUY", Value = 32)]
        FEE_SPEAKER_BUY = 32,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_GOLD_CUCURBIT_HUNT_SOUL", Value = 33)]
        FEE_GOLD_CUCURBIT_HUNT_SOUL = 33,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_REFRESH_DISPATCH_MISSION", Value = 34)]
        FEE_REFRESH_DISPATCH_MISSION = 34,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_HERO_INHERIT", Value = 35)]
        FEE_HERO_INHERIT = 35,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_LUCKYDICE_REPLAY", Value = 36)]
        FEE_LUCKYDICE_REPLAY = 36,
        /// <summary>
        /// Enchant, trump orb gift and equip strength gift each appear as a plain and a _10 pair at
        /// adjacent values: 37 and 38, 39 and 40, 41 and 42.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "FEE_ENCHANT", Value = 37)]
        FEE_ENCHANT = 37,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_ENCHANT_10", Value = 38)]
        FEE_ENCHANT_10 = 38,
        /// <summary>
        /// Members 39 to 42 carry no FEE_ prefix in either the C# name or the Name string; since
        /// only the integer is serialized, renaming them would change schema labels but not encoded
        /// data.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "TRUMP_ORB_GIFT_BUY", Value = 39)]
        TRUMP_ORB_GIFT_BUY = 39,
        [global::ProtoBuf.ProtoEnum(Name = "TRUMP_ORB_GIFT_BUY_10", Value = 40)]
        TRUMP_ORB_GIFT_BUY_10 = 40,
        [global::ProtoBuf.ProtoEnum(Name = "EQUIP_STRENGTH_GIFT_BUY", Value = 41)]
        EQUIP_STRENGTH_GIFT_BUY = 41,
        [global::ProtoBuf.ProtoEnum(Name = "EQUIP_STRENGTH_GIFT_BUY_10", Value = 42)]
        EQUIP_STRENGTH_GIFT_BUY_10 = 42,
        [global::ProtoBuf.ProtoEnum(Name = "FEE_AID_SPELL_REFINED", Value = 43)]
        FEE_AID_SPELL_REFINED = 43,
        /// <summary>
        /// FEE_ADVENTURE_STEP_BUY at 44 is the highest value, so the next integer free for a new
        /// kind above the range is 45.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "FEE_ADVENTURE_STEP_BUY", Value = 44)]
        FEE_ADVENTURE_STEP_BUY = 44,
    }

    /// <summary>
    /// Values run 0 to 64 with no gaps, 65 members in all; each is below 128, so every value
    /// encodes as a single protobuf varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = "CHAR_RECORD_TYPE")]
    public enum CHAR_RECORD_TYPE
    {
        /// <summary>
        /// CHAR_RECORD_NONE is the zero member and the value an unassigned field of this type
        /// holds.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_NONE", Value = 0)]
        CHAR_RECORD_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_FIRST_USE", Value = 1)]
        CHAR_RECORD_FIRST_USE = 1,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_VIP_AWARD", Value = 2)]
        CHAR_RECORD_VIP_AWARD = 2,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_LIVENESS_AWARD", Value = 3)]
        CHAR_RECORD_LIVENESS_AWARD = 3,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_STAGE_RATING_AWARD", Value = 4)]
        CHAR_RECORD_STAGE_RATING_AWARD = 4,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DISCOVERY_COUNT", Value = 5)]
        CHAR_RECORD_DISCOVERY_COUNT = 5,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DISCOVERY_AWARD_COUNT", Value = 6)]
        CHAR_RECORD_DISCOVERY_AWARD_COUNT = 6,
        /// <summary>
        /// The three spell prop kinds take consecutive values 7, 8 and 9, in the order of their A,
        /// B and C suffixes.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SPELL_PROP_A", Value = 7)]
        CHAR_RECORD_SPELL_PROP_A = 7,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SPELL_PROP_B", Value = 8)]
        CHAR_RECORD_SPELL_PROP_B = 8,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SPELL_PROP_C", Value = 9)]
        CHAR_RECORD_SPELL_PROP_C = 9,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_QUEST_GROWING_DAILY_AWARD", Value = 10)]
        CHAR_RECORD_QUEST_GROWING_DAILY_AWARD = 10,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_STORE_BUY", Value = 11)]
        CHAR_RECORD_STORE_BUY = 11,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SAFARI_AWARD", Value = 12)]
        CHAR_RECORD_SAFARI_AWARD = 12,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SAFARI_POINT_AWARD", Value = 13)]
        CHAR_RECORD_SAFARI_POINT_AWARD = 13,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_VIP_ITEM_BUY", Value = 14)]
        CHAR_RECORD_VIP_ITEM_BUY = 14,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DOWNLOAD_AWARD_DRAW", Value = 15)]
        CHAR_RECORD_DOWNLOAD_AWARD_DRAW = 15,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_PVP_HONOR_AWARD", Value = 16)]
        CHAR_RECORD_PVP_HONOR_AWARD = 16,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_GROWING_QUEST_CLOSED", Value = 17)]
        CHAR_RECORD_GROWING_QUEST_CLOSED = 17,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SUMMON", Value = 18)]
        CHAR_RECORD_SUMMON = 18,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_BUY_BACK_THEW", Value = 19)]
        CHAR_RECORD_BUY_BACK_THEW = 19,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DOOM_PROFICIENCY", Value = 20)]
        CHAR_RECORD_DOOM_PROFICIENCY = 20,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_FRIENDLY_SUMMON", Value = 21)]
        CHAR_RECORD_FRIENDLY_SUMMON = 21,
        /// <summary>
        /// The four identify counters take consecutive values 22 to 25, with the level in the name
        /// equal to the value minus 21, e.g. LVL_3 is 24.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_IDENTIFY_COUNT_LVL_1", Value = 22)]
        CHAR_RECORD_IDENTIFY_COUNT_LVL_1 = 22,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_IDENTIFY_COUNT_LVL_2", Value = 23)]
        CHAR_RECORD_IDENTIFY_COUNT_LVL_2 = 23,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_IDENTIFY_COUNT_LVL_3", Value = 24)]
        CHAR_RECORD_IDENTIFY_COUNT_LVL_3 = 24,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_IDENTIFY_COUNT_LVL_4", Value = 25)]
        CHAR_RECORD_IDENTIFY_COUNT_LVL_4 = 25,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_TRIAL_PROP_STATE", Value = 26)]
        CHAR_RECORD_TRIAL_PROP_STATE = 26,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ELITE_STAGE_RATING_AWARD", Value = 27)]
        CHAR_RECORD_ELITE_STAGE_RATING_AWARD = 27,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_HERO_FEATURE", Value = 28)]
        CHAR_RECORD_HERO_FEATURE = 28,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_BATTLE_COMMON", Value = 29)]
        CHAR_RECORD_BATTLE_COMMON = 29,
        /// <summary>
        /// CHAR_RECORD_NORMAL_SUMMON at 30 is a separate kind from CHAR_RECORD_SUMMON at 18 and
        /// from CHAR_RECORD_NORMAL_SUMMON_LIMIT at 39, so each has its own integer on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_NORMAL_SUMMON", Value = 30)]
        CHAR_RECORD_NORMAL_SUMMON = 30,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_BOSS_APPEAR_INTERFACE_EXPRESSION", Value = 31)]
        CHAR_RECORD_BOSS_APPEAR_INTERFACE_EXPRESSION = 31,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_CHANGE_NAME", Value = 32)]
        CHAR_RECORD_CHANGE_NAME = 32,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ITEM_USE", Value = 33)]
        CHAR_RECORD_ITEM_USE = 33,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_MONEY_TODAY_MAX", Value = 34)]
        CHAR_RECORD_MONEY_TODAY_MAX = 34,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_TODAY_LIMIT_TIME_GIFT_CONSUME", Value = 35)]
        CHAR_RECORD_TODAY_LIMIT_TIME_GIFT_CONSUME = 35,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SUMMON_LIMIT_TIME", Value = 36)]
        CHAR_RECORD_SUMMON_LIMIT_TIME = 36,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_RECHARGE_AGGREGATE_GET_SOUL_COUNT", Value = 37)]
        CHAR_RECORD_RECHARGE_AGGREGATE_GET_SOUL_COUNT = 37,
        /// <summary>
        /// CHAR_RECORD_DAILY_LIMIT_TIME_GIFT_COUNT at 38 and its _1 variant at 45 share a name stem
        /// but are distinct wire values, so data written with one never reads back as the other.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DAILY_LIMIT_TIME_GIFT_COUNT", Value = 38)]
        CHAR_RECORD_DAILY_LIMIT_TIME_GIFT_COUNT = 38,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_NORMAL_SUMMON_LIMIT", Value = 39)]
        CHAR_RECORD_NORMAL_SUMMON_LIMIT = 39,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_GM_MESSAGE_STATUS", Value = 40)]
        CHAR_RECORD_GM_MESSAGE_STATUS = 40,
        /// <summary>
        /// The recharge kinds CONSUME at 41 and TODAY at 42 are adjacent values, while
        /// CHAR_RECORD_RECHARGE_AGGREGATE_GET_SOUL_COUNT sits apart at 37.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_RECHARGE_CONSUME", Value = 41)]
        CHAR_RECORD_RECHARGE_CONSUME = 41,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_RECHARGE_TODAY", Value = 42)]
        CHAR_RECORD_RECHARGE_TODAY = 42,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SHOP_EXCHANGE", Value = 43)]
        CHAR_RECORD_SHOP_EXCHANGE = 43,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_CURRENT_DISPATCH_COUNT", Value = 44)]
        CHAR_RECORD_CURRENT_DISPATCH_COUNT = 44,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_DAILY_LIMIT_TIME_GIFT_COUNT_1", Value = 45)]
        CHAR_RECORD_DAILY_LIMIT_TIME_GIFT_COUNT_1 = 45,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_EQUIP_STRENGTH_DRESS", Value = 46)]
        CHAR_RECORD_EQUIP_STRENGTH_DRESS = 46,
        /// <summary>
        /// The advance and normal summon discount activity counters take adjacent values 47 and 48.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ADVANCE_SUMMON_DISCOUNT_ACTIVITY_COUNT", Value = 47)]
        CHAR_RECORD_ADVANCE_SUMMON_DISCOUNT_ACTIVITY_COUNT = 47,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_NORMAL_SUMMON_DISCOUNT_ACTIVITY_COUNT", Value = 48)]
        CHAR_RECORD_NORMAL_SUMMON_DISCOUNT_ACTIVITY_COUNT = 48,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SIGN_IN_ACTIVITY", Value = 49)]
        CHAR_RECORD_SIGN_IN_ACTIVITY = 49,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_CLAN_RED_PACKET", Value = 50)]
        CHAR_RECORD_CLAN_RED_PACKET = 50,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_TRUMP_ORB_GIFT_ACTIVITY", Value = 51)]
        CHAR_RECORD_TRUMP_ORB_GIFT_ACTIVITY = 51,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_EQUIP_STRENGTH_GIFT_ACTIVITY", Value = 52)]
        CHAR_RECORD_EQUIP_STRENGTH_GIFT_ACTIVITY = 52,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_SAFARI_CLEAR", Value = 53)]
        CHAR_RECORD_SAFARI_CLEAR = 53,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_QUEST_IMAGERY_GOD_APPEAR_DAILY_AWARD", Value = 54)]
        CHAR_RECORD_QUEST_IMAGERY_GOD_APPEAR_DAILY_AWARD = 54,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_WISH_COME_TRUE", Value = 55)]
        CHAR_RECORD_ACTIVITY_WISH_COME_TRUE = 55,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_EXCHANGE", Value = 56)]
        CHAR_RECORD_ACTIVITY_EXCHANGE = 56,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_BOUNTY_QUEST", Value = 57)]
        CHAR_RECORD_ACTIVITY_BOUNTY_QUEST = 57,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_FALL_LUCK", Value = 58)]
        CHAR_RECORD_ACTIVITY_FALL_LUCK = 58,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_FALL_LUCK_LAUCH", Value = 59)]
        CHAR_RECORD_ACTIVITY_FALL_LUCK_LAUCH = 59,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_IMAGERY_GOD_APPEAR_QUEST_CLOSED", Value = 60)]
        CHAR_RECORD_IMAGERY_GOD_APPEAR_QUEST_CLOSED = 60,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_ACTIVITY_ADVENTURE_STEP_BUY_COUNT", Value = 61)]
        CHAR_RECORD_ACTIVITY_ADVENTURE_STEP_BUY_COUNT = 61,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_AID_SPELL_REFINED", Value = 62)]
        CHAR_RECORD_AID_SPELL_REFINED = 62,
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_LUCKLY_SIGN_IN_DAILY", Value = 63)]
        CHAR_RECORD_LUCKLY_SIGN_IN_DAILY = 63,
        /// <summary>
        /// CHAR_RECORD_STATUE_WORSHIP at 64 is the highest value; new kinds appended from 65 keep
        /// single-byte varint encoding up to 127.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = "CHAR_RECORD_STATUE_WORSHIP", Value = 64)]
        CHAR_RECORD_STATUE_WORSHIP = 64,
    }

    /// <summary>
    /// Values run 0 to 4 without gaps, and CLIENT_RPT_NONE at 0 is what an unassigned field of this
    /// type holds.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = "CLIENT_REPORT_TYPE")]
    public enum CLIENT_REPORT_TYPE
    {
        [global::ProtoBuf.ProtoEnum(Name = "CLIENT_RPT_NONE", Value = 0)]
        CLIENT_RPT_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = "CLIENT_RPT_ERROR", Value = 1)]
        CLIENT_RPT_ERROR = 1,
        [global::ProtoBuf.ProtoEnum(Name = "CLIENT_RPT_SYS_INFO", Value = 2)]
        CLIENT_RPT_SYS_INFO = 2,
        [global::ProtoBuf.ProtoEnum(Name = "CLIENT_RPT_EXCEPTION", Value = 3)]
        CLIENT_RPT_EXCEPTION = 3,
        [global::ProtoBuf.ProtoEnum(Name = "CLIENT_RPT_LOG", Value = 4)]
        CLIENT_RPT_LOG = 4,
    }

    /// <summary>
    /// Three values, 0 to 2; CONSUME_NONE at 0 is the default for an unassigned field, distinct
    /// from both the item and the money kinds.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = "CONSUME_TYPE")]
    public enum CONSUME_TYPE
    {
        [global::ProtoBuf.ProtoEnum(Name = "CONSUME_NONE", Value = 0)]
        CONSUME_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = "CONSUME_ITEM", Value = 1)]
        CONSUME_ITEM = 1,
        [global::ProtoBuf.ProtoEnum(Name = "CONSUME_MONEY", Value = 2)]
        CONSUME_MONEY = 2,
    }

    /// <summary>
    /// Values run 0 to 11 without gaps, ending with CCT_BIND_UID; CCT_NONE at 0 is what an
    /// unassigned field of this type holds.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = "CLIENT_CLOSE_TYPE")]
    public enum CLIENT_CLOSE_TYPE
    {
        [global::ProtoBuf.ProtoEnum(Name = "CCT_NONE", Value = 0)]
        CCT_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = "CCT_CDKEY", Value = 1)]
        CCT_CDKEY = 1,
        [global::ProtoBuf.ProtoEnum(Name = "CCT_MONTH_CARD", Value = 2)]
        CCT_MONTH_CARD = 2,
        [global::ProtoBuf.ProtoEnum(Name = "CCT_FIRST_RECHARGE", Value = 3)]
        CCT_FIRST_RECHARGE = 3,
        [global::ProtoBuf.ProtoEnum(Name = "CCT_WEB", Value = 4)]
        CCT_WEB = 4,
        [global::ProtoBuf.ProtoEnum(Name = "CCT_DOWNLOAD_AWARD", Value = 5)]
        CCT_DOWNLOAD_AWARD = 5,
        [global::ProtoBuf.ProtoEnum(Name = "CCT_STORE_RETURN", Value = 6)]
        CCT_STORE_RETURN = 6,
        [global::ProtoBuf.ProtoEnum(Name = "CCT_CUSTOMER_CENTER", Value = 7)]
        CCT_CUSTOMER_CENTER = 7,
        [global::ProtoBuf.ProtoEnum(Name = "CCT_OFFICE_GIFT", Value = 8)]
        CCT_OFFICE_GIFT = 8,
        [global::ProtoBuf.ProtoEnum(Name = "CCT_SYS_GIVE_GIFT", Value = 9)]
        CCT_SYS_GIVE_GIFT = 9,
        [global::ProtoBuf.ProtoEnum(Name = "CCT_SYS_GIVE_HERO", Value = 10)]
        CCT_SYS_GIVE_HERO = 10,
        [global::ProtoBuf.ProtoEnum(Name = "CCT_BIND_UID", Value = 11)]
        CCT_BIND_UID = 11,
    }
}

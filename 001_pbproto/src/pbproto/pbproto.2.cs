#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pbproto
{

    /// <summary>
    /// Call outcome codes: failure and success at 0 and 1, then a separate block of specific errors
    /// at 100 to 102, leaving 2 through 99 unused.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"API_RESULT")]
    public enum API_RESULT
    {

        /// <summary>
        /// Being 0, this is also default(API_RESULT), so a C# value that was never assigned reads
        /// as a failure.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"API_RES_FAILED", Value = 0)]
        API_RES_FAILED = 0,

        /// <summary>
        /// Success is 1, not 0, so a result that was never set compares unequal to it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"API_RES_SUCCESS", Value = 1)]
        API_RES_SUCCESS = 1,

        /// <summary>
        /// Values 100 to 102 still take a single varint byte, because protobuf varints hold 0 to
        /// 127 in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"API_RES_PARAM_ERR", Value = 100)]
        API_RES_PARAM_ERR = 100,

        [global::ProtoBuf.ProtoEnum(Name = @"API_RES_SIGN_ERR", Value = 101)]
        API_RES_SIGN_ERR = 101,

        [global::ProtoBuf.ProtoEnum(Name = @"API_RES_SVR_ID_ERR", Value = 102)]
        API_RES_SVR_ID_ERR = 102,
    }


    /// <summary>
    /// Operation types grouped in numeric bands. 0 is none and 1 to 44 are the GM_OPT operations,
    /// with pay and web-order entries at 100 to 102. Template queries sit at 200 to 212, other
    /// queries at 300 to 302 and 310, and a status entry at 400. Every number appears once.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"API_TYPE")]
    public enum API_TYPE
    {

        /// <summary>
        /// API_NONE at 0 is default(API_TYPE), so an unset C# value reads as no operation.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"API_NONE", Value = 0)]
        API_NONE = 0,

        /// <summary>
        /// The GM_OPT members run without gaps from 1 to 44, one number each.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_MAIL_SEND", Value = 1)]
        GM_OPT_MAIL_SEND = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_MAIL_ALL", Value = 2)]
        GM_OPT_MAIL_ALL = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_NOTICE", Value = 3)]
        GM_OPT_NOTICE = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_WHITE_LIST_ADD", Value = 4)]
        GM_OPT_WHITE_LIST_ADD = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_WHITE_LIST_DEL", Value = 5)]
        GM_OPT_WHITE_LIST_DEL = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_ACTIVE", Value = 6)]
        GM_OPT_ACTIVE = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_ITEM_ADD", Value = 7)]
        GM_OPT_ITEM_ADD = 7,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_ITEM_DEL", Value = 8)]
        GM_OPT_ITEM_DEL = 8,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_PLAYER_LEVEL", Value = 9)]
        GM_OPT_PLAYER_LEVEL = 9,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_HERO_LEVEL", Value = 10)]
        GM_OPT_HERO_LEVEL = 10,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_VIP_LEVEL", Value = 11)]
        GM_OPT_VIP_LEVEL = 11,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_BAN", Value = 12)]
        GM_OPT_BAN = 12,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_SERVER_STATE", Value = 13)]
        GM_OPT_SERVER_STATE = 13,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_AWARD_ADD", Value = 14)]
        GM_OPT_AWARD_ADD = 14,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_AWARD_DEL", Value = 15)]
        GM_OPT_AWARD_DEL = 15,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_STORE_BUY", Value = 16)]
        GM_OPT_STORE_BUY = 16,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_AWARD_PACK", Value = 17)]
        GM_OPT_AWARD_PACK = 17,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_WORLD_BOSS_LEVEL", Value = 18)]
        GM_OPT_WORLD_BOSS_LEVEL = 18,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_CLAN_BOSS_LEVEL", Value = 19)]
        GM_OPT_CLAN_BOSS_LEVEL = 19,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_STAGE_OPEN", Value = 20)]
        GM_OPT_STAGE_OPEN = 20,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_QUEST_ACTION", Value = 21)]
        GM_OPT_QUEST_ACTION = 21,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_STORY_ACTION", Value = 22)]
        GM_OPT_STORY_ACTION = 22,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_SYSTEM_OPEN", Value = 23)]
        GM_OPT_SYSTEM_OPEN = 23,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_GM_AUTH", Value = 24)]
        GM_OPT_GM_AUTH = 24,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_HERO_ADD", Value = 25)]
        GM_OPT_HERO_ADD = 25,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_STORE_SIM", Value = 26)]
        GM_OPT_STORE_SIM = 26,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_MAIL_SEND_NO_AWARD", Value = 27)]
        GM_OPT_MAIL_SEND_NO_AWARD = 27,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_MAIL_SEND_BY_AWARD", Value = 28)]
        GM_OPT_MAIL_SEND_BY_AWARD = 28,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_VIP_POINT", Value = 29)]
        GM_OPT_VIP_POINT = 29,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_TITLE_ADD", Value = 30)]
        GM_OPT_TITLE_ADD = 30,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_TITLE_DEL", Value = 31)]
        GM_OPT_TITLE_DEL = 31,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_CHAR_FLAG", Value = 32)]
        GM_OPT_CHAR_FLAG = 32,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_MAIL_CHANNEL", Value = 33)]
        GM_OPT_MAIL_CHANNEL = 33,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_NOTICE_CHANNEL", Value = 34)]
        GM_OPT_NOTICE_CHANNEL = 34,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_MAIL_SEND_LIMIT", Value = 35)]
        GM_OPT_MAIL_SEND_LIMIT = 35,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_SERVER_STATE_CHANGE", Value = 36)]
        GM_OPT_SERVER_STATE_CHANGE = 36,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_SERVER_STATE_CANCEL", Value = 37)]
        GM_OPT_SERVER_STATE_CANCEL = 37,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_UPDATE_ACHV", Value = 38)]
        GM_OPT_UPDATE_ACHV = 38,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_MAIL_LEVEL", Value = 39)]
        GM_OPT_MAIL_LEVEL = 39,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_TEST_ACCOUNT", Value = 40)]
        GM_OPT_TEST_ACCOUNT = 40,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_IP_WHITE_LIST_ADD", Value = 41)]
        GM_OPT_IP_WHITE_LIST_ADD = 41,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_IP_WHITE_LIST_DEL", Value = 42)]
        GM_OPT_IP_WHITE_LIST_DEL = 42,

        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_MAIL_ORIGIN", Value = 43)]
        GM_OPT_MAIL_ORIGIN = 43,

        /// <summary>
        /// GM_OPT_SERVER_MERGE at 44 ends the GM band, so 45 to 99 are unassigned.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GM_OPT_SERVER_MERGE", Value = 44)]
        GM_OPT_SERVER_MERGE = 44,

        /// <summary>
        /// The pay and web-order entries start a new band at 100.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PAY_CALLBACK", Value = 100)]
        PAY_CALLBACK = 100,

        [global::ProtoBuf.ProtoEnum(Name = @"WEB_ORDER_CREATE", Value = 101)]
        WEB_ORDER_CREATE = 101,

        [global::ProtoBuf.ProtoEnum(Name = @"WEB_ORDER_CALLBACK", Value = 102)]
        WEB_ORDER_CALLBACK = 102,

        /// <summary>
        /// From 200 up a value no longer fits one varint byte: 200 encodes as 0xC8 0x01, two bytes,
        /// and so does every later member of this enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_ITEM", Value = 200)]
        QUERY_TPLT_ITEM = 200,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_HERO", Value = 201)]
        QUERY_TPLT_HERO = 201,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_STORE", Value = 202)]
        QUERY_TPLT_STORE = 202,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_STAGE", Value = 203)]
        QUERY_TPLT_STAGE = 203,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_QUEST", Value = 204)]
        QUERY_TPLT_QUEST = 204,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_MAIL", Value = 205)]
        QUERY_TPLT_MAIL = 205,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_STORY", Value = 206)]
        QUERY_TPLT_STORY = 206,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_CHAPTER_STAGE", Value = 207)]
        QUERY_TPLT_CHAPTER_STAGE = 207,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_SCENE", Value = 208)]
        QUERY_TPLT_SCENE = 208,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_HERO_DOOM", Value = 209)]
        QUERY_TPLT_HERO_DOOM = 209,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_TITLE", Value = 210)]
        QUERY_TPLT_TITLE = 210,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_CLAN_GUARD_SPELL", Value = 211)]
        QUERY_TPLT_CLAN_GUARD_SPELL = 211,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_TPLT_ACHV", Value = 212)]
        QUERY_TPLT_ACHV = 212,

        /// <summary>
        /// The query band restarts at 300 after QUERY_TPLT_ACHV at 212.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_AWARD_TYPE", Value = 300)]
        QUERY_AWARD_TYPE = 300,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_AWARD_PACK", Value = 301)]
        QUERY_AWARD_PACK = 301,

        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_SERVER_STATE_CHANGE", Value = 302)]
        QUERY_SERVER_STATE_CHANGE = 302,

        /// <summary>
        /// QUERY_CHAR_NAME sits at 310, leaving 303 to 309 unassigned.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_CHAR_NAME", Value = 310)]
        QUERY_CHAR_NAME = 310,

        /// <summary>
        /// This is the highest value in API_TYPE; 400 encodes as the two varint bytes 0x90 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GM_MSG_STATUS", Value = 400)]
        GM_MSG_STATUS = 400,
    }


    /// <summary>
    /// Authentication outcomes: UNKNOWN at -1, then 1 to 13 with no member at 0. This means
    /// default(AUTH_RESULT) is 0, which matches none of these names.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AUTH_RESULT")]
    public enum AUTH_RESULT
    {

        /// <summary>
        /// As a negative int32, -1 is sign-extended to 64 bits in a protobuf varint and takes ten
        /// bytes, unlike the one-byte values 1 to 13.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"UNKNOWN", Value = -1)]
        UNKNOWN = -1,

        /// <summary>
        /// Numbering of the named outcomes starts here at 1, not at 0.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TIME_EXPIRED", Value = 1)]
        TIME_EXPIRED = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"WRONG_KEY", Value = 2)]
        WRONG_KEY = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"NO_ACCOUNT", Value = 3)]
        NO_ACCOUNT = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"WRONG_PASSWORD", Value = 4)]
        WRONG_PASSWORD = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"TRY_TOO_MANY", Value = 5)]
        TRY_TOO_MANY = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"DB_ERROR", Value = 6)]
        DB_ERROR = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"BAN_ACCOUNT", Value = 7)]
        BAN_ACCOUNT = 7,

        [global::ProtoBuf.ProtoEnum(Name = @"NON_ACTIVATED", Value = 8)]
        NON_ACTIVATED = 8,

        [global::ProtoBuf.ProtoEnum(Name = @"NO_LOGIN_TIME", Value = 9)]
        NO_LOGIN_TIME = 9,

        [global::ProtoBuf.ProtoEnum(Name = @"SVR_MAINTAIN", Value = 10)]
        SVR_MAINTAIN = 10,

        [global::ProtoBuf.ProtoEnum(Name = @"CREATE_ERROR", Value = 11)]
        CREATE_ERROR = 11,

        [global::ProtoBuf.ProtoEnum(Name = @"CREATE_CLOSED", Value = 12)]
        CREATE_CLOSED = 12,

        /// <summary>
        /// ACTIVE_CODE closes AUTH_RESULT at 13; values 1 through 13 are consecutive with no gaps.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVE_CODE", Value = 13)]
        ACTIVE_CODE = 13,
    }


    /// <summary>
    /// Avatar slots numbered 0 to 3, with AVATAR_NONE at 0 as the default value of the type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AVATAR_TYPE")]
    public enum AVATAR_TYPE
    {

        [global::ProtoBuf.ProtoEnum(Name = @"AVATAR_NONE", Value = 0)]
        AVATAR_NONE = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"AVATAR_HEAD", Value = 1)]
        AVATAR_HEAD = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"AVATAR_BODY", Value = 2)]
        AVATAR_BODY = 2,

        /// <summary>
        /// AVATAR_WEAPON at 3 is the highest slot value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AVATAR_WEAPON", Value = 3)]
        AVATAR_WEAPON = 3,
    }


    /// <summary>
    /// Three draw states, 0 to 2; ADS_CAN_NOT_DRAW at 0 is what default(AWARD_DRAW_STATE) holds.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AWARD_DRAW_STATE")]
    public enum AWARD_DRAW_STATE
    {

        [global::ProtoBuf.ProtoEnum(Name = @"ADS_CAN_NOT_DRAW", Value = 0)]
        ADS_CAN_NOT_DRAW = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"ADS_CAN_DRAW", Value = 1)]
        ADS_CAN_DRAW = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"ADS_HAVE_DRAWED", Value = 2)]
        ADS_HAVE_DRAWED = 2,
    }


    /// <summary>
    /// Award rule types 0 to 2, followed by AWARD_RULE_MAX at 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AWARD_RULE_TYPE")]
    public enum AWARD_RULE_TYPE
    {

        /// <summary>
        /// AWARD_RULE_SINGLE at 0 is the default value for this type.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_RULE_SINGLE", Value = 0)]
        AWARD_RULE_SINGLE = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_RULE_REPEAT", Value = 1)]
        AWARD_RULE_REPEAT = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_RULE_NON_REPEAT", Value = 2)]
        AWARD_RULE_NON_REPEAT = 2,

        /// <summary>
        /// AWARD_RULE_MAX is 3, one past the last rule value 2 and so equal to the count of the
        /// three members above it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AWARD_RULE_MAX", Value = 3)]
        AWARD_RULE_MAX = 3,
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006

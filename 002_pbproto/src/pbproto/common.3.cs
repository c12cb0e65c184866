#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pbproto
{

    /// <summary>
    /// Seven contiguous values from 0 to 6. RDR_NONE is 0, so an absent value decodes as no record
    /// type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RED_DOT_RECORD_TYPE")]
    public enum RED_DOT_RECORD_TYPE
    {
            
        /// <summary>
        /// The Name string is the label protobuf-net uses for schema and text output, while Value
        /// is what gets encoded. Changing Value breaks compatibility with peers that still use the
        /// old number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"RDR_NONE", Value = 0)]
        RDR_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RDR_HONOR", Value = 1)]
        RDR_HONOR = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RDR_ACHV_AWARD", Value = 2)]
        RDR_ACHV_AWARD = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RDR_PLAYER_MATCH_JOIN", Value = 3)]
        RDR_PLAYER_MATCH_JOIN = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RDR_PLAYER_MATCH_BET", Value = 4)]
        RDR_PLAYER_MATCH_BET = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RDR_INTER_PLAYER_MATCH_JOIN", Value = 5)]
        RDR_INTER_PLAYER_MATCH_JOIN = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RDR_INTER_PLAYER_MATCH_BET", Value = 6)]
        RDR_INTER_PLAYER_MATCH_BET = 6,
    }
        
    /// <summary>
    /// Values run from 0 to 7 with no gaps. The zero member is SCENE_CITY rather than a none entry,
    /// so an unset or default scene reads as SCENE_CITY.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SCENE_TYPE")]
    public enum SCENE_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"SCENE_CITY", Value = 0)]
        SCENE_CITY = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SCENE_STAGE", Value = 1)]
        SCENE_STAGE = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SCENE_3D", Value = 2)]
        SCENE_3D = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SCENE_MIRROR", Value = 3)]
        SCENE_MIRROR = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SCENE_INTER", Value = 4)]
        SCENE_INTER = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SCENE_LOGIN", Value = 5)]
        SCENE_LOGIN = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SCENE_STORY", Value = 6)]
        SCENE_STORY = 6,
            
        /// <summary>
        /// Appended as 7 after SCENE_STORY rather than placed next to SCENE_3D. Moving it would
        /// change the number already written for it, and giving an existing member a new number
        /// changes what is sent for it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SCENE_INTER_3D", Value = 7)]
        SCENE_INTER_3D = 7,
    }
        
    /// <summary>
    /// Six values from 0 to 5. SVR_LS_NONE takes the default slot, so a list entry without this
    /// field is distinct from every named state.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SERVER_LIST_STATE")]
    public enum SERVER_LIST_STATE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_LS_NONE", Value = 0)]
        SVR_LS_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_LS_CLOSED", Value = 1)]
        SVR_LS_CLOSED = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_LS_RECOMMENDED", Value = 2)]
        SVR_LS_RECOMMENDED = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_LS_FULL", Value = 3)]
        SVR_LS_FULL = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_LS_CROWDED", Value = 4)]
        SVR_LS_CROWDED = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_LS_NORMAL", Value = 5)]
        SVR_LS_NORMAL = 5,
    }
        
    /// <summary>
    /// Three values. Zero is SVR_OPT_NONE, so a default value carries no operation.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SERVER_OPERATE_TYPE")]
    public enum SERVER_OPERATE_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_OPT_NONE", Value = 0)]
        SVR_OPT_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_OPT_CLOSE", Value = 1)]
        SVR_OPT_CLOSE = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_OPT_KICK", Value = 2)]
        SVR_OPT_KICK = 2,
    }
        
    /// <summary>
    /// Four values from 0 to 3, with SETTING_NONE as the zero default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SETTING_TYPE")]
    public enum SETTING_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"SETTING_NONE", Value = 0)]
        SETTING_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SETTING_SYSTEM_OPEN", Value = 1)]
        SETTING_SYSTEM_OPEN = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SETTING_CHAPTER_OPEN", Value = 2)]
        SETTING_CHAPTER_OPEN = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SETTING_HERO_OPEN", Value = 3)]
        SETTING_HERO_OPEN = 3,
    }
        
    /// <summary>
    /// SEX_NONE at 0 means a value that was never set decodes as neither of the other two members.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SEX_TYPE")]
    public enum SEX_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"SEX_NONE", Value = 0)]
        SEX_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SEX_MALE", Value = 1)]
        SEX_MALE = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SEX_FEMALE", Value = 2)]
        SEX_FEMALE = 2,
    }
        
    /// <summary>
    /// Three values. SIGN_INFO_NONE is 0, and CONVOY and INTER follow as 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SIGN_INFO_TYPE")]
    public enum SIGN_INFO_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"SIGN_INFO_NONE", Value = 0)]
        SIGN_INFO_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SIGN_INFO_CONVOY", Value = 1)]
        SIGN_INFO_CONVOY = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SIGN_INFO_INTER", Value = 2)]
        SIGN_INFO_INTER = 2,
    }
        
    /// <summary>
    /// Seven values from 0 to 6, with STORE_GOODS_NONE as the default. Two members lack the GOODS_
    /// part of the prefix, but their names have no effect on encoding.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"STORE_GOODS_TYPE")]
    public enum STORE_GOODS_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"STORE_GOODS_NONE", Value = 0)]
        STORE_GOODS_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"STORE_GOODS_GOLD", Value = 1)]
        STORE_GOODS_GOLD = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"STORE_GOODS_MONTH_CARD", Value = 2)]
        STORE_GOODS_MONTH_CARD = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"STORE_GOODS_LIFELONG_CARD", Value = 3)]
        STORE_GOODS_LIFELONG_CARD = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"STORE_LIMIT_TIME_GIFT", Value = 4)]
        STORE_LIMIT_TIME_GIFT = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"STORE_DAILY_LIMIT_TIME_GIFT", Value = 5)]
        STORE_DAILY_LIMIT_TIME_GIFT = 5,
            
        /// <summary>
        /// A separate member with its own number, 6. Only the number tells it apart from
        /// STORE_DAILY_LIMIT_TIME_GIFT (5) when decoded.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"STORE_DAILY_LIMIT_TIME_GIFT_1", Value = 6)]
        STORE_DAILY_LIMIT_TIME_GIFT_1 = 6,
    }
        
    /// <summary>
    /// Three values. STORE_PROM_NONE at 0 is the default, so a default value selects neither of the
    /// two promotions.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"STORE_PROMOTION_TYPE")]
    public enum STORE_PROMOTION_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"STORE_PROM_NONE", Value = 0)]
        STORE_PROM_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"STORE_PROM_FIRST_DOUBLE", Value = 1)]
        STORE_PROM_FIRST_DOUBLE = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"STORE_PROM_FIRST_HALF_PRICE", Value = 2)]
        STORE_PROM_FIRST_HALF_PRICE = 2,
    }
        
    /// <summary>
    /// Nine values from 0 to 8. Zero is SVR_STATE_ERR, so a state field that is missing or left at
    /// its default reads as the error state, not as a neutral one.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SVR_STATE")]
    public enum SVR_STATE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_STATE_ERR", Value = 0)]
        SVR_STATE_ERR = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_STATE_EXIT", Value = 1)]
        SVR_STATE_EXIT = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_STATE_NO_REGISTER", Value = 2)]
        SVR_STATE_NO_REGISTER = 2,
            
        /// <summary>
        /// SVR_STATE_RUN is 3, ahead of QUEUE, PREPARE_START and START. The numbers do not follow
        /// the order the names suggest, so code must not compare states with greater-than or
        /// less-than to mean progress.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_STATE_RUN", Value = 3)]
        SVR_STATE_RUN = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_STATE_QUEUE", Value = 4)]
        SVR_STATE_QUEUE = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_STATE_PREPARE_START", Value = 5)]
        SVR_STATE_PREPARE_START = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_STATE_START", Value = 6)]
        SVR_STATE_START = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_STATE_SHUTDOWN", Value = 7)]
        SVR_STATE_SHUTDOWN = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SVR_STATE_STOP", Value = 8)]
        SVR_STATE_STOP = 8,
    }
        
    /// <summary>
    /// Three values. SPT_NONE is 0, then LOGIN is 1 and CHANGE_MAP is 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SYNC_PLAYER_TYPE")]
    public enum SYNC_PLAYER_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"SPT_NONE", Value = 0)]
        SPT_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SPT_LOGIN", Value = 1)]
        SPT_LOGIN = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SPT_CHANGE_MAP", Value = 2)]
        SPT_CHANGE_MAP = 2,
    }
        
    /// <summary>
    /// Six values from 0 to 5. SYS_ILT_NONE is the default, and the bottom and left slots each take
    /// two consecutive numbers.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SYSTEM_ICON_LAYOUT_TYPE")]
    public enum SYSTEM_ICON_LAYOUT_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_ILT_NONE", Value = 0)]
        SYS_ILT_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_ILT_BOTTOM1", Value = 1)]
        SYS_ILT_BOTTOM1 = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_ILT_BOTTOM2", Value = 2)]
        SYS_ILT_BOTTOM2 = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_ILT_LEFT1", Value = 3)]
        SYS_ILT_LEFT1 = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_ILT_LEFT2", Value = 4)]
        SYS_ILT_LEFT2 = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_ILT_RIGHT", Value = 5)]
        SYS_ILT_RIGHT = 5,
    }
        
    /// <summary>
    /// Named values run 0 through 13 and then SYS_OPEN_MAX at 15. No member is numbered 14.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SYSTEM_OPEN_TYPE")]
    public enum SYSTEM_OPEN_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_NONE", Value = 0)]
        SYS_OPEN_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_PLAYER", Value = 1)]
        SYS_OPEN_PLAYER = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_BATTLE", Value = 2)]
        SYS_OPEN_BATTLE = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_HERO", Value = 3)]
        SYS_OPEN_HERO = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_TALENT", Value = 4)]
        SYS_OPEN_TALENT = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_BOX", Value = 5)]
        SYS_OPEN_BOX = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_QUEST", Value = 6)]
        SYS_OPEN_QUEST = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_SHOP", Value = 7)]
        SYS_OPEN_SHOP = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_MAIL", Value = 8)]
        SYS_OPEN_MAIL = 8,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_ACTIVITY", Value = 9)]
        SYS_OPEN_ACTIVITY = 9,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_SIGN_IN", Value = 10)]
        SYS_OPEN_SIGN_IN = 10,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_ACHI", Value = 11)]
        SYS_OPEN_ACHI = 11,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_RANK", Value = 12)]
        SYS_OPEN_RANK = 12,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_EXCHANGE", Value = 13)]
        SYS_OPEN_EXCHANGE = 13,
            
        /// <summary>
        /// Set to 15, two above SYS_OPEN_EXCHANGE. A loop from 0 up to this value also passes 14,
        /// which no member names.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SYS_OPEN_MAX", Value = 15)]
        SYS_OPEN_MAX = 15,
    }
        
    /// <summary>
    /// Only the zero member exists, so every value this type names is also its default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"VIP_RIGHT_TYPE")]
    public enum VIP_RIGHT_TYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"VIP_RIGHT_NONE", Value = 0)]
        VIP_RIGHT_NONE = 0,
    }
        
    /// <summary>
    /// Seven values from 0 to 6. WER_UNKNOWN is 0, so a missing result reads as unknown rather than
    /// as any specific cause.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"WORLD_ENTER_RESULT")]
    public enum WORLD_ENTER_RESULT
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"WER_UNKNOWN", Value = 0)]
        WER_UNKNOWN = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"WER_NO_CHAR", Value = 1)]
        WER_NO_CHAR = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"WER_SVR_INVALID", Value = 2)]
        WER_SVR_INVALID = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"WER_CHAR_LOAD_ERR", Value = 3)]
        WER_CHAR_LOAD_ERR = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"WER_LOGIN_TIME", Value = 4)]
        WER_LOGIN_TIME = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"WER_ENTRY_INVALID", Value = 5)]
        WER_ENTRY_INVALID = 5,
            
        /// <summary>
        /// WER_CHAR_BAN_LOGIN is the highest number, 6. A new result appended after it keeps the
        /// existing numbers unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"WER_CHAR_BAN_LOGIN", Value = 6)]
        WER_CHAR_BAN_LOGIN = 6,
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006

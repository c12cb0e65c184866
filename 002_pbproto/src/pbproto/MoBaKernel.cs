#pragma warning disable CS1591, CS0612, NotAccessedField.Local

namespace pbproto
{
    /// <summary>
    /// The three slot codes follow AVATAR_NONE at 0, and all four values fit in one varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="AVATAR_TYPE")]
    public enum AVATAR_TYPE
    {

            [global::ProtoBuf.ProtoEnum(Name="AVATAR_NONE", Value=0)]
      AVATAR_NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name="AVATAR_HEAD", Value=1)]
      AVATAR_HEAD = 1,
            [global::ProtoBuf.ProtoEnum(Name="AVATAR_BODY", Value=2)]
      AVATAR_BODY = 2,
            [global::ProtoBuf.ProtoEnum(Name="AVATAR_WEAPON", Value=3)]
      AVATAR_WEAPON = 3
    }
  
    /// <summary>
    /// The states are numbered in sequence: 0 for cannot draw, 1 for can draw, 2 for already drawn.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="AWARD_DRAW_STATE")]
    public enum AWARD_DRAW_STATE
    {

            [global::ProtoBuf.ProtoEnum(Name="ADS_CAN_NOT_DRAW", Value=0)]
      ADS_CAN_NOT_DRAW = 0,
            [global::ProtoBuf.ProtoEnum(Name="ADS_CAN_DRAW", Value=1)]
      ADS_CAN_DRAW = 1,
            [global::ProtoBuf.ProtoEnum(Name="ADS_HAVE_DRAWED", Value=2)]
      ADS_HAVE_DRAWED = 2
    }
  
    [global::ProtoBuf.ProtoContract(Name="AWARD_RULE_TYPE")]
    public enum AWARD_RULE_TYPE
    {

            [global::ProtoBuf.ProtoEnum(Name="AWARD_RULE_SINGLE", Value=0)]
      AWARD_RULE_SINGLE = 0,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_RULE_REPEAT", Value=1)]
      AWARD_RULE_REPEAT = 1,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_RULE_NON_REPEAT", Value=2)]
      AWARD_RULE_NON_REPEAT = 2,
            /// <summary>
            /// AWARD_RULE_MAX at 3 equals the count of rule members before it (0, 1 and 2), and it
            /// is itself one past the last rule number.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="AWARD_RULE_MAX", Value=3)]
      AWARD_RULE_MAX = 3
    }
  
    /// <summary>
    /// AWARD_TYPE numbers its members 0 through 31 with no gaps. AWARD_NONE at 0 is the default,
    /// and every code stays below 128, so each encodes as one varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="AWARD_TYPE")]
    public enum AWARD_TYPE
    {

            [global::ProtoBuf.ProtoEnum(Name="AWARD_NONE", Value=0)]
      AWARD_NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_HERO", Value=1)]
      AWARD_HERO = 1,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_ITEM", Value=2)]
      AWARD_ITEM = 2,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_MONEY", Value=3)]
      AWARD_MONEY = 3,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_EXP", Value=4)]
      AWARD_EXP = 4,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_SETTING", Value=5)]
      AWARD_SETTING = 5,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_DISCOVERY_POINT", Value=6)]
      AWARD_DISCOVERY_POINT = 6,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_LIVENESS", Value=7)]
      AWARD_LIVENESS = 7,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_CLAN_FUNDS", Value=8)]
      AWARD_CLAN_FUNDS = 8,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_CLAN_LIVENESS", Value=9)]
      AWARD_CLAN_LIVENESS = 9,
            /// <summary>
            /// The STD_ variants at 10, 12 and 16 have numbers separate from AWARD_EXP at 4,
            /// AWARD_MONEY at 3 and AWARD_DOOM_POINT at 11, so any switch on this enum treats each
            /// pair as two distinct award types.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="AWARD_STD_EXP", Value=10)]
      AWARD_STD_EXP = 10,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_DOOM_POINT", Value=11)]
      AWARD_DOOM_POINT = 11,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_STD_MONEY", Value=12)]
      AWARD_STD_MONEY = 12,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_CLAN_STAGE_POINT", Value=13)]
      AWARD_CLAN_STAGE_POINT = 13,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_THEW", Value=14)]
      AWARD_THEW = 14,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_HERO_RES", Value=15)]
      AWARD_HERO_RES = 15,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_STD_DOOM_POINT", Value=16)]
      AWARD_STD_DOOM_POINT = 16,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_VIP_CARD", Value=17)]
      AWARD_VIP_CARD = 17,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_LOTTERY", Value=18)]
      AWARD_LOTTERY = 18,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_FLOWER_CHARM", Value=19)]
      AWARD_FLOWER_CHARM = 19,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_SVR_ACTIVE_STD_MONEY", Value=20)]
      AWARD_SVR_ACTIVE_STD_MONEY = 20,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_HERO_NONE_DISCOUNT", Value=21)]
      AWARD_HERO_NONE_DISCOUNT = 21,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_HERO_HAVE", Value=22)]
      AWARD_HERO_HAVE = 22,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_HERO_HAVE_NONE", Value=23)]
      AWARD_HERO_HAVE_NONE = 23,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_GROUP_KEY", Value=24)]
      AWARD_GROUP_KEY = 24,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_GROUP_ACT_POINT", Value=25)]
      AWARD_GROUP_ACT_POINT = 25,
            /// <summary>
            /// AWARD_MONEY_UNLIMITED at 26 is a separate code from AWARD_MONEY at 3, not a flag
            /// combined with it. Values in these enums are single sequential numbers, not bit
            /// masks.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="AWARD_MONEY_UNLIMITED", Value=26)]
      AWARD_MONEY_UNLIMITED = 26,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_DRESS", Value=27)]
      AWARD_DRESS = 27,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_TITLE", Value=28)]
      AWARD_TITLE = 28,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_VIP_POINT", Value=29)]
      AWARD_VIP_POINT = 29,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_OUTLINE", Value=30)]
      AWARD_OUTLINE = 30,
            [global::ProtoBuf.ProtoEnum(Name="AWARD_ACTIVITY_ITEM", Value=31)]
      AWARD_ACTIVITY_ITEM = 31
    }
  
    /// <summary>
    /// CENTER_TIME_TYPE has one real member, CENTER_TIME_MAIL_REFRESH at 1, beside the zero
    /// default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="CENTER_TIME_TYPE")]
    public enum CENTER_TIME_TYPE
    {

            [global::ProtoBuf.ProtoEnum(Name="CENTER_TIME_NONE", Value=0)]
      CENTER_TIME_NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name="CENTER_TIME_MAIL_REFRESH", Value=1)]
      CENTER_TIME_MAIL_REFRESH = 1
    }
  
    /// <summary>
    /// Actions are numbered 1 to 4 after CHAR_ACT_NONE, so 0 means no action.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="CHAR_ACTION_TYPE")]
    public enum CHAR_ACTION_TYPE
    {

            [global::ProtoBuf.ProtoEnum(Name="CHAR_ACT_NONE", Value=0)]
      CHAR_ACT_NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_ACT_CHANGE_SCENE", Value=1)]
      CHAR_ACT_CHANGE_SCENE = 1,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_ACT_CHANGE_NAME", Value=2)]
      CHAR_ACT_CHANGE_NAME = 2,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_ACT_CHANGE_PUSH_SYSTEM", Value=3)]
      CHAR_ACT_CHANGE_PUSH_SYSTEM = 3,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_ACT_UPDATE_CHAR_RECORD", Value=4)]
      CHAR_ACT_UPDATE_CHAR_RECORD = 4
    }
  
    /// <summary>
    /// CHAR_BRIEF_TYPE runs from 0 to 3, with CHAR_BRIEF_NONE as the default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="CHAR_BRIEF_TYPE")]
    public enum CHAR_BRIEF_TYPE
    {

            [global::ProtoBuf.ProtoEnum(Name="CHAR_BRIEF_NONE", Value=0)]
      CHAR_BRIEF_NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_BRIEF_RELATION", Value=1)]
      CHAR_BRIEF_RELATION = 1,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_BRIEF_FRIEND_RANDOM", Value=2)]
      CHAR_BRIEF_FRIEND_RANDOM = 2,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_BRIEF_FRIEND_FIND", Value=3)]
      CHAR_BRIEF_FRIEND_FIND = 3
    }
  
    /// <summary>
    /// CHAR_FLAG_NORMAL is 0, so a character whose flag is absent on the wire, or is never set in a
    /// new object, reads as normal rather than as welfare or test.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="CHAR_FLAG_TYPE")]
    public enum CHAR_FLAG_TYPE
    {

            [global::ProtoBuf.ProtoEnum(Name="CHAR_FLAG_NORMAL", Value=0)]
      CHAR_FLAG_NORMAL = 0,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_FLAG_WELFARE", Value=1)]
      CHAR_FLAG_WELFARE = 1,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_FLAG_TEST", Value=2)]
      CHAR_FLAG_TEST = 2
    }
  
    [global::ProtoBuf.ProtoContract(Name="CHAR_MARK_TYPE")]
    public enum CHAR_MARK_TYPE
    {

            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_NONE", Value=0)]
      CHAR_MARK_NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_CLAN_STAGE_COUNT", Value=1)]
      CHAR_MARK_CLAN_STAGE_COUNT = 1,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_FRIEND_COOP_AWARD", Value=2)]
      CHAR_MARK_FRIEND_COOP_AWARD = 2,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_FRIEND_NUM_COUNT", Value=3)]
      CHAR_MARK_FRIEND_NUM_COUNT = 3,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_CENTER_TIME", Value=4)]
      CHAR_MARK_CENTER_TIME = 4,
            /// <summary>
            /// CHAR_VIP_LOTTERY_COUNT lacks the CHAR_MARK_ prefix the other members use, but it
            /// takes 5 in the same unbroken 0 to 12 sequence.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="CHAR_VIP_LOTTERY_COUNT", Value=5)]
      CHAR_VIP_LOTTERY_COUNT = 5,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_CLAN_BOSS_COUNT", Value=6)]
      CHAR_MARK_CLAN_BOSS_COUNT = 6,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_CLAN_MATCH_REPRESENT_CLAN", Value=7)]
      CHAR_MARK_CLAN_MATCH_REPRESENT_CLAN = 7,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_CLAN_WELFARE_AWARD_COUNT", Value=8)]
      CHAR_MARK_CLAN_WELFARE_AWARD_COUNT = 8,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_CLOSE_BETA_PAY_RETURN", Value=9)]
      CHAR_MARK_CLOSE_BETA_PAY_RETURN = 9,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_GM_MAIL_LIMIT_COUNT", Value=10)]
      CHAR_MARK_GM_MAIL_LIMIT_COUNT = 10,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_CLAN_QUEST", Value=11)]
      CHAR_MARK_CLAN_QUEST = 11,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_MARK_CLAN_QUEST_SCORE", Value=12)]
      CHAR_MARK_CLAN_QUEST_SCORE = 12
    }
  
    /// <summary>
    /// CHAR_OPT_CLOSE_BETA_PAY_RETURN at 7 here and CHAR_MARK_CLOSE_BETA_PAY_RETURN at 9 in
    /// CHAR_MARK_TYPE share a name stem but have different numbers, so a cast by value from one
    /// enum to the other does not map one onto the other.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="CHAR_OPERATE_TYPE")]
    public enum CHAR_OPERATE_TYPE
    {

            [global::ProtoBuf.ProtoEnum(Name="CHAR_OPT_NONE", Value=0)]
      CHAR_OPT_NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_OPT_REMOVE", Value=1)]
      CHAR_OPT_REMOVE = 1,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_OPT_CHANGENAME", Value=2)]
      CHAR_OPT_CHANGENAME = 2,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_OPT_SEND_SYSTEM_MAIL", Value=3)]
      CHAR_OPT_SEND_SYSTEM_MAIL = 3,
            /// <summary>
            /// Numbers overlap across these enums (4 is also CHAR_ACT_UPDATE_CHAR_RECORD and
            /// AWARD_EXP), so the enum type, not the bare number, decides what a value means.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="CHAR_OPT_PUSH_SYSTEM", Value=4)]
      CHAR_OPT_PUSH_SYSTEM = 4,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_OPT_PLAYER_CHANGE_NAME_FREE", Value=5)]
      CHAR_OPT_PLAYER_CHANGE_NAME_FREE = 5,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_OPT_ADD_CLAN_LIVENESS", Value=6)]
      CHAR_OPT_ADD_CLAN_LIVENESS = 6,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_OPT_CLOSE_BETA_PAY_RETURN", Value=7)]
      CHAR_OPT_CLOSE_BETA_PAY_RETURN = 7,
            [global::ProtoBuf.ProtoEnum(Name="CHAR_OPT_INTER_STATUE_WORSHIP", Value=8)]
      CHAR_OPT_INTER_STATUE_WORSHIP = 8
    }
  
}

#pragma warning restore CS1591, CS0612, NotAccessedField.Local

/*
 * Defines the integer codes used for game actions, GM bans and commands, login outcomes, money,
 * orders, properties, protocol versions and push operations. Each enum is marked for protobuf-net
 * so that each member serializes as a fixed wire number. In every enum here, each member's
 * ProtoEnum Value equals its C# value, so the integer seen in code is the integer on the wire. The
 * types share no state and need no call order.
 */
namespace pbproto { 
  /// <summary>
  /// ProtoContract Name sets the enum's name in a schema that protobuf-net exports. It equals the
  /// C# name here, so renaming the C# type alone would leave the schema name unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GAME_ACTION_TYPE")]
  public enum GAME_ACTION_TYPE
  {
          
    /// <summary>
    /// A member with value 0 gives default(GAME_ACTION_TYPE) a name, so a field that was never set
    /// reads as GAME_ACT_NONE instead of an unnamed number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_NONE", Value=0)]
    GAME_ACT_NONE = 0,
            
    /// <summary>
    /// ProtoEnum Value is the number written to the wire, so changing it breaks agreement with any
    /// peer still using the old number. Changing only the C# member name does not. Codes fall into
    /// blocks of a hundred: 101 to 109 here, then 201 to 203, and so on up to 1301. A code's block
    /// is value / 100, for example 107 / 100 = 1.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_RECHARGE", Value=101)]
    GAME_ACT_RECHARGE = 101,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_GM", Value=102)]
    GAME_ACT_GM = 102,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_MAIL", Value=103)]
    GAME_ACT_MAIL = 103,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_ITEM_USE", Value=104)]
    GAME_ACT_ITEM_USE = 104,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_FIRST_AWARD", Value=105)]
    GAME_ACT_FIRST_AWARD = 105,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_GM_OPT", Value=106)]
    GAME_ACT_GM_OPT = 106,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_ITEM_COMPOUND", Value=107)]
    GAME_ACT_ITEM_COMPOUND = 107,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_PHANTOM", Value=108)]
    GAME_ACT_PHANTOM = 108,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_SPRINTEFFECT", Value=109)]
    GAME_ACT_SPRINTEFFECT = 109,
            
    /// <summary>
    /// The second block holds 201 to 203. For example 203 / 100 = 2, the same block as 201 and 202.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_BATTLE_RANK", Value=201)]
    GAME_ACT_BATTLE_RANK = 201,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_BATTLE_RELAX", Value=202)]
    GAME_ACT_BATTLE_RELAX = 202,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_BATTLE_CHICKEN", Value=203)]
    GAME_ACT_BATTLE_CHICKEN = 203,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_HERO_BUY", Value=301)]
    GAME_ACT_HERO_BUY = 301,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_HERO_FASHION", Value=302)]
    GAME_ACT_HERO_FASHION = 302,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_TALENT_LV", Value=401)]
    GAME_ACT_TALENT_LV = 401,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_TALENT_RENAME", Value=402)]
    GAME_ACT_TALENT_RENAME = 402,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_TALENT_PAGE", Value=403)]
    GAME_ACT_TALENT_PAGE = 403,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_BOX_LV1", Value=501)]
    GAME_ACT_BOX_LV1 = 501,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_BOX_LV2", Value=502)]
    GAME_ACT_BOX_LV2 = 502,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_QUEST_REC", Value=601)]
    GAME_ACT_QUEST_REC = 601,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_QUEST_ACT_REC", Value=602)]
    GAME_ACT_QUEST_ACT_REC = 602,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_QUEST_ACTWEEK_REC", Value=603)]
    GAME_ACT_QUEST_ACTWEEK_REC = 603,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_SHOP_BUY", Value=701)]
    GAME_ACT_SHOP_BUY = 701,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_SHOP_REFRESH", Value=702)]
    GAME_ACT_SHOP_REFRESH = 702,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_MAIL_REC", Value=801)]
    GAME_ACT_MAIL_REC = 801,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_MAIL_ONEKEY_REC", Value=802)]
    GAME_ACT_MAIL_ONEKEY_REC = 802,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_SURVEY", Value=901)]
    GAME_ACT_SURVEY = 901,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_SIGN", Value=1001)]
    GAME_ACT_SIGN = 1001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_ACHI_REC", Value=1101)]
    GAME_ACT_ACHI_REC = 1101,
            
    /// <summary>
    /// 1201 and 1202 share block 12 even though their names differ, so a check by block would treat
    /// rank level and season alike.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_RANK_LV", Value=1201)]
    GAME_ACT_RANK_LV = 1201,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_SEASON", Value=1202)]
    GAME_ACT_SEASON = 1202,
            
    /// <summary>
    /// As the last member it has no trailing comma, so adding a member after it needs a comma added
    /// here first.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_ACT_EXCHANGE_QUICK", Value=1301)]
    GAME_ACT_EXCHANGE_QUICK = 1301
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"GATE_RELOGIN_RESULT")]
  public enum GATE_RELOGIN_RESULT
  {
          
    /// <summary>
    /// GRR_UNKNOWN is the zero member, so an unset relogin result reads as unknown rather than as
    /// one of the two named outcomes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GRR_UNKNOWN", Value=0)]
    GRR_UNKNOWN = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GRR_TASK_EXIST", Value=1)]
    GRR_TASK_EXIST = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GRR_DATA_ERR", Value=2)]
    GRR_DATA_ERR = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"GM_BAN_TYPE")]
  public enum GM_BAN_TYPE
  {
          
    [global::ProtoBuf.ProtoEnum(Name=@"GM_BAN_NONE", Value=0)]
    GM_BAN_NONE = 0,
            
    /// <summary>
    /// Bans and their cancels come in pairs, with each odd value a ban and the next even value its
    /// cancel. CHAR is 1 and CHAR_CANCEL is 2, and IP is 9 and IP_CANCEL is 10, so cancel equals
    /// ban + 1 throughout.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GM_BAN_CHAR", Value=1)]
    GM_BAN_CHAR = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_BAN_CHAR_CANCEL", Value=2)]
    GM_BAN_CHAR_CANCEL = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_BAN_CHAT", Value=3)]
    GM_BAN_CHAT = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_BAN_CHAT_CANCEL", Value=4)]
    GM_BAN_CHAT_CANCEL = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_BAN_ACCOUNT", Value=5)]
    GM_BAN_ACCOUNT = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_BAN_ACCOUNT_CANCEL", Value=6)]
    GM_BAN_ACCOUNT_CANCEL = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_BAN_DEVICE", Value=7)]
    GM_BAN_DEVICE = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_BAN_DEVICE_CANCEL", Value=8)]
    GM_BAN_DEVICE_CANCEL = 8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_BAN_IP", Value=9)]
    GM_BAN_IP = 9,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_BAN_IP_CANCEL", Value=10)]
    GM_BAN_IP_CANCEL = 10
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"GM_COMMAND_TYPE")]
  public enum GM_COMMAND_TYPE
  {
          
    /// <summary>
    /// Only two codes exist, so any value other than 0 or 1 is unnamed and Enum.IsDefined returns
    /// false for it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GM_CMD_NONE", Value=0)]
    GM_CMD_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_CMD_DEBUG", Value=1)]
    GM_CMD_DEBUG = 1
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"GM_QUEST_ACTION_TYPE")]
  public enum GM_QUEST_ACTION_TYPE
  {
          
    /// <summary>
    /// GM_QUEST_NONE at 0 is the default, so an unset quest action does not read as complete,
    /// accept or remove.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GM_QUEST_NONE", Value=0)]
    GM_QUEST_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_QUEST_COMPLETE", Value=1)]
    GM_QUEST_COMPLETE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_QUEST_ACCEPT", Value=2)]
    GM_QUEST_ACCEPT = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_QUEST_REMOVE", Value=3)]
    GM_QUEST_REMOVE = 3
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"GM_STORY_ACTION_TYPE")]
  public enum GM_STORY_ACTION_TYPE
  {
          
    /// <summary>
    /// With NONE at 0, only 1 and 2 name actual story steps.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GM_STORY_NONE", Value=0)]
    GM_STORY_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_STORY_BEGIN", Value=1)]
    GM_STORY_BEGIN = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_STORY_END", Value=2)]
    GM_STORY_END = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"GM_TEST_ACCOUNT_TYPE")]
  public enum GM_TEST_ACCOUNT_TYPE
  {
          
    /// <summary>
    /// The levels run 1, 2, 3 in the order declared, with 0 meaning none.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEST_ACCOUNT_TYPE_NONE", Value=0)]
    TEST_ACCOUNT_TYPE_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEST_ACCOUNT_TYPE_BASIC", Value=1)]
    TEST_ACCOUNT_TYPE_BASIC = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEST_ACCOUNT_TYPE_MID", Value=2)]
    TEST_ACCOUNT_TYPE_MID = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEST_ACCOUNT_TYPE_HIGH_LEVEL", Value=3)]
    TEST_ACCOUNT_TYPE_HIGH_LEVEL = 3
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"IMPORTANT_INFO_TYPE")]
  public enum IMPORTANT_INFO_TYPE
  {
          
    /// <summary>
    /// This is the enum's only member, so every value other than 0 is unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"IMPT_INFO_NONE", Value=0)]
    IMPT_INFO_NONE = 0
  }
  
  /// <summary>
  /// LOGIN_RESULT has no member with value 0. default(LOGIN_RESULT) is therefore 0, which matches
  /// no name and equals neither LOGIN_OK nor any other code. A new instance must be assigned before
  /// its value is compared.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"LOGIN_RESULT")]
  public enum LOGIN_RESULT
  {
          
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_OK", Value=1)]
    LOGIN_OK = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"VERSION_FAILED", Value=2)]
    VERSION_FAILED = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOSUCHLOGIN", Value=3)]
    NOSUCHLOGIN = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WRONG_PASS", Value=4)]
    WRONG_PASS = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_FAILE", Value=5)]
    LOGIN_FAILE = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TIME_OUT", Value=6)]
    TIME_OUT = 6
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"LOGIN_TYPE")]
  public enum LOGIN_TYPE
  {
          
    /// <summary>
    /// Like LOGIN_RESULT, LOGIN_TYPE starts at 1, so its C# default of 0 names no login method.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_BY_UID", Value=1)]
    LOGIN_BY_UID = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_BY_ACCT", Value=2)]
    LOGIN_BY_ACCT = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_BY_LORMEVIO", Value=3)]
    LOGIN_BY_LORMEVIO = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_BY_GM", Value=4)]
    LOGIN_BY_GM = 4
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"MONEY_ACTION_TYPE")]
  public enum MONEY_ACTION_TYPE
  {
          
    /// <summary>
    /// Value 0 is the default, and the three exchange codes follow as 1, 2 and 3.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_ACT_NONE", Value=0)]
    MONEY_ACT_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_ACT_EXCHANGE_STONE", Value=1)]
    MONEY_ACT_EXCHANGE_STONE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_ACT_EXCHANGE_GOLD", Value=2)]
    MONEY_ACT_EXCHANGE_GOLD = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_ACT_EXCHANGE_GOLD_BATCH", Value=3)]
    MONEY_ACT_EXCHANGE_GOLD_BATCH = 3
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"MONEY_CHANGE_TYPE")]
  public enum MONEY_CHANGE_TYPE
  {
          
    /// <summary>
    /// GIVE is 1 and TAKE is 2, and 0 is the default for an unset change.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_CHANGE_NONE", Value=0)]
    MONEY_CHANGE_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_CHANGE_GIVE", Value=1)]
    MONEY_CHANGE_GIVE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_CHANGE_TAKE", Value=2)]
    MONEY_CHANGE_TAKE = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"MONEY_TYPE")]
  public enum MONEY_TYPE
  {
          
    /// <summary>
    /// MONEY_NONE at 0 is the default for an unset money type.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_NONE", Value=0)]
    MONEY_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_COIN", Value=1)]
    MONEY_COIN = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_GOLD", Value=2)]
    MONEY_GOLD = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_COUPON", Value=3)]
    MONEY_COUPON = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_EXP", Value=4)]
    MONEY_EXP = 4,
            
    /// <summary>
    /// MONEY_MAX is one past MONEY_EXP. Used as an exclusive upper bound from MONEY_COIN, 1 through
    /// 4, it spans four money types.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_MAX", Value=5)]
    MONEY_MAX = 5
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"MarqueType")]
  public enum MarqueType
  {
          
    /// <summary>
    /// SYS_MSG_TIP holds value 0, so an unset marquee type reads as a tip.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SYS_MSG_TIP", Value=0)]
    SYS_MSG_TIP = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SYS_MSG_IMPORTANT_INFO", Value=1)]
    SYS_MSG_IMPORTANT_INFO = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SYS_MSG_NOTICE", Value=2)]
    SYS_MSG_NOTICE = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SYS_MSG_MARQUEE", Value=3)]
    SYS_MSG_MARQUEE = 3
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ORDER_STATE")]
  public enum ORDER_STATE
  {
          
    /// <summary>
    /// States run 0 to 4 in declaration order. INIT is 0, so a new order's unset state reads as
    /// INIT.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ORDER_STATE_INIT", Value=0)]
    ORDER_STATE_INIT = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ORDER_STATE_CALLBACK", Value=1)]
    ORDER_STATE_CALLBACK = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ORDER_STATE_FAILED", Value=2)]
    ORDER_STATE_FAILED = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ORDER_STATE_OK", Value=3)]
    ORDER_STATE_OK = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ORDER_STATE_EXPIRED", Value=4)]
    ORDER_STATE_EXPIRED = 4
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ORDER_TYPE")]
  public enum ORDER_TYPE
  {
          
    /// <summary>
    /// NORMAL is 0, so an order whose type is never set reads as NORMAL, not WEB.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ORDER_TYPE_NORMAL", Value=0)]
    ORDER_TYPE_NORMAL = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ORDER_TYPE_WEB", Value=1)]
    ORDER_TYPE_WEB = 1
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"PROP_TYPE")]
  public enum PROP_TYPE
  {
          
    /// <summary>
    /// PROP_NONE at 0 is the default, and the lettered members take 1 to 5.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PROP_NONE", Value=0)]
    PROP_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PROP_A", Value=1)]
    PROP_A = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PROP_B", Value=2)]
    PROP_B = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PROP_C", Value=3)]
    PROP_C = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PROP_D", Value=4)]
    PROP_D = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PROP_E", Value=5)]
    PROP_E = 5,
            
    /// <summary>
    /// PROP_MAX is 6, one past PROP_E at 5. Counting from PROP_A at 1 up to but not including
    /// PROP_MAX covers the five lettered members.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PROP_MAX", Value=6)]
    PROP_MAX = 6
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"PROTO_VERSION")]
  public enum PROTO_VERSION
  {
          
    /// <summary>
    /// These are fixed constants, not ordinals, and the enum's default of 0 matches neither of
    /// them. Editing either number changes the value this side serializes for that version.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"AUTH_VER", Value=80)]
    AUTH_VER = 80,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_VER", Value=177)]
    GAME_VER = 177
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"PUSH_OPERATE_TYPE")]
  public enum PUSH_OPERATE_TYPE
  {
          
    /// <summary>
    /// PUSH_OPT_NONE is 0, so an unset push operation is neither add nor delete.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PUSH_OPT_NONE", Value=0)]
    PUSH_OPT_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PUSH_OPT_ADD", Value=1)]
    PUSH_OPT_ADD = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PUSH_OPT_DEL", Value=2)]
    PUSH_OPT_DEL = 2
  }
  
}

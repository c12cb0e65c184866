/*
 * Defines one int-backed enum of numeric codes, each tagged for protobuf-net with a contract name
 * and a value. The members fall into three numbered blocks, each opened and closed by a marker
 * member: CLIENT_BEGIN to CLIENT_END (1000 to 2999), GATESVR_BEGIN to GATESVR_END (3000 to 5999)
 * and SERVER_BEGIN to SERVER_END (6000 to 10000). Inside a block, codes are grouped by hundreds
 * per feature. Many first-block codes have a second-block partner at a fixed offset, such as 1103
 * and 3103. Nothing is computed here; the file only fixes the numbers.
 */
namespace pbproto
{
    /// <summary>
    /// PktType is the contract name protobuf-net uses for this enum. Every member repeats its
    /// number in ProtoEnum(Value=...), and the two numbers agree for each member, so renumbering a
    /// member means changing both. Each member has an explicit value, so the order of declaration
    /// never changes a number. No member has value 0, so default(PktType) is not any named member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PktType")]
    public enum PktType
    {
            
      /// <summary>
      /// Marks the start of the first block. Every member declared before CLIENT_END has a value
      /// strictly between 1000 and 2999, so a range test on these two markers can classify a code
      /// without listing members.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CLIENT_BEGIN", Value=1000)]
      CLIENT_BEGIN = 1000,
            
      /// <summary>
      /// CHECK_VERSION is 1001, and the second block holds VERSION_OK at 3001 and VERSION_FAIL at
      /// 3002, so an offset of 2000 links this code to VERSION_OK.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CHECK_VERSION", Value=1001)]
      CHECK_VERSION = 1001,
            
      /// <summary>
      /// AUTH_LOGIN 1003 lines up the same way with AUTH_LOGIN_OK 3003, and AUTH_LOGIN_FAIL follows
      /// at 3004. Values 1002 and 1004 to 1007 are unused, and no member of this enum claims them,
      /// so gaps inside a block are normal.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"AUTH_LOGIN", Value=1003)]
      AUTH_LOGIN = 1003,
            
      /// <summary>
      /// There is no member named like AUTH_GATE_LOGIN at 3008; that value is AUTH_CHAR_INFO_LIST.
      /// The 2000 offset is a pattern shared by many pairs, not a rule that every member follows.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"AUTH_GATE_LOGIN", Value=1008)]
      AUTH_GATE_LOGIN = 1008,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AUTH_CHAR_CREATE_REQUEST", Value=1011)]
      AUTH_CHAR_CREATE_REQUEST = 1011,
            
      /// <summary>
      /// AUTH_WORLD_ENTER_REQUEST 1012 pairs by offset with AUTH_WORLD_ENTER_OK 3012, and
      /// AUTH_WORLD_ENTER_FAIL takes the next value, 3013.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"AUTH_WORLD_ENTER_REQUEST", Value=1012)]
      AUTH_WORLD_ENTER_REQUEST = 1012,
            
      /// <summary>
      /// CG_GS_AUTH_GATE_LOGOUT at 1031 and GC_AUTH_GATE_RELOGIN_OK at 3031 share their last two
      /// digits but not a name, while the relogin code itself is 1033. Look up a partner by name,
      /// not by adding 2000.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CG_GS_AUTH_GATE_LOGOUT", Value=1031)]
      CG_GS_AUTH_GATE_LOGOUT = 1031,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CG_AUTH_GATE_RELOGIN", Value=1033)]
      CG_AUTH_GATE_RELOGIN = 1033,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SETTING_REQUEST", Value=1035)]
      SETTING_REQUEST = 1035,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CHAR_ACTION_REQUEST", Value=1036)]
      CHAR_ACTION_REQUEST = 1036,
            
      /// <summary>
      /// MONEY_ACTION_REQUEST is 1039, but MONEY_ACTION_RESULT is 3040 and the value 3039 is
      /// MONEY_DATA_NOTIFY, so here the name match sits one past the offset.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"MONEY_ACTION_REQUEST", Value=1039)]
      MONEY_ACTION_REQUEST = 1039,
            
      /// <summary>
      /// HEART_BEAT 1051 and HEART_BEAT_ANSWER 3055 differ by 2004. The 1051 to 1054 run and the
      /// 3051 to 3057 run share a hundred range but do not pair one to one by name.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"HEART_BEAT", Value=1051)]
      HEART_BEAT = 1051,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CLIENT_REPORT", Value=1052)]
      CLIENT_REPORT = 1052,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CLIENT_SYSTEM_INFO_REPORT", Value=1053)]
      CLIENT_SYSTEM_INFO_REPORT = 1053,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GM_COMMAND_REQUEST", Value=1054)]
      GM_COMMAND_REQUEST = 1054,
            
      /// <summary>
      /// From 1101 upward each feature takes its own hundred. This run, 1101 to 1105, mirrors
      /// SGC_TALENTPAGE_RENAME to SGC_TALENT_UNLOAD at 3101 to 3105 one for one, so the free offset
      /// partner of a new 1106 would be 3106.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_TALENTPAGE_RENAME", Value=1101)]
      CGS_TALENTPAGE_RENAME = 1101,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_TALENT_ADDPAGE", Value=1102)]
      CGS_TALENT_ADDPAGE = 1102,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_TALENT_LVUP", Value=1103)]
      CGS_TALENT_LVUP = 1103,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_TALENT_USE", Value=1104)]
      CGS_TALENT_USE = 1104,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_TALENT_UNLOAD", Value=1105)]
      CGS_TALENT_UNLOAD = 1105,
            
      /// <summary>
      /// Item codes 1201 and 1202 mirror SGC_USE_ITEM 3201 and SGC_OPEN_REWARD_BOX 3202.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_USE_ITEM", Value=1201)]
      CGS_USE_ITEM = 1201,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_OPEN_REWARD_BOX", Value=1202)]
      CGS_OPEN_REWARD_BOX = 1202,
            
      /// <summary>
      /// The run 1301 to 1305 mirrors 3301 to 3305 one for one. SGC_NTF_PHANTOM_NEW 3306,
      /// SGC_NTF_SPRINT_EFFECT_NEW 3307, and the entries at 3398 and 3399 have no member in this
      /// block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_HEAD_USE", Value=1301)]
      CGS_HEAD_USE = 1301,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_PHANTOM_BUY", Value=1302)]
      CGS_PHANTOM_BUY = 1302,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_PHANTOM_USE", Value=1303)]
      CGS_PHANTOM_USE = 1303,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_SPRINT_EFFECT_BUY", Value=1304)]
      CGS_SPRINT_EFFECT_BUY = 1304,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_SPRINT_EFFECT_USE", Value=1305)]
      CGS_SPRINT_EFFECT_USE = 1305,
            
      /// <summary>
      /// 1351 to 1353 start a second run inside the 1300 hundred, mirrored by 3351 to 3353, so one
      /// hundred can hold two groups split at the fifty mark.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_SIGN_IN", Value=1351)]
      CGS_SIGN_IN = 1351,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_SURVEY_REC", Value=1352)]
      CGS_SURVEY_REC = 1352,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_SURVEY_STATE", Value=1353)]
      CGS_SURVEY_STATE = 1353,
            
      /// <summary>
      /// 1402 is skipped here while 3402 SGC_ACTVALUE_CHANGE exists. CGS_GETACTVALUE_REWARD 1403
      /// still pairs with SGC_GETACTVALUE_REWARD 3403.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_COMMIT_QUESTDAILY", Value=1401)]
      CGS_COMMIT_QUESTDAILY = 1401,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_GETACTVALUE_REWARD", Value=1403)]
      CGS_GETACTVALUE_REWARD = 1403,
            
      /// <summary>
      /// Achievement codes use the upper half of the 1400 hundred. 1452 is skipped, so its offset
      /// partner SGC_NTF_ACHIEVEMENT_FINISHED 3452 has no counterpart here, and neither does 3450.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_OPEN_ACHIEVEMENT", Value=1451)]
      CGS_OPEN_ACHIEVEMENT = 1451,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_COMMIT_ACHIEVEMENT", Value=1453)]
      CGS_COMMIT_ACHIEVEMENT = 1453,
            
      /// <summary>
      /// Hero codes 1501 to 1503 mirror 3501 to 3503, while 3504 and 3505 exist only in the second
      /// block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_HERO_BUY", Value=1501)]
      CGS_HERO_BUY = 1501,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_HERO_FASHION_BUY", Value=1502)]
      CGS_HERO_FASHION_BUY = 1502,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_HERO_FASHION_USE", Value=1503)]
      CGS_HERO_FASHION_USE = 1503,
            
      /// <summary>
      /// CGS_SHOP_BUY 1601 pairs with SGC_SHOP_BUY 3601, while SGC_NTF_LOAD_SHOP_INFO sits far away
      /// at 5907.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_SHOP_BUY", Value=1601)]
      CGS_SHOP_BUY = 1601,
            
      /// <summary>
      /// 1701 pairs with SGC_PAY_ORDER_REQUEST 3701, and SGC_PAY_ORDER_OK follows at 3702. The
      /// third block holds PS_PAY_ORDER_VERIFY 6301 and SP_PAY_ORDER_VERIFY 6302 under the same
      /// words.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_PAY_ORDER_REQUEST", Value=1701)]
      CGS_PAY_ORDER_REQUEST = 1701,
            
      /// <summary>
      /// Mail codes 1801 and 1803 to 1806 mirror 3801 and 3803 to 3806. 1802 is left free, while
      /// 3802 is SGC_NTF_MAIL_NEW_REMIND.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_OPEN_MAIL_LIST", Value=1801)]
      CGS_OPEN_MAIL_LIST = 1801,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_MAIL_READ", Value=1803)]
      CGS_MAIL_READ = 1803,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_MAIL_PICKUP_ITEM", Value=1804)]
      CGS_MAIL_PICKUP_ITEM = 1804,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_MAIL_REMOVE", Value=1805)]
      CGS_MAIL_REMOVE = 1805,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_MAIL_ONEKEY_REC", Value=1806)]
      CGS_MAIL_ONEKEY_REC = 1806,
            
      /// <summary>
      /// From the team codes on, the offset to the second-block partner is 3000 instead of 2000:
      /// 2801 pairs with 5801, and 2802 with 5802.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_TEAM_INVITE", Value=2801)]
      CGS_TEAM_INVITE = 2801,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_TEAM_INVITE_PROCESS", Value=2802)]
      CGS_TEAM_INVITE_PROCESS = 2802,
            
      /// <summary>
      /// 2811 and 2813 pair with 5811 and 5813, and SGC_NTF_MATCH_RESULT takes 5812, whose
      /// first-block value 2812 stays empty.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_MATCH_BATTLE", Value=2811)]
      CGS_MATCH_BATTLE = 2811,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_MATCH_CANCEL", Value=2813)]
      CGS_MATCH_CANCEL = 2813,
            
      /// <summary>
      /// Declared ahead of 2821 to 2823 although its value is higher. Because the value is
      /// explicit, this order changes no number, and the code pairs with SGC_GET_RANKLV_REWARD 5841
      /// at the 3000 offset.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_GET_RANKLV_REWARD", Value=2841)]
      CGS_GET_RANKLV_REWARD = 2841,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_BATTLE_SELECT_HERO", Value=2821)]
      CGS_BATTLE_SELECT_HERO = 2821,
            
      /// <summary>
      /// CGS_BATTLE_ENTER 2822 pairs with SGC_BATTLE_ENTER 5822. SGC_NTF_BATTLE_ENTER takes 5823,
      /// so the reconnection code 2823 has no same-named partner at its offset.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_BATTLE_ENTER", Value=2822)]
      CGS_BATTLE_ENTER = 2822,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CGS_BATTLE_RECONNECTION", Value=2823)]
      CGS_BATTLE_RECONNECTION = 2823,
            
      /// <summary>
      /// Closes the first block. Its value, 2999, is above every member before it, and the values
      /// from 2824 to 2998 are unused.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CLIENT_END", Value=2999)]
      CLIENT_END = 2999,
            
      /// <summary>
      /// Opens the second block at 3000, one above CLIENT_END, so the first two blocks are adjacent
      /// with no value between them.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"GATESVR_BEGIN", Value=3000)]
      GATESVR_BEGIN = 3000,
            
      [global::ProtoBuf.ProtoEnum(Name=@"VERSION_OK", Value=3001)]
      VERSION_OK = 3001,
            
      [global::ProtoBuf.ProtoEnum(Name=@"VERSION_FAIL", Value=3002)]
      VERSION_FAIL = 3002,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AUTH_LOGIN_OK", Value=3003)]
      AUTH_LOGIN_OK = 3003,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AUTH_LOGIN_FAIL", Value=3004)]
      AUTH_LOGIN_FAIL = 3004,
            
      /// <summary>
      /// 3005 and 3006 are unused, and AUTH_SERVER_LIST 3007 has no first-block code at 1007.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"AUTH_SERVER_LIST", Value=3007)]
      AUTH_SERVER_LIST = 3007,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AUTH_CHAR_INFO_LIST", Value=3008)]
      AUTH_CHAR_INFO_LIST = 3008,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AUTH_WORLD_ENTER_OK", Value=3012)]
      AUTH_WORLD_ENTER_OK = 3012,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AUTH_WORLD_ENTER_FAIL", Value=3013)]
      AUTH_WORLD_ENTER_FAIL = 3013,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GC_AUTH_GATE_RELOGIN_OK", Value=3031)]
      GC_AUTH_GATE_RELOGIN_OK = 3031,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GC_AUTH_GATE_RELOGIN_FAIL", Value=3032)]
      GC_AUTH_GATE_RELOGIN_FAIL = 3032,
            
      /// <summary>
      /// LC_GC_AUTH_LOGIN_REPLACE 3033 shares its last two digits with CG_AUTH_GATE_RELOGIN 1033
      /// but not its name.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"LC_GC_AUTH_LOGIN_REPLACE", Value=3033)]
      LC_GC_AUTH_LOGIN_REPLACE = 3033,
            
      /// <summary>
      /// 3034 to 3040 form one consecutive run. 3035 and 3036 sit exactly 2000 above
      /// SETTING_REQUEST and CHAR_ACTION_REQUEST.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CHAR_DATA_NOTIFY", Value=3034)]
      CHAR_DATA_NOTIFY = 3034,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SETTING_DATA_NOTIFY", Value=3035)]
      SETTING_DATA_NOTIFY = 3035,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CHAR_MOVE_NOTIFY", Value=3036)]
      CHAR_MOVE_NOTIFY = 3036,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CHAR_GAME_NOTIFY", Value=3037)]
      CHAR_GAME_NOTIFY = 3037,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CHAR_BRIEF_NOTIFY", Value=3038)]
      CHAR_BRIEF_NOTIFY = 3038,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MONEY_DATA_NOTIFY", Value=3039)]
      MONEY_DATA_NOTIFY = 3039,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MONEY_ACTION_RESULT", Value=3040)]
      MONEY_ACTION_RESULT = 3040,
            
      /// <summary>
      /// ADMIN_LOGIN_RESULT 3051 matches by name ADMIN_LOGIN 6103 in the third block, not a
      /// first-block code, and REMOTE_COMMAND_RESULT 3052 likewise echoes RUN_REMOTE_COMMAND 6104.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ADMIN_LOGIN_RESULT", Value=3051)]
      ADMIN_LOGIN_RESULT = 3051,
            
      [global::ProtoBuf.ProtoEnum(Name=@"REMOTE_COMMAND_RESULT", Value=3052)]
      REMOTE_COMMAND_RESULT = 3052,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_TIP", Value=3053)]
      SYSTEM_TIP = 3053,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SERVER_CONFIG_NOTIFY", Value=3054)]
      SERVER_CONFIG_NOTIFY = 3054,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HEART_BEAT_ANSWER", Value=3055)]
      HEART_BEAT_ANSWER = 3055,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SERVER_OPERATE_NOTIFY", Value=3056)]
      SERVER_OPERATE_NOTIFY = 3056,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_MARQUEE", Value=3057)]
      SGC_NTF_MARQUEE = 3057,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_TALENTPAGE_RENAME", Value=3101)]
      SGC_TALENTPAGE_RENAME = 3101,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_TALENT_ADDPAGE", Value=3102)]
      SGC_TALENT_ADDPAGE = 3102,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_TALENT_LVUP", Value=3103)]
      SGC_TALENT_LVUP = 3103,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_TALENT_USE", Value=3104)]
      SGC_TALENT_USE = 3104,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_TALENT_UNLOAD", Value=3105)]
      SGC_TALENT_UNLOAD = 3105,
            
      /// <summary>
      /// Codes ending in 98 or 99 sit at the top of a feature hundred, here 3199 and later 3299,
      /// 3398 and 3399. None of them has a first-block partner at its offset.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_TALENT_ADD", Value=3199)]
      SGC_NTF_TALENT_ADD = 3199,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_USE_ITEM", Value=3201)]
      SGC_USE_ITEM = 3201,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_OPEN_REWARD_BOX", Value=3202)]
      SGC_OPEN_REWARD_BOX = 3202,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_BAG_UPDATE", Value=3299)]
      SGC_BAG_UPDATE = 3299,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_HEAD_USE", Value=3301)]
      SGC_HEAD_USE = 3301,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_PHANTOM_BUY", Value=3302)]
      SGC_PHANTOM_BUY = 3302,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_PHANTOM_USE", Value=3303)]
      SGC_PHANTOM_USE = 3303,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_SPRINT_EFFECT_BUY", Value=3304)]
      SGC_SPRINT_EFFECT_BUY = 3304,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_SPRINT_EFFECT_USE", Value=3305)]
      SGC_SPRINT_EFFECT_USE = 3305,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_PHANTOM_NEW", Value=3306)]
      SGC_NTF_PHANTOM_NEW = 3306,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_SPRINT_EFFECT_NEW", Value=3307)]
      SGC_NTF_SPRINT_EFFECT_NEW = 3307,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_SIGN_IN", Value=3351)]
      SGC_SIGN_IN = 3351,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_SURVEY_REC", Value=3352)]
      SGC_SURVEY_REC = 3352,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_SURVEY_STATE", Value=3353)]
      SGC_SURVEY_STATE = 3353,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_UPDATE_EXP_LV", Value=3398)]
      SGC_NTF_UPDATE_EXP_LV = 3398,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_HEAD_ADD", Value=3399)]
      SGC_NTF_HEAD_ADD = 3399,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_COMMIT_QUESTDAILY", Value=3401)]
      SGC_COMMIT_QUESTDAILY = 3401,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_ACTVALUE_CHANGE", Value=3402)]
      SGC_ACTVALUE_CHANGE = 3402,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_GETACTVALUE_REWARD", Value=3403)]
      SGC_GETACTVALUE_REWARD = 3403,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_ACHIEVEMENT_REWARD", Value=3450)]
      SGC_ACHIEVEMENT_REWARD = 3450,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_ACHIEVEMENT_INFO", Value=3451)]
      SGC_ACHIEVEMENT_INFO = 3451,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_ACHIEVEMENT_FINISHED", Value=3452)]
      SGC_NTF_ACHIEVEMENT_FINISHED = 3452,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_COMMIT_ACHIEVEMENT", Value=3453)]
      SGC_COMMIT_ACHIEVEMENT = 3453,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_HERO_BUY", Value=3501)]
      SGC_HERO_BUY = 3501,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_HERO_FASHION_BUY", Value=3502)]
      SGC_HERO_FASHION_BUY = 3502,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_HERO_FASHION_USE", Value=3503)]
      SGC_HERO_FASHION_USE = 3503,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_HERO_NEW", Value=3504)]
      SGC_NTF_HERO_NEW = 3504,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_FASHION_NEW", Value=3505)]
      SGC_NTF_FASHION_NEW = 3505,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_SHOP_BUY", Value=3601)]
      SGC_SHOP_BUY = 3601,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_PAY_ORDER_REQUEST", Value=3701)]
      SGC_PAY_ORDER_REQUEST = 3701,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_PAY_ORDER_OK", Value=3702)]
      SGC_PAY_ORDER_OK = 3702,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_OPEN_MAIL_LIST", Value=3801)]
      SGC_OPEN_MAIL_LIST = 3801,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_MAIL_NEW_REMIND", Value=3802)]
      SGC_NTF_MAIL_NEW_REMIND = 3802,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_MAIL_READ", Value=3803)]
      SGC_MAIL_READ = 3803,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_MAIL_PICKUP_ITEM", Value=3804)]
      SGC_MAIL_PICKUP_ITEM = 3804,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_MAIL_REMOVE", Value=3805)]
      SGC_MAIL_REMOVE = 3805,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_MAIL_ONEKEY_REC", Value=3806)]
      SGC_MAIL_ONEKEY_REC = 3806,
            
      /// <summary>
      /// Like the team codes from 2801, the second-block team, match and battle codes start at
      /// 5801, 3000 above their first-block partners.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_TEAM_INVITE", Value=5801)]
      SGC_NTF_TEAM_INVITE = 5801,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_TEAM_INVITE_PROCESS", Value=5802)]
      SGC_TEAM_INVITE_PROCESS = 5802,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_TEAM_INFO", Value=5803)]
      SGC_NTF_TEAM_INFO = 5803,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_MATCH_BATTLE", Value=5811)]
      SGC_NTF_MATCH_BATTLE = 5811,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_MATCH_RESULT", Value=5812)]
      SGC_NTF_MATCH_RESULT = 5812,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_MATCH_CANCEL", Value=5813)]
      SGC_NTF_MATCH_CANCEL = 5813,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_BATTLE_SELECT_HERO", Value=5821)]
      SGC_NTF_BATTLE_SELECT_HERO = 5821,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_BATTLE_ENTER", Value=5822)]
      SGC_BATTLE_ENTER = 5822,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_BATTLE_ENTER", Value=5823)]
      SGC_NTF_BATTLE_ENTER = 5823,
            
      /// <summary>
      /// SGC_NTF_BATTLE_END 5824 shares its trailing words with BS_NTF_BATTLE_END 8803 in the third
      /// block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_BATTLE_END", Value=5824)]
      SGC_NTF_BATTLE_END = 5824,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_GET_RANKLV_REWARD", Value=5841)]
      SGC_GET_RANKLV_REWARD = 5841,
            
      /// <summary>
      /// SGC_NTF_SEASON_END 5842 has no first-block partner, because 2842 is unused.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_SEASON_END", Value=5842)]
      SGC_NTF_SEASON_END = 5842,
            
      /// <summary>
      /// The run 5901 to 5907 is numbered in sequence and has no first-block partners, since the
      /// first block ends at 2823.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_LOAD_HERO_INFO", Value=5901)]
      SGC_LOAD_HERO_INFO = 5901,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_LOAD_TALENT_INFO", Value=5902)]
      SGC_LOAD_TALENT_INFO = 5902,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_LOAD_ITEM_INFO", Value=5903)]
      SGC_LOAD_ITEM_INFO = 5903,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_QUESTDAILY_INFO", Value=5904)]
      SGC_QUESTDAILY_INFO = 5904,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_LOAD_BATTLE_OVERVIEW", Value=5905)]
      SGC_LOAD_BATTLE_OVERVIEW = 5905,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_LOAD_COMPETE_BASE", Value=5906)]
      SGC_LOAD_COMPETE_BASE = 5906,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_NTF_LOAD_SHOP_INFO", Value=5907)]
      SGC_NTF_LOAD_SHOP_INFO = 5907,
            
      /// <summary>
      /// Placed at 5998, just under GATESVR_END, so the 5900 run can grow through 5908 to 5997
      /// without moving this member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SGC_LOAD_OK", Value=5998)]
      SGC_LOAD_OK = 5998,
            
      /// <summary>
      /// Closes the second block. SERVER_BEGIN follows directly at 6000, so the three blocks cover
      /// 1000 to 10000 with no value between markers.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"GATESVR_END", Value=5999)]
      GATESVR_END = 5999,
            
      /// <summary>
      /// Opens the third block. Here, codes one value apart often swap the two prefix letters, as
      /// at 6003 and 6004 or at 8801 and 8802.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SERVER_BEGIN", Value=6000)]
      SERVER_BEGIN = 6000,
            
      /// <summary>
      /// LG_AUTH_SESSION_CHECK 6003 and GL_AUTH_SESSION_CHECK_OK 6004 differ by one with the prefix
      /// letters swapped, and 6008 and 6009 repeat that shape.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"LG_AUTH_SESSION_CHECK", Value=6003)]
      LG_AUTH_SESSION_CHECK = 6003,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GL_AUTH_SESSION_CHECK_OK", Value=6004)]
      GL_AUTH_SESSION_CHECK_OK = 6004,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GL_AUTH_SESSION_START", Value=6008)]
      GL_AUTH_SESSION_START = 6008,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LG_AUTH_SESSION_CONFIRM", Value=6009)]
      LG_AUTH_SESSION_CONFIRM = 6009,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LG_AUTH_GATE_CLIENT_CHECK", Value=6010)]
      LG_AUTH_GATE_CLIENT_CHECK = 6010,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GS_AUTH_WORLD_ENTER_CONFIRM", Value=6013)]
      GS_AUTH_WORLD_ENTER_CONFIRM = 6013,
            
      /// <summary>
      /// GS_AUTH_GATE_CLIENT_LOST 6031 and GS_AUTH_GATE_CLIENT_LOST_NOW 6032 share their last two
      /// digits with 1031, 3031 and 3032, but not their names.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"GS_AUTH_GATE_CLIENT_LOST", Value=6031)]
      GS_AUTH_GATE_CLIENT_LOST = 6031,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GS_AUTH_GATE_CLIENT_LOST_NOW", Value=6032)]
      GS_AUTH_GATE_CLIENT_LOST_NOW = 6032,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ST_AUTH_CENTER_LOGOUT", Value=6033)]
      ST_AUTH_CENTER_LOGOUT = 6033,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AUTH_SYNC_PLAYER_REQUEST", Value=6034)]
      AUTH_SYNC_PLAYER_REQUEST = 6034,
            
      /// <summary>
      /// 6051 to 6058 form one run and 6100 to 6105 another. Of these, only ADMIN_LOGIN 6103 and
      /// RUN_REMOTE_COMMAND 6104 echo second-block names, at 3051 and 3052.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"MULTICAST_PACKET", Value=6051)]
      MULTICAST_PACKET = 6051,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CLUSTER_PACKET", Value=6052)]
      CLUSTER_PACKET = 6052,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SERVER_PROFILE", Value=6053)]
      SERVER_PROFILE = 6053,
            
      [global::ProtoBuf.ProtoEnum(Name=@"REGION_SERVER_SYNC", Value=6054)]
      REGION_SERVER_SYNC = 6054,
            
      [global::ProtoBuf.ProtoEnum(Name=@"REGION_CHAR_SYNC", Value=6055)]
      REGION_CHAR_SYNC = 6055,
            
      [global::ProtoBuf.ProtoEnum(Name=@"REGION_CHAR_REMOVE", Value=6056)]
      REGION_CHAR_REMOVE = 6056,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SERVER_ONLINE_SYNC", Value=6057)]
      SERVER_ONLINE_SYNC = 6057,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PS_SYSTEM_NOTICE", Value=6058)]
      PS_SYSTEM_NOTICE = 6058,
            
      /// <summary>
      /// ADMIN_REGISTER 6100 and ADMIN_REGISTER_RESULT 6101 sit one apart, with the result code
      /// directly after.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ADMIN_REGISTER", Value=6100)]
      ADMIN_REGISTER = 6100,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ADMIN_REGISTER_RESULT", Value=6101)]
      ADMIN_REGISTER_RESULT = 6101,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NOTIFY_ADMIN_START_OK", Value=6102)]
      NOTIFY_ADMIN_START_OK = 6102,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ADMIN_LOGIN", Value=6103)]
      ADMIN_LOGIN = 6103,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RUN_REMOTE_COMMAND", Value=6104)]
      RUN_REMOTE_COMMAND = 6104,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SERVER_WARNING_REPORT", Value=6105)]
      SERVER_WARNING_REPORT = 6105,
            
      /// <summary>
      /// 6230 to 6234 form one run. CHAR_DATA_SYNC 6231 and CHAR_DATA_NOTIFY 3034 share words but
      /// no numeric offset.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SERVER_SYNC_REQUEST", Value=6230)]
      SERVER_SYNC_REQUEST = 6230,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CHAR_DATA_SYNC", Value=6231)]
      CHAR_DATA_SYNC = 6231,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CHAR_ENTER_SYNC", Value=6232)]
      CHAR_ENTER_SYNC = 6232,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CHAR_EXTRA_NOTIFY", Value=6233)]
      CHAR_EXTRA_NOTIFY = 6233,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CHAR_OPERATE", Value=6234)]
      CHAR_OPERATE = 6234,
            
      /// <summary>
      /// PS_PAY_ORDER_VERIFY 6301 and SP_PAY_ORDER_VERIFY 6302 again swap prefix letters one value
      /// apart, and PS_MAIL_SYSTEM 6303 follows with no twin.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PS_PAY_ORDER_VERIFY", Value=6301)]
      PS_PAY_ORDER_VERIFY = 6301,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SP_PAY_ORDER_VERIFY", Value=6302)]
      SP_PAY_ORDER_VERIFY = 6302,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PS_MAIL_SYSTEM", Value=6303)]
      PS_MAIL_SYSTEM = 6303,
            
      /// <summary>
      /// 8801 to 8809 form one run in which SB_ and BS_ codes share names one value apart. The
      /// exceptions are BS_NTF_BATTLE_END 8803, BS_NTF_CHICKEN_END 8806 and SB_AUTH_LOGOUT 8807,
      /// which have no twin.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SB_BATTLE_ENTER", Value=8801)]
      SB_BATTLE_ENTER = 8801,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BS_BATTLE_ENTER", Value=8802)]
      BS_BATTLE_ENTER = 8802,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BS_NTF_BATTLE_END", Value=8803)]
      BS_NTF_BATTLE_END = 8803,
            
      /// <summary>
      /// Here the order is reversed: BS_HEART_BEAT 8804 comes before SB_HEART_BEAT 8805, so which
      /// prefix takes the lower value is not fixed.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"BS_HEART_BEAT", Value=8804)]
      BS_HEART_BEAT = 8804,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SB_HEART_BEAT", Value=8805)]
      SB_HEART_BEAT = 8805,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BS_NTF_CHICKEN_END", Value=8806)]
      BS_NTF_CHICKEN_END = 8806,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SB_AUTH_LOGOUT", Value=8807)]
      SB_AUTH_LOGOUT = 8807,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SB_BATTLE_RECONNECTION", Value=8808)]
      SB_BATTLE_RECONNECTION = 8808,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BS_BATTLE_RECONNECTION", Value=8809)]
      BS_BATTLE_RECONNECTION = 8809,
            
      /// <summary>
      /// 9000 to 9030 group by tens rather than hundreds: 9000, then 9010 and 9011, then 9020 and
      /// 9021, then 9030.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"COMMON_LOG", Value=9000)]
      COMMON_LOG = 9000,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GM_OPERATE", Value=9010)]
      GM_OPERATE = 9010,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_GM_OPERATE", Value=9011)]
      SYSTEM_GM_OPERATE = 9011,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PUSH_OPERATE", Value=9020)]
      PUSH_OPERATE = 9020,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PUSH_OPERATE_SYSTEM", Value=9021)]
      PUSH_OPERATE_SYSTEM = 9021,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ZONE_OPERATE", Value=9030)]
      ZONE_OPERATE = 9030,
            
      /// <summary>
      /// Closes the third block at 10000, unlike the earlier end markers at 2999 and 5999. It is
      /// the last member and has no trailing comma, so a member added after it needs one, and any
      /// value above 10000 falls outside the marked range.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"SERVER_END", Value=10000)]
      SERVER_END = 10000
    }
}

/*
 * Declares the protobuf-net enum contracts used by message types in namespace pbproto. They cover
 * achievements, battle and match modes, mail, fees, first-use kinds, game actions, GM tools,
 * login, money, marquee messages and orders. Each enum carries [ProtoContract], and each member
 * carries [ProtoEnum] whose Name and Value repeat the C# identifier and constant, so schema names
 * and wire integers agree with the code. protobuf-net writes an enum field as its integer value,
 * so peers must share the numbers; member order and names do not travel. Most enums start at 0,
 * but EBattleState, LOGIN_RESULT and LOGIN_TYPE start at 1 and have no member equal to default(T).
 */
using ProtoBuf;

namespace pbproto
{
    #region Achievement

    /// <summary>
    /// Three states, 0 to 2. An achievement field that was never set reads as 0, which is both the
    /// C# default and AchievementDoing, so unset and "doing" look the same to readers of this
    /// value.
    /// </summary>
    [ProtoContract(Name = "EAchievementStatus")]
    public enum EAchievementStatus
    {
        [ProtoEnum(Name = "AchievementDoing", Value = 0)]
        AchievementDoing = 0,

        [ProtoEnum(Name = "AchievementCompleted", Value = 1)]
        AchievementCompleted = 1,

        [ProtoEnum(Name = "AchievementFinished", Value = 2)]
        AchievementFinished = 2,
    }

    #endregion

    #region Battle

    /// <summary>
    /// Numbering starts at 1, so default(EBattleState) is 0, which matches no member:
    /// Enum.IsDefined returns false for it and ToString() gives "0". A switch over this enum
    /// therefore sees a value outside 1 to 4 whenever the field was never assigned.
    /// </summary>
    [ProtoContract(Name = "EBattleState")]
    public enum EBattleState
    {
        [ProtoEnum(Name = "BattleStateNormal", Value = 1)]
        BattleStateNormal = 1,

        [ProtoEnum(Name = "BattleStateMatch", Value = 2)]
        BattleStateMatch = 2,

        [ProtoEnum(Name = "BattleStateSelect", Value = 3)]
        BattleStateSelect = 3,

        [ProtoEnum(Name = "BattleStateFight", Value = 4)]
        BattleStateFight = 4,
    }

    #endregion

    /// <summary>
    /// Values 0 to 2, with EMailTypePerson as the zero value, so a mail whose type was never set is
    /// treated as EMailTypePerson.
    /// </summary>
    [ProtoContract(Name = "EMailType")]
    public enum EMailType
    {
        [ProtoEnum(Name = "EMailTypePerson", Value = 0)]
        EMailTypePerson = 0,

        [ProtoEnum(Name = "EMailTypeAll", Value = 1)]
        EMailTypeAll = 1,

        [ProtoEnum(Name = "EMailTypeCreate", Value = 2)]
        EMailTypeCreate = 2,
    }

    #region EMatchType

    /// <summary>
    /// Single modes use 1 to 3 and group modes use 11 to 13, and each group mode is its single
    /// counterpart plus 10. For example, MatchSingleRank 2 + 10 = MatchGroupRank 12, and
    /// MatchSingleChicken 3 + 10 = MatchGroupChicken 13. MatchTotal takes 0 and is the default.
    /// </summary>
    [ProtoContract(Name = "EMatchType")]
    public enum EMatchType
    {
        [ProtoEnum(Name = "MatchTotal", Value = 0)]
        MatchTotal = 0,

        [ProtoEnum(Name = "MatchSingleRelax", Value = 1)]
        MatchSingleRelax = 1,

        [ProtoEnum(Name = "MatchSingleRank", Value = 2)]
        MatchSingleRank = 2,

        [ProtoEnum(Name = "MatchSingleChicken", Value = 3)]
        MatchSingleChicken = 3,

        /// <summary>
        /// Value 10 lies above every single mode and below every group mode. Among the members
        /// shown, a test such as value &gt; MatchGroupBegin selects exactly 11, 12 and 13.
        /// </summary>
        [ProtoEnum(Name = "MatchGroupBegin", Value = 10)]
        MatchGroupBegin = 10,

        [ProtoEnum(Name = "MatchGroupRelax", Value = 11)]
        MatchGroupRelax = 11,

        [ProtoEnum(Name = "MatchGroupRank", Value = 12)]
        MatchGroupRank = 12,

        [ProtoEnum(Name = "MatchGroupChicken", Value = 13)]
        MatchGroupChicken = 13,
    }

    #endregion

    #region EQuestDailyStatus

    /// <summary>
    /// Four contiguous states, 0 to 3. Doing is the zero value, so a daily quest entry with no
    /// status set reads as Doing.
    /// </summary>
    [ProtoContract(Name = "EQuestDailyStatus")]
    public enum EQuestDailyStatus
    {
        [ProtoEnum(Name = "Doing", Value = 0)]
        Doing = 0,

        [ProtoEnum(Name = "Completed", Value = 1)]
        Completed = 1,

        [ProtoEnum(Name = "Rewarded", Value = 2)]
        Rewarded = 2,

        [ProtoEnum(Name = "Discontented", Value = 3)]
        Discontented = 3,
    }

    #endregion

    #region FEE_TYPE

    /// <summary>
    /// Numbered from FEE_NONE = 0 upward, but no member uses 12 or 13. From FEE_CLAN_HERO_HIRE
    /// onward, a member's value is its declaration index plus two: FEE_CLAN_HERO_HIRE is the
    /// thirteenth member (index 12) but has value 14. Anything that maps positions from
    /// Enum.GetValues back to numbers must therefore use the values, not the indices.
    /// </summary>
    [ProtoContract(Name = "FEE_TYPE")]
    public enum FEE_TYPE
    {
        [ProtoEnum(Name = "FEE_NONE", Value = 0)]
        FEE_NONE = 0,

        [ProtoEnum(Name = "FEE_SUMMON_NORMAL_BUY", Value = 1)]
        FEE_SUMMON_NORMAL_BUY = 1,

        [ProtoEnum(Name = "FEE_SUMMON_ADVANCED_BUY", Value = 2)]
        FEE_SUMMON_ADVANCED_BUY = 2,

        [ProtoEnum(Name = "FEE_SIGN_IN_VIP", Value = 3)]
        FEE_SIGN_IN_VIP = 3,

        [ProtoEnum(Name = "FEE_THEW_BUY", Value = 4)]
        FEE_THEW_BUY = 4,

        [ProtoEnum(Name = "FEE_PVP_BUY", Value = 5)]
        FEE_PVP_BUY = 5,

        [ProtoEnum(Name = "FEE_RANDOM_BOX_EXP", Value = 6)]
        FEE_RANDOM_BOX_EXP = 6,

        [ProtoEnum(Name = "FEE_HERO_PRESENT_RESET", Value = 7)]
        FEE_HERO_PRESENT_RESET = 7,

        [ProtoEnum(Name = "FEE_CLAN_GUARD_SPELL_USE", Value = 8)]
        FEE_CLAN_GUARD_SPELL_USE = 8,

        [ProtoEnum(Name = "FEE_CLAN_GUARD_SPELL_UPGRADE", Value = 9)]
        FEE_CLAN_GUARD_SPELL_UPGRADE = 9,

        [ProtoEnum(Name = "FEE_SPEC_SPELL_UPGRADE", Value = 10)]
        FEE_SPEC_SPELL_UPGRADE = 10,

        [ProtoEnum(Name = "FEE_CLAN_BOSS_INSPIRE_STONE", Value = 11)]
        FEE_CLAN_BOSS_INSPIRE_STONE = 11,

        /// <summary>
        /// First member after the unused values 12 and 13. Numbering is contiguous again from here
        /// up to FEE_ADVENTURE_STEP_BUY = 44.
        /// </summary>
        [ProtoEnum(Name = "FEE_CLAN_HERO_HIRE", Value = 14)]
        FEE_CLAN_HERO_HIRE = 14,

        [ProtoEnum(Name = "FEE_WORLD_BOSS_INSPIRE_STONE", Value = 15)]
        FEE_WORLD_BOSS_INSPIRE_STONE = 15,

        [ProtoEnum(Name = "FEE_HERO_RANDOM_CHALLENGE_RESET", Value = 16)]
        FEE_HERO_RANDOM_CHALLENGE_RESET = 16,

        [ProtoEnum(Name = "FEE_CLAN_GUARD_WORSHIP", Value = 17)]
        FEE_CLAN_GUARD_WORSHIP = 17,

        [ProtoEnum(Name = "FEE_TEAM_AWARD_BUY", Value = 18)]
        FEE_TEAM_AWARD_BUY = 18,

        [ProtoEnum(Name = "FEE_SHOP_REFRESH", Value = 19)]
        FEE_SHOP_REFRESH = 19,

        [ProtoEnum(Name = "FEE_SUMMON_DISCOUNT", Value = 20)]
        FEE_SUMMON_DISCOUNT = 20,

        [ProtoEnum(Name = "FEE_WONDERLAND_BATTLE_COUNT", Value = 21)]
        FEE_WONDERLAND_BATTLE_COUNT = 21,

        [ProtoEnum(Name = "FEE_ELITE_ENTER_COUNT", Value = 22)]
        FEE_ELITE_ENTER_COUNT = 22,

        [ProtoEnum(Name = "FEE_GROUP_WHEEL_COUNT", Value = 23)]
        FEE_GROUP_WHEEL_COUNT = 23,

        [ProtoEnum(Name = "FEE_GROUP_ACT_POINT_BUY", Value = 24)]
        FEE_GROUP_ACT_POINT_BUY = 24,

        [ProtoEnum(Name = "FEE_PALACE_PAY", Value = 25)]
        FEE_PALACE_PAY = 25,

        [ProtoEnum(Name = "FEE_NORMAL_SUMMON_DISCOUNT", Value = 26)]
        FEE_NORMAL_SUMMON_DISCOUNT = 26,

        [ProtoEnum(Name = "FEE_PVP_GROUP_BUY", Value = 27)]
        FEE_PVP_GROUP_BUY = 27,

        [ProtoEnum(Name = "FEE_SAFARI_PAY", Value = 28)]
        FEE_SAFARI_PAY = 28,

        [ProtoEnum(Name = "FEE_CHANGE_NAME_PLAYER_COST", Value = 29)]
        FEE_CHANGE_NAME_PLAYER_COST = 29,

        [ProtoEnum(Name = "FEE_GROUP_KEY_BUY", Value = 30)]
        FEE_GROUP_KEY_BUY = 30,

        [ProtoEnum(Name = "FEE_SOUL_HUNTING", Value = 31)]
        FEE_SOUL_HUNTING = 31,

        [ProtoEnum(Name = "FEE_SPEAKER_BUY", Value = 32)]
        FEE_SPEAKER_BUY = 32,

        [ProtoEnum(Name = "FEE_GOLD_CUCURBIT_HUNT_SOUL", Value = 33)]
        FEE_GOLD_CUCURBIT_HUNT_SOUL = 33,

        [ProtoEnum(Name = "FEE_REFRESH_DISPATCH_MISSION", Value = 34)]
        FEE_REFRESH_DISPATCH_MISSION = 34,

        [ProtoEnum(Name = "FEE_HERO_INHERIT", Value = 35)]
        FEE_HERO_INHERIT = 35,

        [ProtoEnum(Name = "FEE_LUCKYDICE_REPLAY", Value = 36)]
        FEE_LUCKYDICE_REPLAY = 36,

        [ProtoEnum(Name = "FEE_ENCHANT", Value = 37)]
        FEE_ENCHANT = 37,

        [ProtoEnum(Name = "FEE_ENCHANT_10", Value = 38)]
        FEE_ENCHANT_10 = 38,

        /// <summary>
        /// These four names drop the FEE_ prefix, but their values continue the same sequence (39
        /// to 42). Only the number is serialized, so the prefix has no effect on what a peer reads.
        /// </summary>
        [ProtoEnum(Name = "TRUMP_ORB_GIFT_BUY", Value = 39)]
        TRUMP_ORB_GIFT_BUY = 39,

        [ProtoEnum(Name = "TRUMP_ORB_GIFT_BUY_10", Value = 40)]
        TRUMP_ORB_GIFT_BUY_10 = 40,

        [ProtoEnum(Name = "EQUIP_STRENGTH_GIFT_BUY", Value = 41)]
        EQUIP_STRENGTH_GIFT_BUY = 41,

        [ProtoEnum(Name = "EQUIP_STRENGTH_GIFT_BUY_10", Value = 42)]
        EQUIP_STRENGTH_GIFT_BUY_10 = 42,

        [ProtoEnum(Name = "FEE_AID_SPELL_REFINED", Value = 43)]
        FEE_AID_SPELL_REFINED = 43,

        [ProtoEnum(Name = "FEE_ADVENTURE_STEP_BUY", Value = 44)]
        FEE_ADVENTURE_STEP_BUY = 44,
    }

    #endregion

    #region FIRST_USE_TYPE

    /// <summary>
    /// Contiguous ordinals 0 to 9, with no [Flags] attribute. A value such as 3
    /// (FIRST_USE_SUMMON_ADVANCED) equals 1 | 2 in bits, so members cannot be combined with bitwise
    /// OR without colliding with an existing member.
    /// </summary>
    [ProtoContract(Name = "FIRST_USE_TYPE")]
    public enum FIRST_USE_TYPE
    {
        [ProtoEnum(Name = "FIRST_USE_NONE", Value = 0)]
        FIRST_USE_NONE = 0,

        [ProtoEnum(Name = "FIRST_USE_SUMMON_NORMAL", Value = 1)]
        FIRST_USE_SUMMON_NORMAL = 1,

        [ProtoEnum(Name = "FIRST_USE_SUMMON_NORMAL_BATCH", Value = 2)]
        FIRST_USE_SUMMON_NORMAL_BATCH = 2,

        [ProtoEnum(Name = "FIRST_USE_SUMMON_ADVANCED", Value = 3)]
        FIRST_USE_SUMMON_ADVANCED = 3,

        [ProtoEnum(Name = "FIRST_USE_SUMMON_ADVANCED_BATCH", Value = 4)]
        FIRST_USE_SUMMON_ADVANCED_BATCH = 4,

        [ProtoEnum(Name = "FIRST_USE_DISCOVERY_SINGLE", Value = 5)]
        FIRST_USE_DISCOVERY_SINGLE = 5,

        [ProtoEnum(Name = "FIRST_USE_DISCOVERY_BATCH", Value = 6)]
        FIRST_USE_DISCOVERY_BATCH = 6,

        [ProtoEnum(Name = "FIRST_USE_IDENTIFY", Value = 7)]
        FIRST_USE_IDENTIFY = 7,

        [ProtoEnum(Name = "FIRST_USE_IDENTIFY_PAY", Value = 8)]
        FIRST_USE_IDENTIFY_PAY = 8,

        [ProtoEnum(Name = "FIRST_USE_TOWER_MONSTER", Value = 9)]
        FIRST_USE_TOWER_MONSTER = 9,
    }

    #endregion

    #region GAME_ACTION_TYPE

    /// <summary>
    /// Values are grouped by hundreds, matching the region labels: value / 100 gives the group
    /// number. For example, 1301 / 100 = 13 (EXCHANGE), 203 / 100 = 2 (BATTLE) and 0 / 100 = 0 for
    /// GAME_ACT_NONE. Group numbers are sparse: no member falls in the 900s, and each group's
    /// members start at its base plus 1.
    /// </summary>
    [ProtoContract(Name = "GAME_ACTION_TYPE")]
    public enum GAME_ACTION_TYPE
    {
        #region NONE

        [ProtoEnum(Name = "GAME_ACT_NONE", Value = 0)]
        GAME_ACT_NONE = 0,

        #endregion

        #region PLAYER SUB TYPE 100

        [ProtoEnum(Name = "GAME_ACT_RECHARGE", Value = 101)]
        GAME_ACT_RECHARGE = 101,

        [ProtoEnum(Name = "GAME_ACT_GM", Value = 102)]
        GAME_ACT_GM = 102,

        /// <summary>
        /// GAME_ACT_MAIL (103) belongs to the player group, separate from GAME_ACT_MAIL_REC and
        /// GAME_ACT_MAIL_ONEKEY_REC in the 800s. Integer division gives 103 / 100 = 1, so grouping
        /// by hundreds puts it under player, not mail.
        /// </summary>
        [ProtoEnum(Name = "GAME_ACT_MAIL", Value = 103)]
        GAME_ACT_MAIL = 103,

        [ProtoEnum(Name = "GAME_ACT_ITEM_USE", Value = 104)]
        GAME_ACT_ITEM_USE = 104,

        [ProtoEnum(Name = "GAME_ACT_FIRST_AWARD", Value = 105)]
        GAME_ACT_FIRST_AWARD = 105,

        [ProtoEnum(Name = "GAME_ACT_GM_OPT", Value = 106)]
        GAME_ACT_GM_OPT = 106,

        [ProtoEnum(Name = "GAME_ACT_ITEM_COMPOUND", Value = 107)]
        GAME_ACT_ITEM_COMPOUND = 107,

        [ProtoEnum(Name = "GAME_ACT_PHANTOM", Value = 108)]
        GAME_ACT_PHANTOM = 108,

        [ProtoEnum(Name = "GAME_ACT_SPRINTEFFECT", Value = 109)]
        GAME_ACT_SPRINTEFFECT = 109,

        #endregion

        #region BATTLE SUB TYPE 200

        [ProtoEnum(Name = "GAME_ACT_BATTLE_RANK", Value = 201)]
        GAME_ACT_BATTLE_RANK = 201,

        [ProtoEnum(Name = "GAME_ACT_BATTLE_RELAX", Value = 202)]
        GAME_ACT_BATTLE_RELAX = 202,

        [ProtoEnum(Name = "GAME_ACT_BATTLE_CHICKEN", Value = 203)]
        GAME_ACT_BATTLE_CHICKEN = 203,

        #endregion

        #region HERO SUB TYPE 300

        [ProtoEnum(Name = "GAME_ACT_HERO_BUY", Value = 301)]
        GAME_ACT_HERO_BUY = 301,

        [ProtoEnum(Name = "GAME_ACT_HERO_FASHION", Value = 302)]
        GAME_ACT_HERO_FASHION = 302,

        #endregion

        #region TALENT SUB TYPE 400

        [ProtoEnum(Name = "GAME_ACT_TALENT_LV", Value = 401)]
        GAME_ACT_TALENT_LV = 401,

        [ProtoEnum(Name = "GAME_ACT_TALENT_RENAME", Value = 402)]
        GAME_ACT_TALENT_RENAME = 402,

        [ProtoEnum(Name = "GAME_ACT_TALENT_PAGE", Value = 403)]
        GAME_ACT_TALENT_PAGE = 403,

        #endregion

        #region BOX SUB TYPE 500

        [ProtoEnum(Name = "GAME_ACT_BOX_LV1", Value = 501)]
        GAME_ACT_BOX_LV1 = 501,

        [ProtoEnum(Name = "GAME_ACT_BOX_LV2", Value = 502)]
        GAME_ACT_BOX_LV2 = 502,

        #endregion

        #region QUEST SUB TYPE 600

        [ProtoEnum(Name = "GAME_ACT_QUEST_REC", Value = 601)]
        GAME_ACT_QUEST_REC = 601,

        [ProtoEnum(Name = "GAME_ACT_QUEST_ACT_REC", Value = 602)]
        GAME_ACT_QUEST_ACT_REC = 602,

        [ProtoEnum(Name = "GAME_ACT_QUEST_ACTWEEK_REC", Value = 603)]
        GAME_ACT_QUEST_ACTWEEK_REC = 603,

        #endregion

        #region SHOP SUB TYPE 700

        [ProtoEnum(Name = "GAME_ACT_SHOP_BUY", Value = 701)]
        GAME_ACT_SHOP_BUY = 701,

        [ProtoEnum(Name = "GAME_ACT_SHOP_REFRESH", Value = 702)]
        GAME_ACT_SHOP_REFRESH = 702,

        #endregion

        #region MAIL SUB TYPE 800

        [ProtoEnum(Name = "GAME_ACT_MAIL_REC", Value = 801)]
        GAME_ACT_MAIL_REC = 801,

        [ProtoEnum(Name = "GAME_ACT_MAIL_ONEKEY_REC", Value = 802)]
        GAME_ACT_MAIL_ONEKEY_REC = 802,

        #endregion

        #region SIGN SUB TYPE 1000

        /// <summary>
        /// The SIGN group begins at 1000 and holds only 1001. 1001 / 100 = 10, so its group number
        /// has two digits, like ACHI (11), RANK (12) and EXCHANGE (13).
        /// </summary>
        [ProtoEnum(Name = "GAME_ACT_SIGN", Value = 1001)]
        GAME_ACT_SIGN = 1001,

        #endregion

        #region ACHI SUB TYPE 1100

        [ProtoEnum(Name = "GAME_ACT_ACHI_REC", Value = 1101)]
        GAME_ACT_ACHI_REC = 1101,

        #endregion

        #region RANK SUB TYPE 1200

        [ProtoEnum(Name = "GAME_ACT_RANK_LV", Value = 1201)]
        GAME_ACT_RANK_LV = 1201,

        [ProtoEnum(Name = "GAME_ACT_SEASON", Value = 1202)]
        GAME_ACT_SEASON = 1202,

        #endregion

        #region EXCHANGE SUB TYPE 1300

        [ProtoEnum(Name = "GAME_ACT_EXCHANGE_QUICK", Value = 1301)]
        GAME_ACT_EXCHANGE_QUICK = 1301,

        #endregion
    }

    #endregion

    #region GATE_RELOGIN_RESULT

    /// <summary>
    /// Zero is GRR_UNKNOWN, so a relogin reply with no result set is read as unknown rather than as
    /// either specific reason.
    /// </summary>
    [ProtoContract(Name = "GATE_RELOGIN_RESULT")]
    public enum GATE_RELOGIN_RESULT
    {
        [ProtoEnum(Name = "GRR_UNKNOWN", Value = 0)]
        GRR_UNKNOWN = 0,

        [ProtoEnum(Name = "GRR_TASK_EXIST", Value = 1)]
        GRR_TASK_EXIST = 1,

        [ProtoEnum(Name = "GRR_DATA_ERR", Value = 2)]
        GRR_DATA_ERR = 2,
    }

    #endregion

    #region GM_BAN_TYPE

    /// <summary>
    /// Each ban kind has an odd value, and its cancel is the next even value: GM_BAN_CHAT 3 pairs
    /// with GM_BAN_CHAT_CANCEL 4. Hence (value + 1) / 2 gives the same target number, 1 to 5, for
    /// both halves of a pair; for example, (9 + 1) / 2 = (10 + 1) / 2 = 5 for IP. An odd value
    /// (value % 2 == 1) means apply and an even non-zero value means cancel.
    /// </summary>
    [ProtoContract(Name = "GM_BAN_TYPE")]
    public enum GM_BAN_TYPE
    {
        [ProtoEnum(Name = "GM_BAN_NONE", Value = 0)]
        GM_BAN_NONE = 0,

        [ProtoEnum(Name = "GM_BAN_CHAR", Value = 1)]
        GM_BAN_CHAR = 1,

        [ProtoEnum(Name = "GM_BAN_CHAR_CANCEL", Value = 2)]
        GM_BAN_CHAR_CANCEL = 2,

        [ProtoEnum(Name = "GM_BAN_CHAT", Value = 3)]
        GM_BAN_CHAT = 3,

        [ProtoEnum(Name = "GM_BAN_CHAT_CANCEL", Value = 4)]
        GM_BAN_CHAT_CANCEL = 4,

        [ProtoEnum(Name = "GM_BAN_ACCOUNT", Value = 5)]
        GM_BAN_ACCOUNT = 5,

        [ProtoEnum(Name = "GM_BAN_ACCOUNT_CANCEL", Value = 6)]
        GM_BAN_ACCOUNT_CANCEL = 6,

        [ProtoEnum(Name = "GM_BAN_DEVICE", Value = 7)]
        GM_BAN_DEVICE = 7,

        [ProtoEnum(Name = "GM_BAN_DEVICE_CANCEL", Value = 8)]
        GM_BAN_DEVICE_CANCEL = 8,

        [ProtoEnum(Name = "GM_BAN_IP", Value = 9)]
        GM_BAN_IP = 9,

        [ProtoEnum(Name = "GM_BAN_IP_CANCEL", Value = 10)]
        GM_BAN_IP_CANCEL = 10,
    }

    #endregion

    #region GM_COMMAND_TYPE

    /// <summary>
    /// Only two members; GM_CMD_NONE is the zero value a command field takes when unset.
    /// </summary>
    [ProtoContract(Name = "GM_COMMAND_TYPE")]
    public enum GM_COMMAND_TYPE
    {
        [ProtoEnum(Name = "GM_CMD_NONE", Value = 0)]
        GM_CMD_NONE = 0,

        [ProtoEnum(Name = "GM_CMD_DEBUG", Value = 1)]
        GM_CMD_DEBUG = 1,
    }

    #endregion

    #region GM_QUEST_ACTION_TYPE

    /// <summary>
    /// Contiguous 0 to 3, with GM_QUEST_NONE as the default, so an unset action selects none of
    /// complete, accept or remove.
    /// </summary>
    [ProtoContract(Name = "GM_QUEST_ACTION_TYPE")]
    public enum GM_QUEST_ACTION_TYPE
    {
        [ProtoEnum(Name = "GM_QUEST_NONE", Value = 0)]
        GM_QUEST_NONE = 0,

        [ProtoEnum(Name = "GM_QUEST_COMPLETE", Value = 1)]
        GM_QUEST_COMPLETE = 1,

        [ProtoEnum(Name = "GM_QUEST_ACCEPT", Value = 2)]
        GM_QUEST_ACCEPT = 2,

        [ProtoEnum(Name = "GM_QUEST_REMOVE", Value = 3)]
        GM_QUEST_REMOVE = 3,
    }

    #endregion

    #region GM_STORY_ACTION_TYPE

    /// <summary>
    /// Contiguous 0 to 2. GM_STORY_BEGIN and GM_STORY_END are the only non-default values.
    /// </summary>
    [ProtoContract(Name = "GM_STORY_ACTION_TYPE")]
    public enum GM_STORY_ACTION_TYPE
    {
        [ProtoEnum(Name = "GM_STORY_NONE", Value = 0)]
        GM_STORY_NONE = 0,

        [ProtoEnum(Name = "GM_STORY_BEGIN", Value = 1)]
        GM_STORY_BEGIN = 1,

        [ProtoEnum(Name = "GM_STORY_END", Value = 2)]
        GM_STORY_END = 2,
    }

    #endregion

    #region GM_TEST_ACCOUNT_TYPE

    /// <summary>
    /// Values rise from NONE 0 through BASIC 1 and MID 2 to HIGH_LEVEL 3, so numeric comparison
    /// orders the tiers in the same sequence as they are declared.
    /// </summary>
    [ProtoContract(Name = "GM_TEST_ACCOUNT_TYPE")]
    public enum GM_TEST_ACCOUNT_TYPE
    {
        [ProtoEnum(Name = "TEST_ACCOUNT_TYPE_NONE", Value = 0)]
        TEST_ACCOUNT_TYPE_NONE = 0,

        [ProtoEnum(Name = "TEST_ACCOUNT_TYPE_BASIC", Value = 1)]
        TEST_ACCOUNT_TYPE_BASIC = 1,

        [ProtoEnum(Name = "TEST_ACCOUNT_TYPE_MID", Value = 2)]
        TEST_ACCOUNT_TYPE_MID = 2,

        [ProtoEnum(Name = "TEST_ACCOUNT_TYPE_HIGH_LEVEL", Value = 3)]
        TEST_ACCOUNT_TYPE_HIGH_LEVEL = 3,
    }

    #endregion

    #region IMPORTANT_INFO_TYPE

    /// <summary>
    /// Declares a single member, 0. Any other number received in this field has no named member on
    /// this side and prints as its digits.
    /// </summary>
    [ProtoContract(Name = "IMPORTANT_INFO_TYPE")]
    public enum IMPORTANT_INFO_TYPE
    {
        [ProtoEnum(Name = "IMPT_INFO_NONE", Value = 0)]
        IMPT_INFO_NONE = 0,
    }

    #endregion

    #region LOGIN_RESULT

    /// <summary>
    /// Starts at 1, so an unset result field (0) is not LOGIN_OK. A check of result == LOGIN_OK
    /// succeeds only for 1; 0 and 2 to 6 all fail it.
    /// </summary>
    [ProtoContract(Name = "LOGIN_RESULT")]
    public enum LOGIN_RESULT
    {
        [ProtoEnum(Name = "LOGIN_OK", Value = 1)]
        LOGIN_OK = 1,

        [ProtoEnum(Name = "VERSION_FAILED", Value = 2)]
        VERSION_FAILED = 2,

        [ProtoEnum(Name = "NOSUCHLOGIN", Value = 3)]
        NOSUCHLOGIN = 3,

        [ProtoEnum(Name = "WRONG_PASS", Value = 4)]
        WRONG_PASS = 4,

        /// <summary>
        /// The name is spelled LOGIN_FAILE in both the identifier and the schema Name, so code and
        /// schema refer to it by that exact spelling.
        /// </summary>
        [ProtoEnum(Name = "LOGIN_FAILE", Value = 5)]
        LOGIN_FAILE = 5,

        [ProtoEnum(Name = "TIME_OUT", Value = 6)]
        TIME_OUT = 6,

    }

    #endregion

    #region LOGIN_TYPE

    /// <summary>
    /// Starts at 1, like LOGIN_RESULT, so default(LOGIN_TYPE) is 0 and is not any of the four login
    /// methods.
    /// </summary>
    [ProtoContract(Name = "LOGIN_TYPE")]
    public enum LOGIN_TYPE
    {
        [ProtoEnum(Name = "LOGIN_BY_UID", Value = 1)]
        LOGIN_BY_UID = 1,

        [ProtoEnum(Name = "LOGIN_BY_ACCT", Value = 2)]
        LOGIN_BY_ACCT = 2,

        [ProtoEnum(Name = "LOGIN_BY_LORMEVIO", Value = 3)]
        LOGIN_BY_LORMEVIO = 3,

        [ProtoEnum(Name = "LOGIN_BY_GM", Value = 4)]
        LOGIN_BY_GM = 4,

    }

    #endregion

    #region MONEY_ACTION_TYPE

    /// <summary>
    /// Contiguous 0 to 3, with MONEY_ACT_NONE as the default; the two gold exchanges are
    /// distinguished by value 2 versus 3.
    /// </summary>
    [ProtoContract(Name = "MONEY_ACTION_TYPE")]
    public enum MONEY_ACTION_TYPE
    {
        [ProtoEnum(Name = "MONEY_ACT_NONE", Value = 0)]
        MONEY_ACT_NONE = 0,

        [ProtoEnum(Name = "MONEY_ACT_EXCHANGE_STONE", Value = 1)]
        MONEY_ACT_EXCHANGE_STONE = 1,

        [ProtoEnum(Name = "MONEY_ACT_EXCHANGE_GOLD", Value = 2)]
        MONEY_ACT_EXCHANGE_GOLD = 2,

        [ProtoEnum(Name = "MONEY_ACT_EXCHANGE_GOLD_BATCH", Value = 3)]
        MONEY_ACT_EXCHANGE_GOLD_BATCH = 3,

    }

    #endregion

    #region MONEY_CHANGE_TYPE

    /// <summary>
    /// Direction of a money change. GIVE is 1 and TAKE is 2; the default, NONE (0), carries no
    /// direction, so code that needs a sign must handle 0 separately.
    /// </summary>
    [ProtoContract(Name = "MONEY_CHANGE_TYPE")]
    public enum MONEY_CHANGE_TYPE
    {
        [ProtoEnum(Name = "MONEY_CHANGE_NONE", Value = 0)]
        MONEY_CHANGE_NONE = 0,

        [ProtoEnum(Name = "MONEY_CHANGE_GIVE", Value = 1)]
        MONEY_CHANGE_GIVE = 1,

        [ProtoEnum(Name = "MONEY_CHANGE_TAKE", Value = 2)]
        MONEY_CHANGE_TAKE = 2,

    }

    #endregion

    #region MONEY_TYPE

    /// <summary>
    /// MONEY_MAX (5) is numerically greater than every other member, so a loop from MONEY_COIN
    /// while value &lt; MONEY_MAX visits 1 to 4, and one from MONEY_NONE visits 0 to 4.
    /// </summary>
    [ProtoContract(Name = "MONEY_TYPE")]
    public enum MONEY_TYPE
    {
        [ProtoEnum(Name = "MONEY_NONE", Value = 0)]
        MONEY_NONE = 0,

        [ProtoEnum(Name = "MONEY_COIN", Value = 1)]
        MONEY_COIN = 1,

        [ProtoEnum(Name = "MONEY_GOLD", Value = 2)]
        MONEY_GOLD = 2,

        [ProtoEnum(Name = "MONEY_COUPON", Value = 3)]
        MONEY_COUPON = 3,

        [ProtoEnum(Name = "MONEY_EXP", Value = 4)]
        MONEY_EXP = 4,

        [ProtoEnum(Name = "MONEY_MAX", Value = 5)]
        MONEY_MAX = 5,

    }

    #endregion

    #region MarqueType

    /// <summary>
    /// The members use the SYS_MSG_ prefix while the type is named MarqueType; only the member
    /// names and numbers 0 to 3 appear in the schema. SYS_MSG_TIP is the zero value and therefore
    /// the default.
    /// </summary>
    [ProtoContract(Name = "MarqueType")]
    public enum MarqueType
    {
        [ProtoEnum(Name = "SYS_MSG_TIP", Value = 0)]
        SYS_MSG_TIP = 0,

        [ProtoEnum(Name = "SYS_MSG_IMPORTANT_INFO", Value = 1)]
        SYS_MSG_IMPORTANT_INFO = 1,

        [ProtoEnum(Name = "SYS_MSG_NOTICE", Value = 2)]
        SYS_MSG_NOTICE = 2,

        [ProtoEnum(Name = "SYS_MSG_MARQUEE", Value = 3)]
        SYS_MSG_MARQUEE = 3,

    }

    #endregion

    #region ORDER_STATE

    /// <summary>
    /// Contiguous 0 to 4. An order whose state was never set reads as ORDER_STATE_INIT, since that
    /// member holds 0.
    /// </summary>
    [ProtoContract(Name = "ORDER_STATE")]
    public enum ORDER_STATE
    {
        [ProtoEnum(Name = "ORDER_STATE_INIT", Value = 0)]
        ORDER_STATE_INIT = 0,

        [ProtoEnum(Name = "ORDER_STATE_CALLBACK", Value = 1)]
        ORDER_STATE_CALLBACK = 1,

        [ProtoEnum(Name = "ORDER_STATE_FAILED", Value = 2)]
        ORDER_STATE_FAILED = 2,

        [ProtoEnum(Name = "ORDER_STATE_OK", Value = 3)]
        ORDER_STATE_OK = 3,

        [ProtoEnum(Name = "ORDER_STATE_EXPIRED", Value = 4)]
        ORDER_STATE_EXPIRED = 4,

    }

    #endregion

    #region ORDER_TYPE

    /// <summary>
    /// Two members: ORDER_TYPE_NORMAL is 0 and therefore the default for any order without a type,
    /// and ORDER_TYPE_WEB is 1.
    /// </summary>
    [ProtoContract(Name = "ORDER_TYPE")]
    public enum ORDER_TYPE
    {
        [ProtoEnum(Name = "ORDER_TYPE_NORMAL", Value = 0)]
        ORDER_TYPE_NORMAL = 0,

        [ProtoEnum(Name = "ORDER_TYPE_WEB", Value = 1)]
        ORDER_TYPE_WEB = 1,

    }

    #endregion
}

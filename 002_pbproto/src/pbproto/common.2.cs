/*
 * Declares protobuf-net enum contracts for quest and achievement states, match kinds, battle
 * phases, mail kinds and one constant holder. Each member's ProtoEnum Value equals its C# constant
 * and is the integer written on the wire, so changing a Value changes how existing data decodes,
 * while the Name strings only label the schema.
 */
namespace pbproto
{
    /// <summary>
    /// Doing, the zero member, is what an unassigned field of this type holds; the four states take
    /// consecutive values 0 to 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = "EQuestDailyStatus")]
    public enum EQuestDailyStatus
    {
        [global::ProtoBuf.ProtoEnum(Name = "Doing", Value = 0)]
        Doing = 0,
        [global::ProtoBuf.ProtoEnum(Name = "Completed", Value = 1)]
        Completed = 1,
        [global::ProtoBuf.ProtoEnum(Name = "Rewarded", Value = 2)]
        Rewarded = 2,
        [global::ProtoBuf.ProtoEnum(Name = "Discontented", Value = 3)]
        Discontented = 3,
    }

    [global::ProtoBuf.ProtoContract(Name = "EAchievementStatus")]
    public enum EAchievementStatus
    {
        [global::ProtoBuf.ProtoEnum(Name = "AchievementDoing", Value = 0)]
        AchievementDoing = 0,
        [global::ProtoBuf.ProtoEnum(Name = "AchievementCompleted", Value = 1)]
        AchievementCompleted = 1,
        [global::ProtoBuf.ProtoEnum(Name = "AchievementFinished", Value = 2)]
        AchievementFinished = 2,
    }

    /// <summary>
    /// Single and group kinds form two bands, with each group value equal to its single counterpart
    /// plus 10, e.g. MatchSingleRank 2 and MatchGroupRank 12; MatchGroupBegin at 10 sits at the
    /// start of the group band.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = "EMatchType")]
    public enum EMatchType
    {
        [global::ProtoBuf.ProtoEnum(Name = "MatchTotal", Value = 0)]
        MatchTotal = 0,
        [global::ProtoBuf.ProtoEnum(Name = "MatchSingleRelax", Value = 1)]
        MatchSingleRelax = 1,
        [global::ProtoBuf.ProtoEnum(Name = "MatchSingleRank", Value = 2)]
        MatchSingleRank = 2,
        [global::ProtoBuf.ProtoEnum(Name = "MatchSingleChicken", Value = 3)]
        MatchSingleChicken = 3,
        [global::ProtoBuf.ProtoEnum(Name = "MatchGroupBegin", Value = 10)]
        MatchGroupBegin = 10,
        [global::ProtoBuf.ProtoEnum(Name = "MatchGroupRelax", Value = 11)]
        MatchGroupRelax = 11,
        [global::ProtoBuf.ProtoEnum(Name = "MatchGroupRank", Value = 12)]
        MatchGroupRank = 12,
        [global::ProtoBuf.ProtoEnum(Name = "MatchGroupChicken", Value = 13)]
        MatchGroupChicken = 13,
    }

    /// <summary>
    /// Numbering starts at 1, so a field of this type that is never assigned holds 0, which none of
    /// these members names.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = "EBattleState")]
    public enum EBattleState
    {
        [global::ProtoBuf.ProtoEnum(Name = "BattleStateNormal", Value = 1)]
        BattleStateNormal = 1,
        [global::ProtoBuf.ProtoEnum(Name = "BattleStateMatch", Value = 2)]
        BattleStateMatch = 2,
        [global::ProtoBuf.ProtoEnum(Name = "BattleStateSelect", Value = 3)]
        BattleStateSelect = 3,
        [global::ProtoBuf.ProtoEnum(Name = "BattleStateFight", Value = 4)]
        BattleStateFight = 4,
    }

    [global::ProtoBuf.ProtoContract(Name = "EMailType")]
    public enum EMailType
    {
        [global::ProtoBuf.ProtoEnum(Name = "EMailTypePerson", Value = 0)]
        EMailTypePerson = 0,
        [global::ProtoBuf.ProtoEnum(Name = "EMailTypeAll", Value = 1)]
        EMailTypeAll = 1,
        [global::ProtoBuf.ProtoEnum(Name = "EMailTypeCreate", Value = 2)]
        EMailTypeCreate = 2,
    }

    /// <summary>
    /// Holds one named integer constant rather than a set of choices; reading it as a number needs
    /// a cast to int, since C# enums don't convert implicitly.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = "COMMON_PARAM")]
    public enum COMMON_PARAM
    {
        [global::ProtoBuf.ProtoEnum(Name = "PKT_LEN_MAX", Value = 65000)]
        PKT_LEN_MAX = 65000,
    }
}

/// <summary>
/// Achievement types whose cards show no running count (AchievementCardItem). A type is the
/// ConfAchievement iType, the ConfAchievementType id / 1000; matchproto.EAchiType numbers other
/// types of the same column, so the two enums never share a value.
/// </summary>
public enum ACHIEVEMENT_TYPE
{
    ACH_TYPE_KILL_TIMES = 1,
    ACH_TYPE_KILLPLAYER_TIIMES = 2,
    ACH_TYPE_GOLD_NUM = 3,
    ACH_TYPE_RANK_WITH_STREAK = 4,
    ACH_TYPE_MONSTER_TIIMES = 5,
}

namespace matchproto
{
    /// <summary>
    /// Ratio achievement types, shown without a progress count (ShowAchievementItem). Values are
    /// ConfAchievement iType values, the same column as ACHIEVEMENT_TYPE, and follow on from it.
    /// </summary>
    public enum EAchiType
    {
        EAT_TIMED_DPS = 6,
        EAT_GAME_RETREAT_RATE = 7,
        EAT_DAMAGE_RATE_ONE_GAME = 8,
        EAT_DAMAGE_RECEIVE_RATIO = 9,
        EAT_GAME_HURT_TANK_RATIO = 10,
    }
}

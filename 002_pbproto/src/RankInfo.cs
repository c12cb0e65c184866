/// <summary>
/// A score placed in the rank table: the score itself, the rank and sub-rank it falls in, and that
/// table row. A value type, so default(RankInfo) means "not set yet" (RankLevel.Awake).
/// </summary>
public struct RankInfo
{
    public int score;
    public int rank;
    public int subRank;
    public RankValue value;
}

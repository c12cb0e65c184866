/*
 * Rank table row with helpers that look up its rank name, dot count and reward through other
 * tables.
 */
using LitJson;


public class RankValue
{
    public int id { get; set; }
    public int iRank { get; set; }
    public int iSubRank { get; set; }
    public string iRankDesc { get; set; }
    public int iRankMin { get; set; }
    public int iNextRankMin { get; set; }
    public int iBonusScore { get; set; }
    public string sResetLevel { get; set; }

    public string GetRankName()
    {
        // Rank 3 reads the description of row 301.
        return RankTable.Instance.Find(iRank * 100 + 1).iRankDesc;
    }

    int dotNum ;

    public int GetDotNum()
    {
        if( dotNum == 0 )
        {
            // Integer division: a range from 100 to 155 gives 5, and a result of 0 is recomputed
            // on every call.
            dotNum = (iNextRankMin - iRankMin) / 10;
        }
        return dotNum;
    }

    public RewardValue GetRankReward()
    {
        ParamValue param = ParamTable.Instance.Find(4106);
        // iRank is a zero-based index into row 4106's value list.
        int rewardId = param.ValueList[iRank];
        RewardValue reward = RewardTable.Instance.Find(rewardId);
        return reward;
    }
}

/*
 * Loads rank rows from Config/ConfRank into Data on first access to Instance. Find returns the
 * first row with an id, and ScoreToRankInfo maps a score to the row whose score range contains it,
 * copying that row's rank, sub-rank and the row itself into a new RankInfo.
 */
using System.Collections.Generic;
using LitJson;


public class RankTable
{
    static RankTable _instance;
    private static bool initialized = false;
    public static RankTable Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }
    private static void Initialize()
    {
        if (!initialized)
        {
            initialized = true;
            _instance = Load();
        }
    }

    public List<RankValue> Data { get; set; }
    public static RankTable Load()
    {
        string json = GameUntils.LoadJson("Config/ConfRank");
        RankTable ret = JsonMapper.ToObject<RankTable>(json);
        return ret;
    }
    public RankValue Find(int id)
    {
        for (int i = 0; i < Data.Count; i++)
        {
            if (Data[i].id == id)
            {
                return Data[i];
            }
        }

        return null;
    }

    public RankInfo ScoreToRankInfo(int score)
    {
        RankInfo ret;
        ret = new RankInfo();

        foreach (var val in Data)
        {
            // Ranges are half-open: with rows [0,100) and [100,200), a score of 100 matches the
            // second; the first matching row in Data order wins.
            if (score >= val.iRankMin && score < val.iNextRankMin)
            {
                ret.score = score;
                ret.rank = val.iRank;
                ret.subRank = val.iSubRank;
                ret.value = val;
                return ret;
            }
        }

        // A score outside every range gets Data[0]'s rank while keeping its own score.
        RankValue rs = Data[0];
        ret.score = score;
        ret.rank = rs.iRank;
        ret.subRank = rs.iSubRank;
        ret.value = rs;

        return ret;
    }
}

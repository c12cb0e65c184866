/*
 * Loads fashion rows from the ConfFashion JSON once, on first access to Instance, and tracks on
 * each row the limitTime the server sends. UpdateFashion writes that time, isHave treats any
 * non-zero value as owned, and clear zeroes every row.
 */
using System.Collections.Generic;


#region 文件自动生成,禁止手动修改,如需修改请修改工具内容
public class FashionTable
{
    public List<FashionValue> Data { get; set; }

    private static FashionTable _instance;
    private static bool initialized = false;
    public static FashionTable Instance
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

    public static FashionTable Load()
    {
        string jsonTxt = GameUntils.LoadJson("Config/ConfFashion");  
        FashionTable table = LitJson.JsonMapper.ToObject<FashionTable>(jsonTxt);
        return table;
    }

    /// <summary>
    /// Linear search returning the first row with the id, or null.
    /// </summary>
    public FashionValue Find(int id)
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
    public void UpdateFashion(pbproto.HeroFashion hf)
    {
        // The loop does not stop at the first match, so every row sharing the id gets the time.
        foreach(FashionValue v in Data)
        {
            if (v.id == hf.fashionId)
            {
                v.limitTime = hf.limitTime;
            }
        }
    }
    public void clear()
    {
        foreach (FashionValue temp in Data)
        {
            // Zeroing limitTime makes isHave false for every row.
            temp.limitTime = 0;
        }
    }
}

public class FashionValue
{
    public int id{ get; set; }
    public int iHeroId{ get; set; }
    public int iSn{ get; set; }
    public string sName{ get; set; }
    public int iQuality{ get; set; }
    public int iModelId{ get; set; }
    public int iTime{ get; set; }
    public int iGetWay{ get; set; }
    public string sWayExplain{ get; set; }
    public string sCostMoneys{ get; set; }
    public string sCostMoneyNums{ get; set; }
    public string sCosts{ get; set; }
    public string sCostNums{ get; set; }
    public string sSeriesName{ get; set; }
    public int iUnlockType{ get; set; }
    public int iUnlockParam{ get; set; }
    public string sOpenDesc{ get; set; }
    public string sNoticeId{ get; set; }
    public string sFramePath{ get; set; }
    public string sResPaht { get; set; }

    /// <summary>
    /// 皮肤剩余时间
    /// </summary>
    public int limitTime { get; set; }
    /// <summary>
    /// Any non-zero limitTime, negative included, counts as owned; 0 means not owned.
    /// </summary>
    public bool isHave()
    {
        if (limitTime != 0)
        {
            return true;
        }
        
        return false;
    }

    /// <summary>
    /// Parsed on every read with int.Parse, which throws if the text is null or not a whole number.
    /// </summary>
    public int CostMoneys { get { return int.Parse(sCostMoneys); } }

    public int CostMoneyNums { get { return int.Parse(sCostMoneyNums); } }
}

#endregion

using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// Lazily loaded singleton for the chest config; the flag is set before loading, so a failed load
/// is never retried and Instance stays null.
/// </summary>
public class RewardBoxTable
{
    private static RewardBoxTable _instance;

    public static RewardBoxTable Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    private static bool initialized;

    private static void Initialize()
    {
        if (!initialized)
        {
            initialized = true;
            _instance = Load();
        }
    }

    public List<RewardBoxValue> Data { get; set; }


    /// <summary>
    /// Data is filled by LitJson from a JSON "Data" array; an absent array leaves it null and Find
    /// would throw.
    /// </summary>
    public static RewardBoxTable Load()


    {
        string jsonString = GameUntils.LoadJson("Config/ConfRewardBox");
        var tbl = JsonMapper.ToObject<RewardBoxTable>(jsonString);
        return tbl;
    }

    /// <summary>
    /// Linear search returning the first match on id, or null.
    /// </summary>
    public RewardBoxValue Find(int id)
    {
        for (var i = 0; i < Data.Count; i++)
        {
            if (Data[i].id == id)
            {
                return Data[i];
            }
        }
        return null;
    }
}

/// <summary>
/// 宝箱表数据结构定义
/// </summary>
public class RewardBoxValue
{
    /// <summary>
    /// 宝箱ID
    /// </summary>
    public int id { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string sName { get; set; }

    /// <summary>
    /// 开启消耗金币
    /// </summary>
    public int iCostCoin { get; set; }

    /// <summary>
    /// 金币掉落范围
    /// </summary>
    public string sDropCoin { get; set; }

    /// <summary>
    /// 金币掉落概率
    /// </summary>
    public string sDropWeight { get; set; }

    /// <summary>
    /// 经验掉落范围
    /// </summary>
    public string sDropGold { get; set; }

    /// <summary>
    /// 经验掉落概率
    /// </summary>
    public string sGoldWeight { get; set; }

    /// <summary>
    /// 技能掉落品质
    /// </summary>
    public string sTalentQulity { get; set; }

    /// <summary>
    /// 技能掉落个数
    /// </summary>
    public string sTalentDropNum { get; set; }

    /// <summary>
    /// 技能掉落概率
    /// </summary>
    public string sTalentWeight { get; set; }

    /// <summary>
    /// 道具掉落id
    /// </summary>
    public string sIconDrop { get; set; }

    /// <summary>
    /// 道具掉落概率
    /// </summary>
    public string sIconWeig { get; set; }

    /// <summary>
    /// 免费时间
    /// </summary>
    public int iFreeOpenTime { get; set; }

    /// <summary>
    /// 固定要掉落的提示
    /// </summary>
    public string sChestTips { get; set; }
}

/*
 * Loads the sign-in config from "Config/ConfSign" and links each row to its reward. Load calls
 * Init on every row, and Init reads RewardTable.Instance. So the first read of SignTable.Instance
 * also loads the reward table.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

public class SignValue
{
    /// <summary>
    /// 分组id
    /// </summary>
    public int id { get; set; }

    /// <summary>
    /// 签到id
    /// </summary>
    public int iSignId { get; set; }

    /// <summary>
    /// 下一个签到id
    /// </summary>
    public int iNextSignId { get; set; }

    /// <summary>
    /// 签到天数
    /// </summary>
    public int iCount { get; set; }

    /// <summary>
    /// 签到对应的奖励
    /// </summary>
    public int iReward { get; set; }

    /// <summary>
    /// 奖励对应的reward值
    /// </summary>
    public RewardValue rewardValue;

    public void Init()
    {
        // Null when iReward matches no row of the reward table.
        rewardValue = RewardTable.Instance.Find(iReward);
    }
}

public class SignTable
{
    private static SignTable _instance;

    public static SignTable Instance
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

    public List<SignValue> Data { get; set; }


    public static SignTable Load()
    {
        string jsonString = GameUntils.LoadJson("Config/ConfSign");
        var tbl = JsonMapper.ToObject<SignTable>(jsonString);

        foreach (var d in tbl.Data)
        {
            d.Init();
        }
        return tbl;
    }


    /// <summary>
    /// Matches on id, not on iSignId; GetValueForSignId is the lookup by iSignId.
    /// </summary>
    public SignValue Find(int id)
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


    /// <summary>
    /// 找到发送奖励列表，包含已发送
    /// </summary>
    /// <param name="signId">签到的档次Id</param>
    /// <returns></returns>
    public List<SignValue> GetValueForSignId(int signId)
    {
        // Collects every row with that iSignId, in Data order. An unknown signId gives an empty
        // list, never null.
        var list = new List<SignValue>();
        foreach (var item in Data)
        {
            if (item.iSignId == signId)
            {
                list.Add(item);
            }
        }
        return list;
    }
}

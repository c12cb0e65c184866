/*
 * Loads the reward config from "Config/ConfReward" into one RewardTable, created when Instance is
 * first read. It also turns each row's comma-separated item ids and counts into integer lists.
 * Load deserializes the JSON with LitJson and then calls Init on every row, so the parsed lists
 * exist before any caller sees the table. Find looks rows up by id.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

public class RewardTable
{
    private static RewardTable _instance;

    public static RewardTable Instance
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
        // The flag is set before Load runs. If Load throws, it is not retried, and Instance keeps
        // returning null.
        if (!initialized)
        {
            initialized = true;
            _instance = Load();
        }
    }

    public List<RewardValue> Data { get; set; }


    public static RewardTable Load()


    {
        string jsonString = GameUntils.LoadJson("Config/ConfReward");
        var tbl = JsonMapper.ToObject<RewardTable>(jsonString);

        foreach (var d in tbl.Data)
        {
            d.Init();
        }
        return tbl;
    }

    /// <summary>
    /// A linear scan that returns the first row whose id matches, or null when none does.
    /// </summary>
    public RewardValue Find(int id)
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
/// FreeReward D奖励表数据结构定义
/// </summary>
public class RewardValue
{
    /// <summary>
    /// 奖励ID
    /// </summary>
    public int id { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string sName { get; set; }

    /// <summary>
    /// 类型 1:道具，2:金币，3:材料,5:技能|道具列表
    /// </summary>
    public int iType { get; set; }

    /// <summary>
    /// 不同支付对应的id{"url1","productid:2"}
    /// </summary>
    public string sParam { get; set; }

    /// <summary>
    /// items
    /// </summary>
    public string sItemSn { get; set; }

    /// <summary>
    /// items
    /// </summary>
    public string sItemNum { get; set; }

    /// <summary>
    /// 奖励描述
    /// </summary>
    public string sDesc { get; set; }

    private	List<int> itemList;
    private	List<int> itemNumList;


    public void Init()
    {
        var sItemList = sItemSn.Split(',').ToInt();
        var sItemNumList = sItemNum.Split(',').ToInt();
        this.itemList = new List<int>(sItemList);
        this.itemNumList = new List<int>(sItemNumList);

    }

    public List<int> GetItemList()
    {

        // Builds the list on the first call when Init has not run, for example on a row made
        // outside Load. Later calls return the same cached list.
        if(itemList == null)
        {
            var sItemList = this.sItemSn.Split(',').ToInt();
            itemList = new List<int>(sItemList);
        }
        return this.itemList;
    }

    
    public List<int> GetItemNumList()
    {

        if(itemNumList == null)
        {
            var sItemNumList = sItemNum.Split(',').ToInt();
            itemNumList = new List<int>(sItemNumList);
        }
        return itemNumList;
    }
}

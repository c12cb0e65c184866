/*
 * Loads trail and pet config from "Config/ConfCollection" and tracks which entries the player
 * owns. TrailList and SprintList are filtered views of Data by iType 1 and 2. Each is built on
 * first read, cached, and holds the same objects as Data. The Set methods mark entries through
 * these views by setting IsHave, and clear resets IsHave through Data, so both paths act on the
 * same flags.
 */
using System.Collections.Generic;
using LitJson;

public class TrailAndSprintTable
{
    private static TrailAndSprintTable _instance;

    public static TrailAndSprintTable Instance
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

    /// <summary>
    /// Filled by JsonMapper. Rows with an iType other than 1 or 2 appear only here.
    /// </summary>
    public List<TrailAndSprintValue> Data;

    private List<TrailAndSprintValue> trailList;
    private List<TrailAndSprintValue> sprintList;



    public List<TrailAndSprintValue> TrailList
    {
        get
        {
            // Built once. Rows added to Data later do not appear unless the cache is replaced
            // through the setter.
            if (trailList == null)
            {
                trailList = new List<TrailAndSprintValue>();
                foreach (var item in Data)
                {
                    if (item.iType == 1)
                    {
                        trailList.Add(item);
                    }
                }
            }
            return trailList;
        }
        set { trailList = value; }
    }

    public List<TrailAndSprintValue> SprintList
    {
        get
        {
            if (sprintList == null)
            {
                sprintList = new List<TrailAndSprintValue>();
                foreach (var item in Data)
                {
                    if (item.iType == 2)
                    {
                        sprintList.Add(item);
                    }
                }
            }
            return sprintList;
        }
        set { sprintList = value; }
    }

    public static TrailAndSprintTable Load()
    {
        string jsonString = GameUntils.LoadJson("Config/ConfCollection");
        var tbl = JsonMapper.ToObject<TrailAndSprintTable>(jsonString);
        return tbl;
    }

    public TrailAndSprintValue Find(int id)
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

    public void SetTrailData(List<int> list)
    {
        // Ids not found in TrailList are ignored. Marking only adds ownership and never clears
        // IsHave on entries missing from the list, so clear must run first to mirror a new full
        // list.
        foreach (var id in list)
        {
            foreach (var item in TrailList)
            {
                if (item.id == id)
                {
                    item.IsHave = true;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Searches SprintList only, so an id that belongs to a trail row is not marked here.
    /// </summary>
    public void SetSprintData(List<int> list)
    {
        foreach (var id in list)
        {
            foreach (var item in SprintList)
            {
                if (item.id == id)
                {
                    item.IsHave = true;
                    break;
                }
            }
        }
    }

    public void SetSprintData(int item)
    {
        foreach (var sprint in SprintList)
        {
            if (sprint.id == item)
            {
                sprint.IsHave = true;
                break;
            }
        }
    }

    public void SetTrailData(int item)
    {
        foreach (var trail in TrailList)
        {
            if (trail.id == item)
            {
                trail.IsHave = true;
                break;
            }
        }
    }

    /// <summary>
    /// Resets ownership only and keeps the cached views. Because the views share objects with Data,
    /// they also read as unowned.
    /// </summary>
    public void clear()
    {
        foreach (var item in Data)
        {
            item.IsHave = false;
        }
    }
}

/// <summary>
/// 拖尾与宠物表数据结构定义
/// </summary>
public class TrailAndSprintValue
{
    /// <summary>
    /// 编号
    /// </summary>
    public int id { get; set; }
    /// <summary>
    /// 类型 1-拖尾 2-宠物
    /// </summary>
    public int iType { get; set; }
    /// <summary>
    /// 类型 1-拖尾索引 2-宠物索引
    /// </summary>
    public int iSn { get; set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string sName { get; set; }
    /// <summary>
    /// 描述
    /// </summary>
    public string sDesc { get; set; }
    /// <summary>
    /// 品质
    /// </summary>
    public int iQuality { get; set; }
    /// <summary>
    /// 拖尾持续类型(1 永久 2 时限)
    /// </summary>
    public int iTime { get; set; }
    /// <summary>
    /// 消耗货币类型
    /// </summary>
    public string sCostMoneys { get; set; }
    public int CostMoneys
    {
        // Parsed with int.Parse on every read, which throws when the string is null or not an
        // integer; for example, "100" gives 100.
        get { return int.Parse(sCostMoneys); }
    }
    /// <summary>
    /// 消耗货币数量
    /// </summary>
    public string sCostMoneyNums { get; set; }

    public int CostMoneyNums
    {
        get { return int.Parse(sCostMoneyNums); }
    }

    public bool IsHave { get; set; }
}

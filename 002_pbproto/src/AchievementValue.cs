/*
 * Holds the achievement config in two linked tables and keeps them in step with server progress.
 * AchievementTable.Load calls Init on each achievement, which reads AchievementTypeTable.Instance
 * and collects the step rows listed in sAchievementSn, so the step table is loaded lazily during
 * that first load. The step rows are the same objects held by AchievementTypeTable, so updates
 * made through an achievement show up there too. Server updates go UpdateAchievement, then Find,
 * then UpdateTypeValue, which changes one step, recomputes Level and then re-sorts the whole list.
 */
using System;
using System.Collections.Generic;


#region 文件自动生成,禁止手动修改,如需修改请修改工具内容
public class AchievementTable
{
    public List<AchievementValue> Data { get; set; }

    private static AchievementTable _instance;
    private static bool initialized = false;
    public static AchievementTable Instance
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

    public static AchievementTable Load()
    {
        string jsonTxt = GameUntils.LoadJson("Config/ConfAchievement");
        AchievementTable table = LitJson.JsonMapper.ToObject<AchievementTable>(jsonTxt);
        // Init has to run on every row before Sort, because the comparer reads Level and
        // TypeValueList.
        foreach (AchievementValue v in table.Data)
        {
            v.Init();
        }
        table.Sort();
        return table;
    }

    public AchievementValue Find(int id)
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
    /// <summary>
    /// Walks the list in its current sorted order, so which row comes back for a shared iType
    /// depends on the last Sort.
    /// </summary>
    public AchievementValue FindForType(int type)
    {
        for (int i = 0; i < Data.Count; i++)
        {
            if (Data[i].iType == type)
            {
                return Data[i];
            }
        }

        return null;
    }
    /// <summary>
    /// Rows are looked up by v.Id while the step inside is matched by uniqueId; unknown ids are
    /// skipped, and the single Sort after the loop covers all updates.
    /// </summary>
    public void UpdateAchievement(List<pbproto.DAchievement> list)
    {
        foreach (pbproto.DAchievement v in list)
        {
            AchievementValue temp = Find(v.Id);
            if (temp != null)
            {
                temp.UpdateTypeValue(v);
            }
        }
        Sort();
    }
    public List<AchievementValue> GetNoHaveList()
    {
        List<AchievementValue> list = new List<AchievementValue>();
        for (int i = 0; i < Data.Count; i++)
        {

            // Level 0 means no step is finished, so this returns achievements not yet earned, in
            // current list order.
            if (Data[i].Level == 0)
            {
                list.Add(Data[i]);
            }

        }
        return list;
    }
    public void clear()
    {
        // Resets Level only; step statuses are reset by AchievementTypeTable.clear.
        foreach (AchievementValue temp in Data)
        {
            temp.Level = 0;
        }
    }
    /// <summary>
    /// Earned achievements (Level above 0) come first, with the newest finish time of their current
    /// step first; unearned ones follow in ascending iSort. Example: x at level 2 finished at 100
    /// and y at level 1 finished at 200 gives y before x.
    /// </summary>
    public void Sort()
    {
        Data.Sort(delegate (AchievementValue x, AchievementValue y)
        {
            int result = 0;
            if (x.Level > 0)
            {
                if (y.Level > 0)
                {
                    // Index Level - 1 is the highest finished step, whose time drives the order.
                    uint xtime = x.TypeValueList[x.Level - 1].finishedTime;
                    uint ytime = y.TypeValueList[y.Level - 1].finishedTime;
                    if (xtime < ytime)
                    {
                        result = 1;
                    }
                    else if (xtime > ytime)
                    {
                        result = -1;
                    }
                    else
                    {
                        result = 0;
                    }
                }
                else
                {
                    result = -1;
                }
            }
            else
            {
                if (y.Level == 0)
                {
                    if (x.iSort < y.iSort)
                    {
                        result = -1;
                    }
                    else
                    {
                        result = 1;
                    }
                }
                else
                {
                    result = 1;
                }
            }
            return result;
        });
    }
}

public class AchievementValue
{
    private int level;
    private List<AchievementTypeValue> typeValueList;
    public int id { get; set; }
    public int iType { get; set; }
    public int iSort { get; set; }
    public string sAchievementName { get; set; }
    public string sAchievementDesc { get; set; }
    public string sAchievementSn { get; set; }
    /// <summary>
    /// 子类型列表
    /// </summary>
    public List<AchievementTypeValue> TypeValueList { get { return typeValueList; } }
    /// <summary>
    /// 初始化列表
    /// </summary>
    public void Init()
    {
        if (typeValueList == null)
        {
            typeValueList = new List<AchievementTypeValue>();
            // The order of ids gives the step order: when the id at position i is the last
            // finished one, Level becomes i + 1.
            int[] achievementIdList = sAchievementSn.Split(',').ToInt();
            for (int i = 0; i < achievementIdList.Length; i++)
            {
                AchievementTypeValue temp = AchievementTypeTable.Instance.Find(achievementIdList[i]);
                // Overrides the iType set by AchievementTypeTable.Load from id / 1000 with this
                // achievement's own type.
                temp.iType = this.iType;
                typeValueList.Add(temp);
            }
            // Level is computed here from the statuses the step rows already hold.
            Level = UpdateLevel();
        }

    }
    /// <summary>
    /// 等级刷新
    /// </summary>
    public int Level { get { return level; } set { level = value; } }
  
    public void UpdateTypeValue(pbproto.DAchievement data)
    {
        // Only the first step whose id equals uniqueId is changed; Level is recomputed even when
        // none matched.
        foreach (AchievementTypeValue temp in TypeValueList)
        {
            if (temp.id == data.uniqueId)
            {
                temp.status = data.status;
                temp.finishedTime = data.finishedTime;
                temp.targetProgress = data.targetProgress;
                temp.nowProgress = data.nowProgress;
                temp.iType = this.iType;
                break;
            }
        }
        Level = UpdateLevel();
    }

    /// <summary>
    /// Level is the index of the last finished step plus one, whatever came before: statuses
    /// Finished, Doing, Finished give 3.
    /// </summary>
    public int  UpdateLevel()
    {
        int l = 0;
        for (int i = 0; i < TypeValueList.Count; i++)
        {
           AchievementTypeValue v = TypeValueList[i];
            if (v.status == pbproto.EAchievementStatus.AchievementFinished)
            {
                l = i + 1;
            }
        }
        return l;
    }
}

public class  AchievementTypeTable
{
    public List<AchievementTypeValue> Data { get; set; }
    private static AchievementTypeTable _instance;
    private static bool initialized = false;
    public static AchievementTypeTable Instance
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

    public static AchievementTypeTable Load()
    {
        string jsonTxt = GameUntils.LoadJson("Config/ConfAchievementType");  
        AchievementTypeTable table = LitJson.JsonMapper.ToObject<AchievementTypeTable>(jsonTxt);
        foreach (AchievementTypeValue v in table.Data)
        {
            // Integer division, so id 19002 gives type 19.
            v.iType = v.id / 1000;
        }
        return table;
    }

    public AchievementTypeValue Find(int id)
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
    public void clear()
    {
        foreach (AchievementTypeValue temp in Data)
        {
            // Server fields go back to their defaults; iType and config fields stay.
            temp.status = pbproto.EAchievementStatus.AchievementDoing;
            temp.finishedTime = 0;
            temp.targetProgress = 0;
        
            temp.nowProgress = 0;
        }
    }
}

public class AchievementTypeValue
{
    public pbproto.EAchievementStatus status = pbproto.EAchievementStatus.AchievementDoing;
    public uint finishedTime;
    public int targetProgress;
    public int nowProgress;
    private string[] paramList;

    public int id { get; set; }
    public string sParam { get; set; }
    public int iReward { get; set; }
    public string sIconPath { get; set; }
    public int iType { get; set; }

    public string[] ParamList
    {
        get
        {
            // Split once and cached, so iType must be set before the first read. For type 19 the
            // second value is divided by 100 with integer division: "5,2550" becomes "5","25".
            if (paramList == null)
            {
                paramList = sParam.Split(',');
                if (iType == 19)
                {
                    paramList[1] = (int.Parse(paramList[1]) / 100).ToString();
                }
            }
            return paramList;
        }
    }

    public bool isCompeted()
    {
        if (status == pbproto.EAchievementStatus.AchievementFinished)
        {
            return true;
        }
        return false;
    }
}

#endregion

/*
 * Loads the achievement reward rows from the ConfAchievementReward JSON the first time Instance is
 * read, then keeps their statuses in step with server data. UpadateRewardValue overwrites statuses
 * by position, GetShowReward scans them to pick one row to show, and clear puts every row back to
 * Doing.
 */
using System;
using System.Collections.Generic;

public class AchievementRewardTable
{
    private static AchievementRewardTable _instance;
    private static bool initialized = false;

    public AchievementRewardTable() { }

    public static AchievementRewardTable Instance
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
            // The flag is set before Load runs, so Load is tried once only; if it throws, Instance
            // returns null from then on.
            initialized = true;
            _instance = Load();
        }
    }

    public List<AchievementRewardValue> Data { get; set; }

    public static AchievementRewardTable Load()
    {
        string jsonTxt = GameUntils.LoadJson("Config/ConfAchievementReward");
        AchievementRewardTable table = LitJson.JsonMapper.ToObject<AchievementRewardTable>(jsonTxt);

        return table;
    }
    public AchievementRewardValue Find(int id)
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
    /// Statuses are matched by index, not by id: with 3 rows and a list of 2, rows 0 and 1 are
    /// updated and row 2 keeps its old status.
    /// </summary>
    public void UpadateRewardValue(List<pbproto.EQuestDailyStatus> list)
    {
        for (int i = 0; i < Data.Count; i++)
        {
            if (i < list.Count)
            {
                Data[i].eStatus = list[i];
            }
        }

    }

    /// <summary>
    /// Returns the first row that is Completed, unset (0) or Discontented, else the last row; null
    /// only when Data is empty.
    /// </summary>
    public AchievementRewardValue GetShowReward()
    {
        var list = Data;
        for (int i = 0; i < list.Count; i++)
        {
            AchievementRewardValue value = list[i];
            if (value.eStatus == pbproto.EQuestDailyStatus.Completed)
            {

                return value; 
            }
            if (value.eStatus == 0 || value.eStatus == pbproto.EQuestDailyStatus.Discontented)
            {
                return value;
            }
            if (i == list.Count - 1)
            {
                return value;
            }
        }
        return null;

    }
    public void clear()
    {
        for (int i = 0; i < Data.Count; i++)
        {
            Data[i].eStatus = pbproto.EQuestDailyStatus.Doing;
        }
    }
}

public class AchievementRewardValue
{

    public int id { get; set; }
    public int iAchievementValue { get; set; }
    public int iRewardId { get; set; }

    public pbproto.EQuestDailyStatus eStatus { get; set; }
}

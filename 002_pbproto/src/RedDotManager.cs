/*
 * Decides whether each game feature needs a red-dot badge by reading state held elsewhere. Quest
 * progress comes from TaskTable, the free chest timer and mail from UserData, talent levels from
 * TalentTable, and reward status from AchievementRewardTable. Three sets of new ids (talents,
 * talent slots, heads) are stored in UserData as comma-separated strings under fixed keys. Each
 * Get method rereads its string into an in-memory list, and the Remove methods edit that list and
 * write it back.
 */
using System.Collections.Generic;
using pbproto;
using UnityEngine;

/**
 * 功能图标上的感应器数据
 */
public class RedDotManager
{
    private static RedDotManager instance;

    /// <summary>
    /// Created on first read. The public setter can replace the instance; after it is set to null,
    /// a new one is created.
    /// </summary>
    public static RedDotManager Instance
    {
        set { instance = value; }
        get
        {
            if (instance == null)
            {
                instance = new RedDotManager();
            }
            return instance;
        }
    }

    /**
     * 任务奖励
     **/
    public bool isCompletedTask()
    {
        // Checks the lists in this order and stops at the first one holding a completed quest.
        if (isCompletedDailyTask())
            return true;
        if (isCompletedDailyActiveTask())
            return true;
        if (isCompletedWeekActiveTask())
            return true;
        return false;
    }

    public bool isCompletedDailyTask()
    {
        // TaskTable leaves DailyTask null until its first daily update, so that update must have
        // happened before this runs. A cleared list gives false.
        foreach (TaskValue value in TaskTable.Instance.DailyTask)
        {
            if (value.eQuestDailyStatus == EQuestDailyStatus.Completed)
                return true;
        }
        return false;
    }

    public bool isCompletedDailyActiveTask()
    {
        foreach (TaskValue value in TaskTable.Instance.DailyActiveTask)
        {
            if (value.eQuestDailyStatus == EQuestDailyStatus.Completed)
                return true;
        }
        return false;
    }

    public bool isCompletedWeekActiveTask()
    {
        foreach (TaskValue value in TaskTable.Instance.WeekActiveTask)
        {
            if (value.eQuestDailyStatus == EQuestDailyStatus.Completed)
                return true;
        }
        return false;
    }

    /**
     *宝箱可免费开启 
     **/
    public bool isReceiveFreeChest()
    {
        //读秒时间
        var time = (int)(UserData.Instance.GetFreeChestTime1() - UserData.Instance.loginServerTime);
        //登录经过的时间
        var time2 = Time.time - UserData.Instance.loginTime;

        //已能开启
        if (UserData.Instance.GetFreeChestTime1() == 0 || time <= time2)
            return true;
        // Reached when a chest time is set and fewer seconds have passed since login than remained
        // at login. For example, a chest time of 1300 with a login server time of 1000 leaves 300:
        // 320 seconds after login the check above returns true, while at 250 the method falls
        // through to here.
        return false;
    }

    /**
     *技能升级 
     **/
    public bool isUpgradeTalentEnable()
    {
        List<ItemValue> allTalent = TalentTable.Instance.Data;
        foreach (var value in allTalent)
        {
            if (value.isHave())
            {
                // The level list is indexed from zero while lv counts from one, so level 2 reads
                // index 1.
                var lvData = value.telentLvData[value.lv - 1];
                //升级所需道具
                if (lvData.iCostNum != 0 && value.num >= lvData.iCostNum)
                    //是否已到最大等级
                    if (lvData.iNextLv != 0)
                    {
                        // True only when the current level has a nonzero item cost, the owned
                        // count covers it, and iNextLv is nonzero. For example, cost 5 with 7
                        // owned returns true, but not at the top level, where iNextLv is 0.
                        return true;
                    }
            }
        }
        return false;
    }

    //最新技能是否未显示
    private List<int> newTalentList;

    public bool isHaveNewTalent()
    {
        var list = GetNewTalentList();
        if (list != null && list.Count > 0)
            return true;
        return false;
    }

    public List<int> GetNewTalentList()
    {
        // When the stored string is empty, the list kept from an earlier read is returned
        // unchanged, or null if there was none. This is why callers check for null as well as a
        // zero count.
        var talentList = UserData.GetString("NewTalentList", string.Empty);
        if (!talentList.Equals(string.Empty))
        {
            var talentIdList = talentList.Split(',').ToInt();
            newTalentList = new List<int>(talentIdList);
        }
        return newTalentList;
    }

    public bool isNewTalent(int id)
    {
        if (!isHaveNewTalent())
        {
            return false;
        }
        var list = GetNewTalentList();
        if (list != null)
            foreach (var i in list)
            {
                if (id == i)
                {
                    return true;
                }
            }
        return false;
    }

    public void clearNewTalent()
    {
        if (newTalentList != null)
        {
            newTalentList = null;
        }
        UserData.DeleteKey("NewTalentList");
    }

    public void RemoveNewTalent(int id)
    {
        // Works only on the cached list, so a Get method must have run since the last clear;
        // otherwise nothing changes. Only the first occurrence of id is removed.
        if (newTalentList != null)
        {
            newTalentList.Remove(id);
            if (newTalentList.Count == 0)
            {
                newTalentList = null;
                UserData.DeleteKey("NewTalentList");
            }
            else
            {
                // Rewrites the remaining ids with no trailing comma, so [3,7,9] minus 7 is stored
                // as "3,9". An emptied list deletes the key instead.
                var str = string.Empty;
                for (var i = 0; i < newTalentList.Count; i++)
                {
                    str += newTalentList[i];
                    if (i != newTalentList.Count - 1)
                    {
                        str += ",";
                    }
                }
                UserData.SetString("NewTalentList", str);
            }
        }
    }

    /*最新技能是否已经解锁*/

    //最新技能孔位解锁新的孔位列表
    private List<int> newTalentPlaceList;

    public bool isLockNewTalentPlace()
    {
        var list = GetNewTalentPlaceList();
        if (list != null && list.Count > 0)
            return true;

        return false;
    }

    /// <summary>
    /// index is compared with the stored slot numbers. The list uses the same storage and caching
    /// as the talent list, under its own key.
    /// </summary>
    public bool isNewTalentPlace(int index)
    {
        if (!isLockNewTalentPlace())
        {
            return false;
        }
        var list = GetNewTalentPlaceList();
        if (list != null)
            foreach (var i in list)
            {
                if (index == i)
                {
                    return true;
                }
            }
        return false;
    }

    public List<int> GetNewTalentPlaceList()
    {
        var talentList = UserData.GetString("NewTalentPlaceList", string.Empty);
        if (!talentList.Equals(string.Empty))
        {
            var talentIdList = talentList.Split(',').ToInt();
            newTalentPlaceList = new List<int>(talentIdList);
        }
        return newTalentPlaceList;
    }

    public void RemoveNewTalentPlace(int index)
    {
        // Follows the same rules as RemoveNewTalent, applied to the slot list and its key.
        if (newTalentPlaceList != null)
        {
            newTalentPlaceList.Remove(index);

            if (newTalentPlaceList.Count == 0)
            {
                newTalentPlaceList = null;
                UserData.DeleteKey("NewTalentPlaceList");
            }
            else
            {
                var str = string.Empty;
                for (var i = 0; i < newTalentPlaceList.Count; i++)
                {
                    str += newTalentPlaceList[i];
                    if (i != newTalentPlaceList.Count - 1)
                    {
                        str += ",";
                    }
                }
                UserData.SetString("NewTalentPlaceList", str);
            }
        }
    }

    public void clearNewTalentPlace()
    {
        if (newTalentPlaceList != null)
        {
            newTalentPlaceList = null;
        }
        UserData.DeleteKey("NewTalentPlaceList");
    }

    /***
     * 是否有未读信件 
     **/
    public bool isHaveUnreadMail()
    {
        var mailList = UserData.Instance.GetMailList();
        // A null or empty mail list means no badge. Otherwise the method returns true at the first
        // mail that UserData reports as unread.
        if (mailList == null || mailList.Count == 0)
        {
            return false;
        }
        foreach (var mail in mailList)
        {
            if (!UserData.Instance.isRead(mail))
                return true;
        }
        return false;
    }

    /***
     *是否有成就奖励可以领取
     **/
    public bool isHaveAchievementReward()
    {
        var mAchievementRewardValue = AchievementRewardTable.Instance.GetShowReward();
        // Only the reward returned by GetShowReward is checked, and it is used without a null
        // check.
        if (mAchievementRewardValue.eStatus == EQuestDailyStatus.Completed)
        {
            return true;
        }
        return false;
    }

    //是否新头像
    private List<int> newHeadList;

    public bool isHaveNewHead()
    {
        var list = GetNewHeadList();
        if (list != null && list.Count > 0)
            return true;
        return false;
    }

    public List<int> GetNewHeadList()
    {
        var str = UserData.GetString("NewHeadList", string.Empty);
        if (!str.Equals(string.Empty))
        {
            var headList = str.Split(',').ToInt();
            newHeadList = new List<int>(headList);
        }
        return newHeadList;
    }

    public bool isNewHead(int headId)
    {
        var list = GetNewHeadList();
        if (list == null || list.Count == 0)
        {
            return false;
        }
        foreach (var id in list)
        {
            if (id == headId)
            {
                return true;
            }
        }
        return false;
    }

    public void clearNewHeadList()
    {
        // Drops both the cache and the stored key, so isHaveNewHead stays false until new ids are
        // stored.
        newHeadList = null;
        UserData.DeleteKey("NewHeadList");
    }
}

/*
 * Holds the logged-in player's state in one lazily created instance. This covers character and
 * currency records, level, battle, rank, quest and mail data, which other code fills in as server
 * messages arrive. Most getters read charInfo, gameInfo, battleInfo or seasonRankValue without a
 * null check, so those must be loaded first. InitGameData clears per-character state and the
 * config tables. The mail helpers decide which mails count as read and how they sort, and the
 * static PlayerPrefs wrappers suffix every key with the character UID so each character keeps
 * separate local settings.
 */
using UnityEngine;
using System.Collections.Generic;
using ProjectGaia.Controller;
using pbproto;

/// <summary>
/// A struct, so copying levelInfo into a local gives a copy; change fields through
/// UserData.Instance.levelInfo directly, or assign the whole struct back.
/// </summary>
public struct LevelInfo
{
    public int curLv;   //等级
    public int curExp;  //当前经验
    public int addExp;  //本次增加的经验
    public int DayExp;  //当日经验
    public int MaxExp;  //当极限
}

public class UserData
{
    private static UserData instance;
    /// <summary>
    /// Created on first read. The setter can replace the instance, and setting it to null makes the
    /// next read build a fresh empty one.
    /// </summary>
    public static UserData Instance { get { if (instance == null)instance = new UserData();return instance; }  set { instance = value; } }

    public bool isOpenMusic = true;     //是否开启音效
    public bool isOpenSound = true;     //是否开启音乐

    /// <summary>
    /// Reads through Instance rather than this, and throws if charInfo has not arrived yet.
    /// </summary>
    public ulong CharUid { get { return Instance.charInfo.CharUid; } }

    public CharInfo charInfo;           //基础信息
    public CharGameInfo gameInfo;       //货币相关
    public LevelInfo levelInfo = new LevelInfo();    //等级信息
    /// <summary>
    /// Set once when the instance is constructed; InitGameData does not reset it.
    /// </summary>
    public float loginTime = Time.time; //登录时间
    public uint loginServerTime;          //登录服务器时间

    public Dictionary<int, int> gameCoinList = new Dictionary<int, int>();  //货币信息
    public SGC_NTF_BattleEnd battleData;            //战斗结算信息
    public SGC_QuestDailyInfo questDailyInfo;      //任务信息
    public SGC_ActValueChange actValueChange;       //活跃度信息

    public SGC_LoadBattleInfo battleInfo;   //战绩信息
    public SGC_LoadCompeteBase seasonRankValue;     //排位信息
    public int curSeason = 1;
    public uint seasonStartTime;
    public uint seasonEndTime;

    public List<DMail> mailList;                    //邮件信息

    public int  achieveScore = 0;                   //成就积分

    private List<EQuestDailyStatus> achieveStatusList;       //成就当前积分状态

    public List<EQuestDailyStatus> AchieveStatusList
    {
        get { return achieveStatusList; }
        // Assigning the list updates AchievementRewardTable and broadcasts
        // AchievementLayer_Reward. InitGameData writes the backing field directly, so clearing it
        // sends no broadcast.
        set
        {
            achieveStatusList = value;
            AchievementRewardTable.Instance.UpadateRewardValue(achieveStatusList);
            Messenger.Broadcast("AchievementLayer_Reward");
        }
    }
    public SGC_NTF_SeasonEnd seasonEndData;

    #region charinfo数据相关
    /// <summary>
    /// These are not reset here: mailList, seasonEndData, curSeason, the season start and end
    /// times, loginTime, loginServerTime and the two sound flags.
    /// </summary>
    public void InitGameData()
    {
        charInfo = null;
        gameInfo = null;
        levelInfo = new LevelInfo();    //等级信息

        battleData = null;
        questDailyInfo = null;      //任务信息
        actValueChange = null;       //活跃度信息

        battleInfo = null;          //战绩
        seasonRankValue = null;     //排位信息

        achieveScore = 0;           //成就积分

        achieveStatusList = null;            //成就表信息

        gameCoinList = new Dictionary<int, int>();

        AchievementRewardTable.Instance.clear();
        AchievementTable.Instance.clear();
        AchievementTypeTable.Instance.clear();
        FashionTable.Instance.clear();
        HeadTable.Instance.clear();
        HeroTable.Instance.clear();
        TalentTable.Instance.clear();
        TalentGroupTable.Instance.clear();
        TaskTable.Instance.clear();
        TrailAndSprintTable.Instance.clear();
    }

    public string GetNickName()
    {
        if (charInfo != null)
        {
            return charInfo.CharName;
        }
        return "...";
    }
    #endregion

    #region 货币相关
    public int GetCoin(int coinType)
    {
        int value = 0;
        // TryGetValue leaves value at 0 for an unknown coin type, so a missing currency reads as
        // zero.
        gameCoinList.TryGetValue(coinType, out value);
        return value;
    }
    public int GetCoin(GAME_COIN_TYPE coinType)
    {
        return GetCoin((int)coinType);
    }
    #endregion

    #region 宝箱相关
    /// <summary>
    /// The chest, hero, trail, sprint, survey and sign-in accessors read and write gameInfo
    /// directly, so it must be set first; setters change only this local copy.
    /// </summary>
    public void SetFreeChestTime1(uint time)
    {
        gameInfo.NextFreeOpenBox1Time = time;
    }

    public uint GetFreeChestTime1()
    {
        return gameInfo.NextFreeOpenBox1Time;
    }
    public uint GetFreeChestTime2()
    {
        return gameInfo.NextFreeOpenBox2Time;
    }
    #endregion

    #region 英雄信息
    public int GetLastUseHero()
    {
        return gameInfo.LastUseHeroId;
    }
    public void SetLastUserHero(int id)
    {
        gameInfo.LastUseHeroId = id;
    }
    #endregion

    #region  残影光效
    public void SetUseTrailId(int id)
    {
        gameInfo.UsePhantomId = id;
    }

    public int GetUseTrailId()
    {
        return gameInfo.UsePhantomId;
    }
    public TrailAndSprintValue GetUseTrail()
    {
        // Searches linearly for the equipped id. If nothing matches, the first table entry is
        // returned, so TrailList must not be empty.
        foreach (var item in TrailAndSprintTable.Instance.TrailList)
        {
            if (item.id == gameInfo.UsePhantomId)
            {
                return item;
            }
        }

        return TrailAndSprintTable.Instance.TrailList[0];

    }
    #endregion

    #region 冲刺光效
    public void SetUseSprintId(int id)
    {
        gameInfo.UseSprintEffectId = id;
    }

    public int GetUseSprintId()
    {
        return gameInfo.UseSprintEffectId;
    }
    public TrailAndSprintValue GetUseSprint()
    {
        // Same fallback as GetUseTrail, using SprintList.
        foreach (var item in TrailAndSprintTable.Instance.SprintList)
        {
            if (item.id == gameInfo.UseSprintEffectId)
            {
                return item;
            }
        }

        return TrailAndSprintTable.Instance.SprintList[0];
        
    }
    #endregion

    #region 战绩相关
    /// <summary>
    /// seasonRankValue must be loaded before any of these three getters.
    /// </summary>
    public int GetRankScore()
    {
        return seasonRankValue.curRank;
    }
    public List<EQuestDailyStatus> GetRankReward()
    {
        return seasonRankValue.rankRewards;
    }
    public int GetSeasonReward()
    {
        return seasonRankValue.seasonTopRankLv;
    }
    /// <summary>
    /// Merges rather than replaces. The first call adopts info itself, and later calls overwrite
    /// the overview and upsert each entry keyed by match type and season. For example, old
    /// [(A,1),(A,2)] plus new [(A,2)',(B,1)] gives [(A,1),(A,2)',(B,1)]; entries absent from the
    /// new data stay.
    /// </summary>
    public void UpdateBattleInfo(SGC_LoadBattleInfo info)
    {
        if (battleInfo == null)
        {
            battleInfo = info;
            return;
        }
        battleInfo.info = info.info;
        foreach (var kv in info.typeInfos)
        {
            var data = FindBattleData(kv.matchType, kv.RankSeason);
            if (data != null)
            {
                // Replacing in place keeps the entry's position in the list.
                battleInfo.typeInfos[battleInfo.typeInfos.IndexOf(data)] = kv;
            }
            else
            {
                battleInfo.typeInfos.Add(kv);
            }
        }
    }

    public DBattleOverview GetBattleAllSeasonData()
    {
        return battleInfo.info;
    }
    public List<DBattleOverview> GetSeasonDataList()
    {
        return battleInfo.typeInfos;
    }
    /// <summary>
    /// Returns a new list with every season's entry for the match type, or an empty list when none
    /// match.
    /// </summary>
    public List<DBattleOverview> FindBattleData(EMatchType matchType)
    {
        List<DBattleOverview> list = new List<DBattleOverview>();
        foreach (var battleData in battleInfo.typeInfos)
        {
            if (battleData.matchType == matchType)
            {
                list.Add(battleData);
            }
        }
        return list;
    }
    public DBattleOverview FindBattleData(EMatchType matchType,int seasonId)
    {
        foreach (var battleData in battleInfo.typeInfos)
        {
            if (battleData.matchType == matchType && battleData.RankSeason == seasonId)
            {
                return battleData;
            }
        }
        // Returns null when no entry has both the match type and the season.
        return null;
    }
    #endregion

    #region 邮件相关
    public void SetMailList(List<DMail> mail)
    {
        mailList = mail;
    }
    public List<DMail> GetMailList()
    {
        // Creates the list on demand, so callers never receive null.
        if (mailList == null)
        {
            mailList = new List<DMail>();
        }
        return mailList;
    }
    /// <summary>
    /// Marks the mail both picked up and read. Returns null if the list is absent or the id is
    /// unknown.
    /// </summary>
    public DMail SetMailPickup(ulong id)
    {
        if (mailList == null)
        {
            return null;
        }
        foreach (DMail item in mailList)
        {
            if (item.id == id)
            {
                item.pickup = true;
                item.read = true;
                return item;
            }
        }
        return null;
    }

    //是否有未领取的奖励
    public bool isHaveReceiveMail()
    {
        // Iterates mailList without a null check, so GetMailList or SetMailList must run first.
        // Returns true as soon as a mail with items is found that is not yet picked up.
        foreach (var item in mailList)
        {
            var rst = isHaveReward(item);
            DebugI.Log("isHave:"+ rst);
            DebugI.Log("item.pickup:" + item.pickup);
            if (rst && !item.pickup)
            {
                return true;
            }
        }
        return false;
    }
    //是否存在要删除的邮件
    public bool isHaveCanDeleteMail()
    {
        foreach (var item in mailList)
        {
            // A mail counts as deletable once isRead holds, so an unclaimed reward keeps it.
            if (isRead(item))
            {
                return true;
            }
        }
        return false;
    }
    //删除邮件
    public void DeleteMail(List<ulong> idList)
    {
        if (mailList == null)
        {
            return;
        }
        // Matches are collected first because removing from mailList inside its own foreach would
        // throw. A duplicate id adds the same mail twice, and the second Remove simply finds
        // nothing.
        List<DMail> removeList = new List<DMail>();
        foreach (var id in idList)
        {
            foreach (var item in mailList)
            {
                if (id == item.id)
                {
                    removeList.Add(item);
                }
            }
        }
        foreach (var item in removeList)
        {
            mailList.Remove(item);
        }

    }
    //增加一封新邮件
    public void AddMail(DMail mail)
    {
        if (mailList != null)
        {
            // The newest mail goes to the front; if no list exists yet, the mail is dropped.
            mailList.Insert(0, mail);
        }
    }
    //是否存在奖励
    public bool isHaveReward(DMail mail)
    {
        // A mail has a reward only when its items list is non-null and non-empty.
        if (mail.items == null || mail.items.Count == 0)
        {
            return false;
        }
        return true;
    }
    //邮件已读
    public bool isRead(DMail mail)
    {
        // Read means the read flag is set and there is either no reward or the reward was picked
        // up. A read mail with an unclaimed reward still counts as unread.
        var res = isHaveReward(mail);
        if (mail.read)
        {
            if ((res && mail.pickup) || !res)
            {
                return true;
            }
        }
        return false;
    }
    public void MailSort()
    {
        if (mailList == null)
        {
            return;
        }
        // Unread mails come first, and each group is ordered newest acceptTimestamp first. For
        // example, unread at 5, read at 9 and unread at 7 sort as unread 7, unread 5, read 9.
        mailList.Sort((a, b) =>
        {
            if (isRead(a))
            {
                if (isRead(b))
                {
                    return a.acceptTimestamp > b.acceptTimestamp ? -1 : (a.acceptTimestamp < b.acceptTimestamp ? 1 : 0);
                }
                return 1;
            }
            else
            {
                if (isRead(b))
                {
                    return -1;
                }
                else
                {
                    return a.acceptTimestamp > b.acceptTimestamp ? -1 : (a.acceptTimestamp < b.acceptTimestamp ? 1 : 0);
                }
            }
        });
    }

    #endregion

    #region 任务信息相关
    public int GetPlayGameTime()
    {
        // Adds the stored total online time to the seconds since the app started, with both cut to
        // int.
        return (int)charInfo.OnlineTotalTime + (int)Time.realtimeSinceStartup;
    }
    public int GetPlayCount()
    {
        // battleInfo must be loaded.
        return battleInfo.info.TotalCount;
    }
    #endregion

    #region 调查问卷相关
    public EQuestDailyStatus GetSurveyState()
    {
        return gameInfo.SurveyState;
    }
    public void SetSurveyState(EQuestDailyStatus state)
    {
        gameInfo.SurveyState = state;
    }
    #endregion

    #region PlayerPrefers
    //保存到本地的值前缀是角色UID
    private static string K2UK(string key)
    {
        // Appends the UID to the key, so "music" for UID 12345 becomes "music12345"; charInfo must
        // be set.
        return key + Instance.charInfo.CharUid;
    }
    public static void SetInt(string key, int n)
    {
        PlayerPrefs.SetInt(K2UK(key), n);
    }
    public static void SetFloat(string key, float n)
    {
        PlayerPrefs.SetFloat(K2UK(key), n);
    }
    public static void SetString(string key, string n)
    {
        PlayerPrefs.SetString(K2UK(key), n);
    }
    public static int GetInt(string key, int n = 0)
    {
        return PlayerPrefs.GetInt(K2UK(key), n);
    }
    public static float GetFloat(string key, float n = 0)
    {
        return PlayerPrefs.GetFloat(K2UK(key), n);
    }
    public static string GetString(string key, string n = "")
    {
        return PlayerPrefs.GetString(K2UK(key), n);
    }
    public static bool HasKey(string key)
    {
        return PlayerPrefs.HasKey(K2UK(key));
    }
    public static void DeleteKey(string key)
    {
        PlayerPrefs.DeleteKey(K2UK(key));
    }
    /// <summary>
    /// Unlike the other wrappers, this removes every PlayerPrefs key on the device, not only those
    /// suffixed with this character's UID.
    /// </summary>
    public static void DeleteAll()
    {
        PlayerPrefs.DeleteAll();
    }
    #endregion

    #region 签到
    public int GetSigninId()
    {
        return gameInfo.SignInId;
    }
    public int GetSigninCount()
    {
        return gameInfo.SignInCount;
    }
    public void SetSigninCount(int count)
    {
        gameInfo.SignInCount = count;
    }
    public bool TodayIsSignin()
    {
        return gameInfo.TodayIsSign;
    }
    public void SetTodaySignin(bool isSignin)
    {
        gameInfo.TodayIsSign = isSignin;
    }
    #endregion
}

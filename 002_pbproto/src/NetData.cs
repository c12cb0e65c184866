/*
 * Keeps client game state in step with server notifications. A lazily created singleton subscribes
 * one handler per packet type to Messenger<PacketData> when it is constructed. Each handler
 * deserializes the packet buffer into its protobuf type through NetManager.DeSerialize and writes
 * the result into UserData or a data table singleton. It then broadcasts a named Messenger event
 * or refreshes a MainScene red dot so views can redraw. Several handlers also append ids to
 * comma-separated strings persisted through UserData.SetString, which mark newly gained items, and
 * the finalizer undoes the subscriptions on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Text;
using pbproto;

public class NetData
{
    static NetData instance;

    public uint sessionKey;
    public uint expireTime;
    public uint regionUid;
    public string account;
    public List<CharInfo> charInfo;
    public NetData()
    {
        AddGameDataListener();
    }
    /// <summary>
    /// First access constructs the instance and with it registers every handler; until then no
    /// notification reaches this class.
    /// </summary>
    public static NetData Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new NetData();
            }
            return instance;
        }
    }
    ~NetData()
    {
        // Finalizers run on the garbage collector's thread, not Unity's main thread, so the
        // removals are queued through ThreadLoom. This list must stay in step with
        // AddGameDataListener, handler for handler.
        ThreadLoom.QueueOnMainThread(() =>
        {
            Messenger<PacketData>.RemoveListener(PktType.SERVER_CONFIG_NOTIFY, RecvServerConfigNotify);
            Messenger<PacketData>.RemoveListener(PktType.CHAR_DATA_NOTIFY, RecvCharDataNotify);
            Messenger<PacketData>.RemoveListener(PktType.CHAR_GAME_NOTIFY, RecvCharGameNotify);
            Messenger<PacketData>.RemoveListener(PktType.MONEY_DATA_NOTIFY, RecvMoneyData);
            Messenger<PacketData>.RemoveListener(PktType.SGC_LOAD_HERO_INFO, RecvHeroInfo);
            Messenger<PacketData>.RemoveListener(PktType.SGC_LOAD_TALENT_INFO, RecvTalentInfo);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_TALENT_ADD, RecvTalentCardInfo);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_HEAD_ADD, RecvHeadInfo);
            Messenger<PacketData>.RemoveListener(PktType.SGC_QUESTDAILY_INFO, RecvTaskInfo);
            Messenger<PacketData>.RemoveListener(PktType.SGC_ACTVALUE_CHANGE, RecvActiveInfo);
            Messenger<PacketData>.RemoveListener(PktType.SGC_LOAD_BATTLE_OVERVIEW, RecvBattleInfo);
            Messenger<PacketData>.RemoveListener(PktType.SGC_LOAD_COMPETE_BASE, RecvSeasonInfo);
            Messenger<PacketData>.RemoveListener(PktType.SGC_ACHIEVEMENT_REWARD, RecvAchievementReward);
            Messenger<PacketData>.RemoveListener(PktType.SGC_ACHIEVEMENT_INFO, RecvAchievementInfo);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_ACHIEVEMENT_FINISHED, RecvAchievementFinished);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_UPDATE_EXP_LV, RecvLevelAndExpInfo);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_LOAD_SHOP_INFO, RecvShopInfo);
            Messenger<PacketData>.RemoveListener(PktType.SGC_OPEN_MAIL_LIST, RecvMailList);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_MAIL_NEW_REMIND, RecvNewMail);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_SEASON_END, RecvSeasonEnd);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_MARQUEE, RecvSystemNotification);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_HERO_NEW, RecvNewHero);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_FASHION_NEW, RecvNewFashion);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_PHANTOM_NEW, RecvNewPhantom);
            Messenger<PacketData>.RemoveListener(PktType.SGC_NTF_SPRINT_EFFECT_NEW, RecvNewSprintEffect);
        });
    }
    public void AddGameDataListener()
    {
        Messenger<PacketData>.AddListener(PktType.SERVER_CONFIG_NOTIFY, RecvServerConfigNotify);
        Messenger<PacketData>.AddListener(PktType.CHAR_DATA_NOTIFY, RecvCharDataNotify);
        Messenger<PacketData>.AddListener(PktType.CHAR_GAME_NOTIFY, RecvCharGameNotify);
        Messenger<PacketData>.AddListener(PktType.MONEY_DATA_NOTIFY, RecvMoneyData);
        Messenger<PacketData>.AddListener(PktType.SGC_LOAD_HERO_INFO, RecvHeroInfo);
        Messenger<PacketData>.AddListener(PktType.SGC_LOAD_TALENT_INFO, RecvTalentInfo);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_TALENT_ADD, RecvTalentCardInfo);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_HEAD_ADD, RecvHeadInfo);
        Messenger<PacketData>.AddListener(PktType.SGC_QUESTDAILY_INFO, RecvTaskInfo);
        Messenger<PacketData>.AddListener(PktType.SGC_ACTVALUE_CHANGE, RecvActiveInfo);
        Messenger<PacketData>.AddListener(PktType.SGC_LOAD_BATTLE_OVERVIEW, RecvBattleInfo);
        Messenger<PacketData>.AddListener(PktType.SGC_LOAD_COMPETE_BASE, RecvSeasonInfo);
        Messenger<PacketData>.AddListener(PktType.SGC_ACHIEVEMENT_REWARD, RecvAchievementReward);
        Messenger<PacketData>.AddListener(PktType.SGC_ACHIEVEMENT_INFO, RecvAchievementInfo);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_ACHIEVEMENT_FINISHED, RecvAchievementFinished);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_UPDATE_EXP_LV, RecvLevelAndExpInfo);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_LOAD_SHOP_INFO, RecvShopInfo);
        Messenger<PacketData>.AddListener(PktType.SGC_OPEN_MAIL_LIST, RecvMailList);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_MAIL_NEW_REMIND, RecvNewMail);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_SEASON_END, RecvSeasonEnd);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_MARQUEE, RecvSystemNotification);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_HERO_NEW, RecvNewHero);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_FASHION_NEW, RecvNewFashion);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_PHANTOM_NEW, RecvNewPhantom);
        Messenger<PacketData>.AddListener(PktType.SGC_NTF_SPRINT_EFFECT_NEW, RecvNewSprintEffect);
    }

    void RecvServerConfigNotify(PacketData pd)
    {
        ServerConfigNotify p = NetManager.DeSerialize<ServerConfigNotify>(pd.buffer);

        
    }

    void RecvCharDataNotify(PacketData pd)
    {
        CharDataNotify p = NetManager.DeSerialize<CharDataNotify>(pd.buffer);
        // The charInfo reference is replaced as a whole, not merged.
        UserData.Instance.charInfo = p.charInfo;
    }
    void RecvCharGameNotify(PacketData pd)
    {
        CharGameNotify p = NetManager.DeSerialize<CharGameNotify>(pd.buffer);
        UserData.Instance.gameInfo = p.gameInfo;
        // The owned head, trail and sprint effect id lists in this packet are passed on to their
        // tables after gameInfo itself is stored.
        HeadTable.Instance.SetHeadData(p.gameInfo.HeadIds);
        TrailAndSprintTable.Instance.SetTrailData(p.gameInfo.PhantomIds);
        TrailAndSprintTable.Instance.SetSprintData(p.gameInfo.SprintEffectIds);
    }

    void RecvMoneyData(PacketData pd)
    {
        SGC_NTF_MoneyData p = NetManager.DeSerialize<SGC_NTF_MoneyData>(pd.buffer);

        // Only the money types present in the packet are overwritten, and the others keep their
        // amounts. onCoinChange is broadcast once after the loop, not once per entry.
        foreach (MoneyInfo info in p.moneyList)
        {
            UserData.Instance.gameCoinList[info.MoneyType] = (int)info.Amount;
        }
        Messenger.Broadcast("onCoinChange");
    }

    void RecvHeroInfo(PacketData pd)
    {
        SGC_NTF_LoadHeroInfo p = NetManager.DeSerialize<SGC_NTF_LoadHeroInfo>(pd.buffer);
        HeroTable.Instance.SetHeroInfo(p);
    }
    void RecvTalentInfo(PacketData pd)
    {
        SGC_NTF_LoadTalentInfo p = NetManager.DeSerialize<SGC_NTF_LoadTalentInfo>(pd.buffer);
        TalentTable.Instance.UpdateTalentInfo(p);
        TalentGroupTable.Instance.UpdateTableInfo(p);
    }
    void RecvTalentCardInfo(PacketData pd)
    {
        SGC_NTF_TalentAdd p = NetManager.DeSerialize<SGC_NTF_TalentAdd>(pd.buffer);
        DebugI.Log("info.talent.talentId:" + p.talent.talentId);
        ItemValue cardValue = TalentTable.Instance.Find(p.talent.talentId);
        DebugI.Log("获得天赋卡:" + cardValue.sName + "  :" + cardValue.id + " v.isHave():" + cardValue.isHave());
        // Ownership is checked before UpdateTalent applies the packet, so the check sees the state
        // from before this gain, and only a talent not yet owned is appended. Example: a stored ""
        // plus id 12 gives "12", then id 7 gives "12,7".
        if (!cardValue.isHave())
        {
            string newTalentList = UserData.GetString("NewTalentList", string.Empty);
            if(newTalentList.Equals(string.Empty))
            {
                newTalentList += string.Format("{0}", p.talent.talentId);
            }
            else
            {
                newTalentList += string.Format(",{0}", p.talent.talentId);
            }            
            UserData.SetString("NewTalentList", newTalentList);
        }

        // TalentBagView receives the value returned by UpdateTalent, not the earlier Find result.
        ItemValue itemValue = TalentTable.Instance.UpdateTalent(p.talent);
        Messenger<ItemValue>.Broadcast("TalentBagView", itemValue);
        // Red-dot refreshes here and in the other handlers are skipped when MainScene.Instance is
        // null. The stored data and persisted id strings are kept either way.
        if(MainScene.Instance != null)
        {
            MainScene.Instance.UpdateTalentRedDot();
        }
    }
    
    void RecvHeadInfo(PacketData pd)
    {
        SGC_NTF_HeadAdd p = NetManager.DeSerialize<SGC_NTF_HeadAdd>(pd.buffer);

        HeadValue headValue = HeadTable.Instance.AddHead(p.headId);
        Messenger<HeadValue>.Broadcast("SetHeadLayer", headValue);
        // Unlike talents, heads get no ownership check: every head packet appends its id, so an id
        // received twice appears twice in NewHeadList.
        string newHeadList = UserData.GetString("NewHeadList", string.Empty);
        if (newHeadList.Equals(string.Empty))
        {
            newHeadList += string.Format("{0}", p.headId);
        }
        else
        {
            newHeadList += string.Format(",{0}", p.headId);
        }
        UserData.SetString("NewHeadList", newHeadList);
        if(MainScene.Instance != null)
        {
            MainScene.Instance.UpdateHeadRedDot();
        }
    }
    void RecvNewHero(PacketData pd)
    {
        // Only the single hero is passed to SetHeroInfo, whereas RecvHeroInfo passes the whole
        // packet.
        SGC_NTF_HeroNew p = NetManager.DeSerialize<SGC_NTF_HeroNew>(pd.buffer);
        HeroTable.Instance.SetHeroInfo(p.hero);
    }
    void RecvNewFashion(PacketData pd)
    {
        SGC_NTF_FashionNew p = NetManager.DeSerialize<SGC_NTF_FashionNew>(pd.buffer);
        FashionTable.Instance.UpdateFashion(p.fashion);
    }

    void RecvNewPhantom(PacketData pd)
    {
        var info = NetManager.DeSerialize<SGC_NTF_PhantomNew>(pd.buffer);

        // SetTrailData takes one id here, not the full list used by RecvCharGameNotify; NewTrail
        // carries the same id.
        TrailAndSprintTable.Instance.SetTrailData(info.id);

        Messenger<int>.Broadcast("NewTrail", info.id);
    }
    void RecvNewSprintEffect(PacketData pd)
    {
        var info = NetManager.DeSerialize<SGC_NTF_SprintEffectNew>(pd.buffer);

        TrailAndSprintTable.Instance.SetSprintData(info.id);

        Messenger<int>.Broadcast("NewSprint", info.id);
    }
    void RecvTaskInfo(PacketData pd)
    {
        UserData.Instance.questDailyInfo = NetManager.DeSerialize<SGC_QuestDailyInfo>(pd.buffer);
        TaskTable.Instance.SetValue(UserData.Instance.questDailyInfo);
        if(MainScene.Instance != null)
        {
            MainScene.Instance.UpdateTaskRedDot();
        }
    }

    void RecvActiveInfo(PacketData pd)
    {
        UserData.Instance.actValueChange = NetManager.DeSerialize<SGC_ActValueChange>(pd.buffer);
    }

    void RecvBattleInfo(PacketData pd)
    {
        SGC_LoadBattleInfo p = NetManager.DeSerialize<SGC_LoadBattleInfo>(pd.buffer);
        UserData.Instance.UpdateBattleInfo(p);
    }

    void RecvSeasonInfo(PacketData pd)
    {
        UserData.Instance.seasonRankValue = NetManager.DeSerialize<SGC_LoadCompeteBase>(pd.buffer);
        // seasonRankValue is always replaced, but the season number and times are copied only when
        // curSeason is above 0. A packet with curSeason 0 leaves the previous season's values in
        // place.
        if(UserData.Instance.seasonRankValue.curSeason > 0)
        {
            UserData.Instance.curSeason = UserData.Instance.seasonRankValue.curSeason;
            UserData.Instance.seasonStartTime = UserData.Instance.seasonRankValue.seasonStartTime;
            UserData.Instance.seasonEndTime = UserData.Instance.seasonRankValue.seasonEndTime;
        }
    }

    void RecvAchievementReward(PacketData pd)
    {
        SGC_AchievementReward info = NetManager.DeSerialize<SGC_AchievementReward>(pd.buffer);
        UserData.Instance.achieveScore = info.achieveScore;
        UserData.Instance.AchieveStatusList = info.states;
    }
    void RecvAchievementInfo(PacketData pd)
    {
        SGC_AchievementInfo info = NetManager.DeSerialize<SGC_AchievementInfo>(pd.buffer);
        AchievementTable.Instance.UpdateAchievement(info.infos);
        Messenger.Broadcast("AchievementLayer");
    }

    void RecvAchievementFinished(PacketData pd)
    {
        SGC_NTF_AchievementFinished info = NetManager.DeSerialize<SGC_NTF_AchievementFinished>(pd.buffer);

        // The score is always taken. Statuses are replaced, and the red dot refreshed, only for a
        // non-empty list, so a null or empty states list keeps the previous ones. The dialog
        // likewise opens only when some achievement ids finished.
        UserData.Instance.achieveScore = info.achieveScore;
        if (info.states != null && info.states.Count > 0)
        { 
            UserData.Instance.AchieveStatusList = info.states;
            if (MainScene.Instance != null)
            {
                MainScene.Instance.UpdateAchievementRedDot();
            }
        }

        if(info.finishAchieveIds != null && info.finishAchieveIds.Count > 0)
        {
            GetAchievementDialog.Show(info.finishAchieveIds);
        }   
    }

    void RecvLevelAndExpInfo(PacketData pd)
    {
        SGC_NTF_UpdateExpLv info = NetManager.DeSerialize<SGC_NTF_UpdateExpLv>(pd.buffer);
        // The block runs only when the level changes, and it compares the stored old level with
        // the received one.
        if (UserData.Instance.levelInfo.curLv != info.curLv)
        {
            // UpdateRole runs only when both the old and the new level are above 0.
            if (info.curLv > 0 && UserData.Instance.levelInfo.curLv > 0)
            {
                LORMEVIOService.Instance.UpdateRole(info.curLv);
            }
            
            List<int> lvList = ParamTable.Instance.GetTalentUnlockLv();
            for (int i = 0; i < lvList.Count; i++)
            {
                int lv = lvList[i];
                // A slot counts as newly unlocked when the old level is nonzero and lv lies in the
                // range (old, new], and the slot index i is recorded, not the level. Example:
                // unlock levels [5, 10, 15], old level 4, new level 11; indices 0 and 1 qualify,
                // so an empty NewTalentPlaceList becomes "0,1", while 15 is not reached.
                // UpdateCardSet and the red dot fire once per qualifying slot.
                if (UserData.Instance.levelInfo.curLv != 0 && lv > UserData.Instance.levelInfo.curLv && info.curLv >= lv)
                {
                    Messenger.Broadcast("UpdateCardSet");
                    string newTalentPlaceList = UserData.GetString("NewTalentPlaceList", string.Empty);   
                    if(newTalentPlaceList.Equals(string.Empty))
                    {
                        newTalentPlaceList += string.Format("{0}", i);
                    }
                    else
                    {
                        newTalentPlaceList += string.Format(",{0}", i);
                    }
                    UserData.SetString("NewTalentPlaceList", newTalentPlaceList);
                    if(MainScene.Instance != null)
                    {
                        MainScene.Instance.UpdateTalentRedDot();
                    }
                }
            }
        }

        // These assignments must come after the comparisons above; moving them earlier would make
        // the old and new levels equal and suppress unlock detection.
        UserData.Instance.levelInfo.curLv = info.curLv;
        UserData.Instance.levelInfo.curExp = info.curExp;
        UserData.Instance.levelInfo.addExp = info.addExp;
        
        // Both events fire on every packet, including ones where only experience changed.
        Messenger.Broadcast("UpdateUserLevel");
        Messenger.Broadcast("MainUserInfo");
    }

    void RecvShopInfo(PacketData pd)
    {
        SGC_NTF_LoadShopInfo info = NetManager.DeSerialize<SGC_NTF_LoadShopInfo>(pd.buffer);
        ShopGoodsTable.Instance.SetGoods(info.goodsList);
        Messenger.Broadcast("UpdateGoods");
    }

    void RecvMailList(PacketData pd)
    {
        SGC_MailList info = NetManager.DeSerialize<SGC_MailList>(pd.buffer);
        // The whole mail list is replaced, unlike RecvNewMail, which adds a single mail.
        UserData.Instance.SetMailList(info.mails);

        if (MainScene.Instance != null)
        {
            MainScene.Instance.UpdateMailRedDot();
        }
    }
    void RecvNewMail(PacketData pd)
    {
        SGC_NTF_MailNewRemind info = NetManager.DeSerialize<SGC_NTF_MailNewRemind>(pd.buffer);
        UserData.Instance.AddMail(info.mail);
        Messenger<DMail>.Broadcast("AddNewMail", info.mail);
        if (MainScene.Instance != null)
        {
            MainScene.Instance.UpdateMailRedDot();
        }
    }

    void RecvSeasonEnd(PacketData pd)
    {
        SGC_NTF_SeasonEnd info = NetManager.DeSerialize<SGC_NTF_SeasonEnd>(pd.buffer);
        UserData.Instance.seasonEndData = info;
        // Rank rewards are copied only if RecvSeasonInfo has already stored seasonRankValue.
        // Otherwise they stay only in seasonEndData, and UpdateRankReward is not broadcast.
        if(UserData.Instance.seasonRankValue != null)
        {
           UserData.Instance.seasonRankValue.rankRewards = info.rankRewards;
            Messenger<List<EQuestDailyStatus>>.Broadcast("UpdateRankReward", info.rankRewards);
        }
        
        // The season end layer is shown only while MainScene exists; the end data is stored either
        // way.
        if(MainScene.Instance != null)
        {
            SeasonEndLayer.Show();
        }
    }

    void RecvSystemNotification(PacketData pd)
    {
        SGC_NTF_Marquee info = NetManager.DeSerialize<SGC_NTF_Marquee>(pd.buffer);
        // Marquee messages of any other type are deserialized and dropped.
        if (info.marqueType == MarqueType.SYS_MSG_NOTICE)
        {
            SystemNotification.Show(info.Info);
        }
    }
}

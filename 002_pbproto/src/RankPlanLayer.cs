/*
 * Season rank panel. On Awake it shows the player's rank score, the season number and date range,
 * then fills a rank-reward card and a season-reward card from UserData. Rank rewards come from
 * param 4106's value list, indexed by slot. Season rewards come from param 4107's list, indexed by
 * season rank. Both ids are looked up in the reward table, and rank names in the rank table.
 * Claiming sends the stored rankReward level to the server. The reply replaces the stored reward
 * list, redraws the card and opens a reward dialog. The card is also redrawn on an
 * "UpdateRankReward" broadcast; that listener is removed in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using pbproto;
using DG.Tweening;

public class RankPlanLayer : CustomLayer
{
    /// <summary>
    /// color1 colours the completed and claimed state text, color2 the not-yet-reached text.
    /// </summary>
    public Color color1;
    public Color color2;

    public RankLevel rankLevel;
    public Image imageRankRewardK;
    public Image imageRankRewardCoin;
    public Text imageRankRewardNum;
    public Text TextRankReward;
    public Text TextRankRewardState;

    public Image imageSeasonRewardCoin;
    public Text imageSeasonRewardNum;
    public Text TextSeasonReward;
    public Button btnRankReward;

    public Text textSeasonId;
    public Text textTime;

    /// <summary>
    /// Level to claim, equal to the slot index + 1 of the last Completed entry found. It stays 0
    /// until one is found, and a later redraw that lands on Doing or Rewarded leaves the old value
    /// in place.
    /// </summary>
    private int rankReward = 0;

    private void Awake()
    {
        transform.iphoneXAdaptation();
        // Paired with the removal in OnDestroy, so a broadcast after the panel is destroyed does
        // not reach it.
        Messenger<List<EQuestDailyStatus>>.AddListener("UpdateRankReward", UpdateRankReward);
        rankLevel.SetValue(UserData.Instance.GetRankScore(), true);
        textSeasonId.text = "S" + UserData.Instance.curSeason;
        textTime.text = string.Format("{0}-{1}", UserData.Instance.seasonStartTime.ToFormatTime(), UserData.Instance.seasonEndTime.ToFormatTime());
        InitRewardInfo();
    }

    private void OnDestroy()
    {
        Messenger<List<EQuestDailyStatus>>.RemoveListener("UpdateRankReward", UpdateRankReward);
    }

    private void InitRewardInfo()
    {
        // This local shadows the rankReward field, which is written below through this.rankReward.
        List<EQuestDailyStatus> rankReward = UserData.Instance.GetRankReward();
        // Entries are checked in order and the loop stops at the first Doing or Completed one, so
        // the card always shows the lowest unclaimed rank. Rewarded entries are passed over unless
        // they are the last one. An empty list leaves the rank card as it is.
        for (int i = 0; i < rankReward.Count; i++)
        {
            EQuestDailyStatus rankStatus = rankReward[i];
            Debug.Log("i:" + rankStatus);
            if (rankStatus == EQuestDailyStatus.Doing)          //未完成
            {
                // Slot i takes the i-th reward id from param 4106, but the name shown is for rank
                // i+1; slot 0 shows rank 1's name.
                RewardValue rv = GetRankReward(i);
                // Both values are parsed with int.Parse, so non-numeric table text throws here.
                int itemsn = int.Parse(rv.sItemSn);
                int itemNum = int.Parse(rv.sItemNum);
                // The item sn follows a fixed "0": sn 3 gives PL_token_icon03.
                GameUntils.ChangeImageSprite(imageRankRewardCoin, string.Format("texture/common/PL_token_icon0{0}", itemsn));
                imageRankRewardNum.text = itemNum.ToString();
                GameUntils.ChangeImageSprite(imageRankRewardK, "texture/taskScene/TA_bonus_chestbg01");
                string rankName = GetRankName(i + 1);
                TextRankReward.text = string.Format("达到{0}段位", rankName);
                TextRankRewardState.text = "未完成";
                TextRankRewardState.color = color2;
                // Only the Button component is turned off, so the card stays in place but ignores
                // clicks.
                btnRankReward.enabled = false;
                break;
            }
            else if (rankStatus == EQuestDailyStatus.Completed)  //已完成
            {
                RewardValue rv = GetRankReward(i);
                int itemsn = int.Parse(rv.sItemSn);
                int itemNum = int.Parse(rv.sItemNum);
                GameUntils.ChangeImageSprite(imageRankRewardCoin, string.Format("texture/common/PL_token_icon0{0}", itemsn));
                imageRankRewardNum.text = itemNum.ToString();
                GameUntils.ChangeImageSprite(imageRankRewardK, "texture/taskScene/TA_bonus_chestbg02");
                string rankName = GetRankName(i + 1);
                TextRankReward.text = string.Format("达到{0}段位", rankName);
                TextRankRewardState.text = "已完成";
                TextRankRewardState.color = color1;
                btnRankReward.enabled = true;
                // Stored as a level, one above the slot index, for receiveRankReward to send.
                this.rankReward = i + 1;
                break;
            }
            else if (rankStatus == EQuestDailyStatus.Rewarded)   //已领取
            {
                // When every slot is claimed, for example three Rewarded entries, the card shows
                // slot 2 (rank 3) as claimed.
                if (i == rankReward.Count - 1)
                {
                    RewardValue rv = GetRankReward(i);
                    int itemsn = int.Parse(rv.sItemSn);
                    int itemNum = int.Parse(rv.sItemNum);
                    GameUntils.ChangeImageSprite(imageRankRewardCoin, string.Format("texture/common/PL_token_icon0{0}", itemsn));
                    imageRankRewardNum.text = itemNum.ToString();
                    GameUntils.ChangeImageSprite(imageRankRewardK, "texture/taskScene/TA_bonus_chestbg03");
                    string rankName = GetRankName(i + 1);
                    TextRankReward.text = string.Format("达到{0}段位", rankName);
                    TextRankRewardState.text = "已领取";
                    TextRankRewardState.color = color1;
                    btnRankReward.enabled = false;
                    break;
                }
            }
        }

        // The season rank is used unchanged as both the param 4107 index and the rank name. Rank
        // slots above are shifted by one instead.
        int seasonRank = UserData.Instance.GetSeasonReward();
        RewardValue seasonrv = GetSeasonReward(seasonRank);
        int seasonItemSn = int.Parse(seasonrv.sItemSn);
        int seasonItemNum = int.Parse(seasonrv.sItemNum);
        GameUntils.ChangeImageSprite(imageSeasonRewardCoin, string.Format("texture/common/PL_token_icon0{0}", seasonItemSn));
        imageSeasonRewardNum.text = seasonItemNum.ToString();
        string seasonRankName = GetRankName(seasonRank);
        TextSeasonReward.text = string.Format("{0}段位奖励", seasonRankName);
        
    }

    /// <summary>
    /// Runs the same pass as the first part of InitRewardInfo. A null argument falls back to the
    /// list stored in UserData.
    /// </summary>
    private void UpdateRankReward(List<EQuestDailyStatus> reward)
    {
        List<EQuestDailyStatus> rankReward;
        if (reward != null)
        {
            rankReward = reward;
        }
        else
        {
            rankReward = UserData.Instance.GetRankReward();
        }
        for (int i = 0; i < rankReward.Count; i++)
        {
            EQuestDailyStatus rankStatus = rankReward[i];
            Debug.Log("i:" + rankStatus);
            if (rankStatus == EQuestDailyStatus.Doing)          //未完成
            {
                RewardValue rv = GetRankReward(i);
                int itemsn = int.Parse(rv.sItemSn);
                int itemNum = int.Parse(rv.sItemNum);
                GameUntils.ChangeImageSprite(imageRankRewardCoin, string.Format("texture/common/PL_token_icon0{0}",itemsn));
                imageRankRewardNum.text = itemNum.ToString();
                GameUntils.ChangeImageSprite(imageRankRewardK, "texture/taskScene/TA_bonus_chestbg01");
                string rankName = GetRankName(i + 1);
                TextRankReward.text = string.Format("达到{0}段位", rankName);
                TextRankRewardState.text = "未完成";
                TextRankRewardState.color = color2;
                btnRankReward.enabled = false;
                break;
            }
            else if (rankStatus == EQuestDailyStatus.Completed)  //已完成
            {
                RewardValue rv = GetRankReward(i);
                int itemsn = int.Parse(rv.sItemSn);
                int itemNum = int.Parse(rv.sItemNum);
                GameUntils.ChangeImageSprite(imageRankRewardCoin, string.Format("texture/common/PL_token_icon0{0}", itemsn));
                imageRankRewardNum.text = itemNum.ToString();
                GameUntils.ChangeImageSprite(imageRankRewardK, "texture/taskScene/TA_bonus_chestbg02");
                string rankName = GetRankName(i + 1);
                TextRankReward.text = string.Format("达到{0}段位", rankName);
                TextRankRewardState.text = "已完成";
                TextRankRewardState.color = color1;
                btnRankReward.enabled = true;
                this.rankReward = i + 1;
                break;
            }
            else if (rankStatus == EQuestDailyStatus.Rewarded)   //已领取
            {
                if (i == rankReward.Count - 1)
                {
                    RewardValue rv = GetRankReward(i);
                    int itemsn = int.Parse(rv.sItemSn);
                    int itemNum = int.Parse(rv.sItemNum);
                    GameUntils.ChangeImageSprite(imageRankRewardCoin, string.Format("texture/common/PL_token_icon0{0}", itemsn));
                    imageRankRewardNum.text = itemNum.ToString();
                    GameUntils.ChangeImageSprite(imageRankRewardK, "texture/taskScene/TA_bonus_chestbg03");
                    string rankName = GetRankName(i + 1);
                    TextRankReward.text = string.Format("达到{0}段位", rankName);
                    TextRankRewardState.text = "已领取";
                    TextRankRewardState.color = color1;
                    btnRankReward.enabled = false;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Redraws the season card with the same steps as the end of InitRewardInfo, and also logs the
    /// rank.
    /// </summary>
    private void UpdateSeasonReward()
    {
        int seasonRank = UserData.Instance.GetSeasonReward();
        DebugI.Log("seasonRank:"+seasonRank);
        RewardValue seasonrv = GetSeasonReward(seasonRank);
        int seasonItemSn = int.Parse(seasonrv.sItemSn);
        int seasonItemNum = int.Parse(seasonrv.sItemNum);
        GameUntils.ChangeImageSprite(imageSeasonRewardCoin, string.Format("texture/common/PL_token_icon0{0}", seasonItemSn));
        imageSeasonRewardNum.text = seasonItemNum.ToString();
        string seasonRankName = GetRankName(seasonRank);
        TextSeasonReward.text = string.Format("{0}段位奖励", seasonRankName);
    }

    

    private string GetRankName(int rank)
    {
        // Ranks are keyed as rank*100+1, so rank 3 looks up entry 301.
        RankValue rankValue = RankTable.Instance.Find(rank * 100 + 1);
        return rankValue.iRankDesc;
    }

    private RewardValue GetRankReward(int rank)
    {
        ParamValue pv = ParamTable.Instance.Find(4106);
        // The rank is used directly as the list index, so a rank past the end of the list throws.
        int rewardId = pv.ValueList[rank];
        RewardValue rv = RewardTable.Instance.Find(rewardId);
        return rv;
    }

    private RewardValue GetSeasonReward(int rank)
    {
        ParamValue pv = ParamTable.Instance.Find(4107);
        // Same lookup as GetRankReward, but from param 4107; an index past its list end throws as
        // well.
        int rewardId = pv.ValueList[rank];
        RewardValue rv = RewardTable.Instance.Find(rewardId);
        return rv;
    }

    public void receiveRankReward()
    {
        CGS_GetRankLvReward send = new CGS_GetRankLvReward();       
        // Sends the level stored by the last Completed match, or 0 if none was found.
        send.rankLv = rankReward;
        NetManager.Instance.SendPacket<CGS_GetRankLvReward>(CONN_TYPE.CONN_GATE,send);
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_GET_RANKLV_REWARD, PktType.SYSTEM_TIP,  null, receiveRankRewardCallback, true, string.Empty, WAITTING_BG_STYLE.NORMAL);

    }
    private void receiveRankRewardCallback(bool result, PacketData pd)
    {
        if (result)
        {
            Sound.PlayRewardSound();
            SGC_GetRankLvReward data = NetManager.DeSerialize<SGC_GetRankLvReward>(pd.buffer);
            // Saved before the redraw, so later redraws that read UserData see the server's new
            // list.
            UserData.Instance.seasonRankValue.rankRewards = data.rankRewards;
            UpdateRankReward(data.rankRewards);
            // The reward dialog opens after the card has already been updated.
            DialogManager.ShowRewardDialog(data.produces);
        }
        else
        {
            SystemTip systemTip = NetManager.DeSerialize<SystemTip>(pd.buffer);
            DebugI.ShowSystemTips(systemTip);
        }
    }
}

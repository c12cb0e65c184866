/*
 * Drives the achievement screen, which has a grid of achievement items, a detail panel, a
 * reward-list panel and a summary of the next milestone reward. Two toggles fill the grid either
 * with every achievement or with the list from GetNoHaveList. Clicking an item opens showInfoNode
 * for that item's value. The summary shows the current score and the target from GetShowReward,
 * and the claim button is active only when that reward is Completed. Claiming sends a commit
 * packet on the gate connection and, on success, shows the rewards and replaces the user's
 * achievement status list. Messenger events "AchievementLayer" and "AchievementLayer_Reward"
 * redraw the grid or the reward parts.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using pbproto;

public class AchievementLayer : CustomLayer {

    public GameObject prefabShowAchItem;
    public RectTransform achievementViewNode;
    public ShowAchievementInfo showInfoNode;
    public AchShowRewardList showRewardList;

    public Text textNowScore;
    public Text textTarget;
    public Image imageRewardCoin;
    public Image imageRewardCoinIcon;
    public Text textRewardCoinNum;
    public Image imageRewardTalentIcon;
    public Image imageRewardTalentIconK;
    public Text textRewardTalentNum;
    public Button btnReceive;
    public Image imageBtnReceive;
    public Text textBtnReceive;
    public Color color1;
    public Color color2;
    public Color color3;
    public Toggle toggleAll;
    public Toggle toggleNotHave;
    public Text textAll;
    public Text textNotHave;

    /// <summary>
    /// This is the reward that ShowReward last displayed, and onClickReceive claims it.
    /// </summary>
    private AchievementRewardValue showRewardValue;

    /// <summary>
    /// The toggle listeners are registered here, before Start sets toggleAll.isOn, so that change
    /// can reach onSelectAll and trigger the first ShowAll.
    /// </summary>
    private void Awake()
    {
        transform.iphoneXAdaptation();
        toggleAll.onValueChanged.AddListener(onSelectAll);
        toggleNotHave.onValueChanged.AddListener(onSelectNotHave);

    }


    private void Start()
    {
        // These listeners are removed in OnDestroy; a redraw request from "AchievementLayer"
        // always rebuilds the full list, even when the other toggle is selected.
        Messenger.AddListener("AchievementLayer", UpdateList);
        Messenger.AddListener("AchievementLayer_Reward", UpdateReward);
        toggleAll.isOn = true;

        ShowReward();
    }

    public override void UpdateLayer()
    {
    }

    void UpdateReward()
    {
        ShowReward();
        showRewardList.UpdateRewardList();
    }


    void UpdateList()
    {
        ShowAll();
    }


    /// <summary>
    /// The reward item is found in two steps: the reward row gives the item sn and count as
    /// strings, they are parsed to ints, and the item row then decides between the talent display
    /// and the token display.
    /// </summary>
    public void ShowReward()
    {
        textNowScore.text = UserData.Instance.achieveScore.ToString();

        AchievementRewardValue rewardValue = AchievementRewardTable.Instance.GetShowReward();
        showRewardValue = rewardValue;
        textTarget.text = string.Format("达到<color=#FEBD3EFF>{0}</color>点奖励", rewardValue.iAchievementValue);
        RewardValue value = RewardTable.Instance.Find(rewardValue.iRewardId);
        int itemSn = int.Parse(value.sItemSn);
        int itemNum = int.Parse(value.sItemNum);
        ItemValue connonValue = ItemTable.Instance.Find(itemSn);
        // Talent rewards use the talent icon with a quality outline, and all other items use the
        // token icon with a plain count.
        if (connonValue.iType == (int)ITEM_TYPE.ITEM_TALENT)
        {
            imageRewardTalentIcon.gameObject.SetActive(true);
            imageRewardCoin.gameObject.SetActive(false);
            GameUntils.ChangeImageSprite(imageRewardTalentIcon, string.Format("texture/talent/TL_telent_icon_{0}", itemSn));
            GameUntils.ChangeImageSprite(imageRewardTalentIconK, string.Format("texture/talent/TL_pop_outline0{0}", connonValue.iQuality));
            textRewardTalentNum.text = "x" + itemNum;
        }
        else
        {
            imageRewardTalentIcon.gameObject.SetActive(false);
            imageRewardCoin.gameObject.SetActive(true);
            GameUntils.ChangeImageSprite(imageRewardCoinIcon, string.Format("texture/common/PL_token_icon0{0}",itemSn));
            textRewardCoinNum.text = itemNum.ToString();
        }
        // The Button component is disabled rather than hidden, and the grey material and color2
        // mark the button as unavailable.
        if (rewardValue.eStatus == EQuestDailyStatus.Completed)
        {
            btnReceive.enabled = true;
            textBtnReceive.color = color1;
            GameUntils.RemoveImageMaterial(imageBtnReceive);
        }
        else
        {
            textBtnReceive.color = color2;
            btnReceive.enabled = false;
            GameUntils.SetImageToGray(imageBtnReceive);
        }
    }

    public void ShowAll()
    {
        List<AchievementValue> list = AchievementTable.Instance.Data;
        ShowList(list);
    }

    public void ShowNotHave()
    {
        List<AchievementValue> list = AchievementTable.Instance.GetNoHaveList();
        ShowList(list);
    }

    public void ShowList(List<AchievementValue> list)
    {
        //清除
        for (int i = 0; i < achievementViewNode.childCount; i++)
        {
            // Destroy is deferred until the end of the frame, so childCount stays stable while
            // this loop runs.
            Destroy(achievementViewNode.GetChild(i).gameObject);
        }

        foreach(AchievementValue value in list)
        {
            GameObject obj = Instantiate(prefabShowAchItem);
            obj.transform.SetParent(achievementViewNode,false);
            ShowAchievementItem item = obj.transform.GetComponent<ShowAchievementItem>();
            item.SetValue(value);
            item.AddClickListener(onSelectItem);
        }

        Vector2 size = achievementViewNode.sizeDelta;
        // The grid has four items per row, each 190 high, plus 34 of padding. For 9 items, (8/4)+1
        // = 3 rows gives a height of 604. An empty list gives (-1/4)+1 = 1 row, because integer
        // division truncates toward zero.
        int  row = (list.Count-1) / 4 + 1;
        size.y = row * 190 + 34;
        achievementViewNode.sizeDelta = size;
    }

    public void onSelectItem(ShowAchievementItem item)
    {
        showInfoNode.Show(item.achievementValue);
    }

    /// <summary>
    /// Turning a toggle off only changes its text colour; the grid is refilled only by the toggle
    /// that turns on.
    /// </summary>
    public void onSelectAll(bool b)
    {
        if (b)
        {
            Sound.PlayClickSound();
            textAll.color = color1;
            ShowAll();
        }
        else
        {
            textAll.color = color3;
        }
    }
    public void onSelectNotHave(bool b)
    {
        if (b)
        {
            Sound.PlayClickSound();
            textNotHave.color = color1;
            ShowNotHave();
        }
        else
        {
            textNotHave.color = color3;
        }
    }

    public void onClickShowRewardList()
    {
        showRewardList.Show();
    }

    public void onClickReceive()
    {
        Receive(showRewardValue);
    }

    public void Receive(AchievementRewardValue rewardValue)
    {
        CGS_CommitAchievement csa = new CGS_CommitAchievement();
        csa.index = rewardValue.id;
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, csa);
        // The wait finishes on either SGC_COMMIT_ACHIEVEMENT or SYSTEM_TIP, and receiveCallback
        // gets true only for the first.
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_COMMIT_ACHIEVEMENT, PktType.SYSTEM_TIP, null, receiveCallback);

    }

    void receiveCallback(bool result, PacketData pd)
    {
        if (result)
        {
            Sound.PlayRewardSound();
            SGC_CommitAchievement sca = NetManager.DeSerialize<SGC_CommitAchievement>(pd.buffer);
            DialogManager.ShowRewardDialog(sca.dProduces, null);
            // The whole status list is replaced with the server's states.
            UserData.Instance.AchieveStatusList = sca.states;
        }
        else
        {
            // On failure the buffer holds a SystemTip, which is shown to the player.
            SystemTip st = NetManager.DeSerialize<SystemTip>(pd.buffer);
            DebugI.ShowSystemTips(st);
        }
    }


    private void OnDestroy()
    {
        Messenger.RemoveListener("AchievementLayer", UpdateList);
        Messenger.RemoveListener("AchievementLayer_Reward", UpdateReward);
    }

    public override void ExitLayer()
    {
        // Leaving the layer refreshes the main scene's achievement red dot.
        MainScene.Instance.UpdateAchievementRedDot();
    }

}

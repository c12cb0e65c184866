/*
 * Renders one achievement reward row and reports when its claim button is pressed. SetValue
 * resolves the row's reward through RewardTable and ItemTable and shows either the talent group or
 * the coin group. It then calls SetState, which picks the background, the visible status widgets
 * and the text colour from the row's status. The owning list registers one callback through
 * AddReceiveListener, and onBtnClick passes the stored entry to it.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using pbproto;

public class AchievementRewardItem : MonoBehaviour {
    public Image background;
    public Text textTargetNum;
    public Text textTip;
    public Image rewardTalent;
    public Image rewardTalentK;
    public Text rewardTalentNum;
    public Image rewardCoin;
    public Image rewardCoinIcon;
    public Text rewardCoinNum;
    public Button btnCompeled;
    public Image stateFinish;
    public Text stateDoing;
    public Color color1;
    public Color color2;
    public Color color3;

    /// <summary>
    /// Entry last passed to SetValue; onBtnClick hands this entry to the listener.
    /// </summary>
    private AchievementRewardValue rewardValue;
    /// <summary>
    /// Single callback slot: a later AddReceiveListener replaces the earlier callback instead of
    /// adding to it.
    /// </summary>
    private UnityAction<AchievementRewardValue> listener;

    private void Start() {
        btnCompeled.onClick.AddListener(onBtnClick);
    }

    public void SetValue (AchievementRewardValue rv) {
        rewardValue = rv;
        textTargetNum.text = rv.iAchievementValue.ToString ();
        RewardValue rValue = RewardTable.Instance.Find (rv.iRewardId);
        // The reward row stores the item id and the count as strings, and int.Parse throws a
        // FormatException if either one is not a whole number.
        int rewardStype = int.Parse(rValue.sItemSn);
        int rewardCount = int.Parse(rValue.sItemNum);
        ItemValue item = ItemTable.Instance.Find(rewardStype);
        // Talent items show the talent icon, an outline chosen by item quality and a count
        // prefixed with "x"; for example, quality 3 and count 2 give TL_pop_outline03 and "x2".
        // Every other item type goes to the coin group, whose icon path is built from the item id.
        if(item.iType == (int)ITEM_TYPE.ITEM_TALENT) {
            rewardTalent.gameObject.SetActive(true);
            rewardCoin.gameObject.SetActive(false);
            GameUntils.ChangeImageSprite(rewardTalent, $"texture/talent/TL_telent_icon_{rewardStype}");
            GameUntils.ChangeImageSprite(rewardTalentK, $"texture/talent/TL_pop_outline0{item.iQuality}");
            rewardTalentNum.text = "x" + rewardCount;
        } else {
            rewardTalent.gameObject.SetActive(false);
            rewardCoin.gameObject.SetActive(true);
            GameUntils.ChangeImageSprite(rewardCoinIcon, $"texture/common/PL_token_icon0{rewardStype}");
            rewardCoinNum.text = rewardCount.ToString();
        }
        SetState(rv.eStatus);
    }

    /// <summary>
    /// Doing and Discontented share one look, and a status outside the three cases leaves the row
    /// as it was. Only textTargetNum, rewardTalentNum and textTip are recoloured, so rewardCoinNum
    /// keeps its colour in every state.
    /// </summary>
    public void SetState(EQuestDailyStatus status) {
        switch(status) {
            case EQuestDailyStatus.Doing:
            case EQuestDailyStatus.Discontented:
                GameUntils.ChangeImageSprite(background, "texture/achievement/AC_showall_bg03");
                btnCompeled.gameObject.SetActive(false);
                stateFinish.gameObject.SetActive(false);
                stateDoing.gameObject.SetActive(true);
                textTargetNum.color = color3;
                rewardTalentNum.color = color3;
                textTip.color = color3;
            break;
            case EQuestDailyStatus.Completed:
                GameUntils.ChangeImageSprite(background , "texture/achievement/AC_showall_bg02");
                // The claim button is visible only in the Completed state.
                btnCompeled.gameObject.SetActive(true);
                stateFinish.gameObject.SetActive(false);
                stateDoing.gameObject.SetActive(false);
                textTargetNum.color = color2;
                rewardTalentNum.color = color2;
                textTip.color = color2;
            break;
            case EQuestDailyStatus.Rewarded:
                GameUntils.ChangeImageSprite(background, "texture/achievement/AC_showall_bg01");
                btnCompeled.gameObject.SetActive(false);
                stateFinish.gameObject.SetActive(true);
                stateDoing.gameObject.SetActive(false);
                textTargetNum.color = color1;
                rewardTalentNum.color = color1;
                textTip.color = color1;
            break;
        }
    }

    public void AddReceiveListener(UnityAction<AchievementRewardValue> e) {
        listener = e;
    }

    public void onBtnClick() {
        // Nothing happens when no listener has been registered.
        if(listener!=null) {
            listener(rewardValue);
        }
    }
}

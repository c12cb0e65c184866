/*
 * Talent card upgrade popup. Show stores the card and a callback, hooks up the buttons, fills in
 * the view and plays the open animation. The upgrade button calls the callback only when the
 * player owns enough copies for the current level's cost. Hide removes every listener on both
 * buttons, so each Show followed by Hide leaves one listener per button rather than stacking them.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using Constant;
using UnityEngine.Events;

/// <summary>
/// 客户端反映升级成功就行.
/// UpgradeDialog  UpgradeDialogResult
/// </summary>
public class UpgradeDialog : MonoBehaviour
{

    public Button btn_close;
    public Button btn_upgrade;
    public Image mask;
    public Transform dialog;
    public Text text_name;
    public Image image_icon_1;
    public Image image_icon_1_k;
    public Image image_icon_2;
    public Image image_icon_2_k;
    public Text text_lv_1;
    public Text text_lv_2;
    public Text text_des;
    public Image image_coin;
    public Text text_coin_num;
    public GameObject numValueNode;
    public Image imgProgress;
    public Text textProgress;
    public CoinNumber coinNumber;

    private ItemValue itemValue;
    public void Show(ItemValue value, UnityAction e)
    {
        itemValue = value;
        action = e;
        // Listeners are added on every Show and cleared only in Hide, so the popup should be
        // closed through Hide.
        btn_close.onClick.AddListener(Hide);
        btn_upgrade.onClick.AddListener(onClickEvent);
        updateInfo(value);
        gameObject.SetActive(true);
        ExtensionClass.ShowAnimation(dialog, mask);
    }

    public void updateInfo(ItemValue value)
    {
        if (value.lv == 0)
        {
            //逻辑来说未获得的就不会刷新。
            DebugI.Log("天赋卡未拥有..");
        }
        // The current level's entry is at lv - 1 and the next level's at lv. For example, level 3
        // reads entries 2 and 3 and shows LV.3 → LV.4.
        TelentLvValue current = value.telentLvData[value.lv - 1];
        TelentLvValue next = value.telentLvData[value.lv];

        text_name.text = "<color=#00ff00>升级•</color>" + value.sName;
        GameUntils.ChangeImageSprite(image_icon_1, string.Format("texture/talent/TL_telent_icon_{0}", value.id));
        GameUntils.ChangeImageSprite(image_icon_2, string.Format("texture/talent/TL_telent_icon_{0}", value.id));

        GameUntils.ChangeImageSprite(image_icon_1_k, string.Format("texture/talent/TL_pop_outline0{0}", value.iQuality));
        GameUntils.ChangeImageSprite(image_icon_2_k, string.Format("texture/talent/TL_pop_outline0{0}", value.iQuality));
        text_lv_1.text = "LV." + value.lv;
        text_lv_2.text = "LV." + (value.lv + 1);
        // With enough copies, the progress node is hidden and the button gets its normal material
        // and color1. Otherwise the button is grayed, uses color2, and the progress shows owned
        // over cost, for example 4/10 with a fill of 0.4.
        if(value.num >= current.iCostNum)
        {
            numValueNode.SetActive(false);
            GameUntils.RemoveImageMaterial(imgBtnImage);
            textBtnText.color = color1;
        }
        else
        {
            GameUntils.SetImageToGray(imgBtnImage);
            textBtnText.color = color2;
            numValueNode.SetActive(true);
            imgProgress.fillAmount = (float)value.num / current.iCostNum;
            textProgress.text = string.Format("{0}/{1}", value.num, current.iCostNum);
        }
        text_des.text = current.sDesc;
        // The coin cost comes from the current level's entry, the same one used for the copy cost.
        coinNumber.SetCoinNumber(current.iCostMoney, current.iCostMoneyNum);
    }

    public Image imgBtnImage;
    public Text textBtnText;
    public Color color1;
    public Color color2;
    private UnityAction action;

    /// <summary>
    /// Repeats the copy check from updateInfo. When copies are short, a notice appears and the
    /// callback is not called.
    /// </summary>
    public void onClickEvent()
    {
        TelentLvValue current = itemValue.telentLvData[itemValue.lv - 1];
        if(itemValue.num < current.iCostNum)
        {
            MainScene.Instance.ShowNotice("天赋卡数量不足!");
            return;
        }
        if(action != null)
        {
            action();
        }
        //进行升级
    }

    public void Hide()
    {
        btn_close.onClick.RemoveAllListeners();
        btn_upgrade.onClick.RemoveAllListeners();
        gameObject.SetActive(false);
    }
}

/*
 * Draws the upgrade progress area of a talent card and records in state which of four layouts it
 * showed: 0 not owned, 1 enough copies to reach a next level, 2 top level (iNextLv 0), 3 still
 * collecting. Level data is read at index lv - 1, and only for owned cards.
 */
using UnityEngine;
using UnityEngine.UI;

public class TalentCardP : MonoBehaviour {
    //图标
    public Image imgTalentIcon;
    //图标外圈
    public Image imgTalentIconK;
    //升级资源数量
    public Text textTalentNum;
    //升级资源进度条
    public Image imgTalentAmount;
    //升级数量
    public Text textTalentAmount;
    //提示图片
    public Image imgTip;

    public ItemValue itemValue;
    /// <summary>
    /// Set in every branch of SetValue and hidden from the Inspector.
    /// </summary>
    [HideInInspector]
    public int state;

    public void SetValue(ItemValue v)
    {
        itemValue = v;

        if (v.isHave())
        {
            TelentLvValue tlv = v.telentLvData[v.lv - 1];
            if (tlv.iCostNum != 0 && v.num >= tlv.iCostNum && tlv.iNextLv != 0) {
                GameUntils.ChangeImageSprite(imgTalentAmount, "texture/talent/TL_bag_upgrade02");
                imgTalentAmount.fillAmount = 1;
                imgTip.gameObject.SetActive(false);
                textTalentAmount.gameObject.SetActive(true);
                textTalentAmount.text = string.Format("{0}/{1}", v.num, tlv.iCostNum);
                state = 1;
            } else if (tlv.iNextLv == 0) {
                GameUntils.ChangeImageSprite(imgTalentAmount, "texture/talent/TL_bag_upgrade03");
                imgTalentAmount.fillAmount = 1;
                imgTip.gameObject.SetActive(true);
                GameUntils.ChangeImageSprite(imgTip, "texture/talent/TL_bag_word03");
                textTalentAmount.gameObject.SetActive(false);
                imgTip.SetNativeSize();
                state = 2;
            } else {
                GameUntils.ChangeImageSprite(imgTalentAmount, "texture/talent/TL_bag_upgrade01");
                // Example: num 4 and iCostNum 8 give fill 0.5, the text 4/8 and state 3.
                imgTalentAmount.fillAmount = (float)v.num / (float)tlv.iCostNum;
                imgTip.gameObject.SetActive(false);
                textTalentAmount.gameObject.SetActive(true);
                textTalentAmount.text = string.Format("{0}/{1}", v.num, tlv.iCostNum);
                state = 3;
            }
        }
        else
        {
            GameUntils.ChangeImageSprite(imgTalentAmount, "texture/talent/TL_bag_upgrade02");
            imgTalentAmount.fillAmount = 1;
            // Unowned cards gray only the bar image; the icon, rim and tip images are not grayed
            // here.
            GameUntils.SetImageToGray(imgTalentAmount);
            imgTip.gameObject.SetActive(true);
            GameUntils.ChangeImageSprite(imgTip, "texture/talent/TL_bag_word02");
            imgTip.SetNativeSize();
            textTalentAmount.gameObject.SetActive(false);
            state = 0;
        }
    }
}

using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TalentInfoItem : MonoBehaviour {
    ItemValue itemValue;
    public Image icon; //卡牌头像
    public Image iconK; //框
    public Text talentName;	//天赋名称
    public Text talentDes; //天赋描述
    public Text unlockText;	//天赋解锁等级
    public GameObject haveNode; //已有天赋
    public GameObject unlockNode;//需要解锁
    public GameObject unsetNode;	//未配置

    /// <summary>
    /// State 0 shows an owned talent and needs a non-null value; state 1 shows a locked or empty
    /// slot by index; any other state changes nothing.
    /// </summary>
    public void Init(int state, int index, ItemValue value = null) {
        if (state == 0)
        {
            haveNode.SetActive(true);
            unlockNode.SetActive(false);
            unsetNode.SetActive(false);

            this.itemValue = value;

            GameUntils.ChangeImageSprite(icon, "texture/talent/"+ string.Format("TL_telent_icon_{0}", value.id));
            // Frame sprite is picked by quality with a leading 0, so quality is expected as one
            // digit.
            GameUntils.ChangeImageSprite(iconK, "texture/selectHero/" + string.Format("ROC_talent_outline0{0}", value.iQuality));

            talentName.text = value.sName;
            talentDes.text = value.sDesc;
        }
        else if(state == 1)
        {
            List<int> unlockLvList = ParamTable.Instance.GetTalentUnlockLv();

            // The slot is locked while the player's level is below its unlock level; otherwise open
            // but unset. The index has to be within the unlock-level list.
            if (UserData.Instance.levelInfo.curLv < unlockLvList[index])
            {
                unlockText.text = string.Format("升级到{0}级解锁", unlockLvList[index]);
                haveNode.SetActive(false);
                unlockNode.SetActive(true);
                unsetNode.SetActive(false);
            }
            else
            {
                haveNode.SetActive(false);
                unlockNode.SetActive(false);
                unsetNode.SetActive(true);
            }
        }
    }
}

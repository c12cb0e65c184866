/*
 * Shows three timed HUD banners: a kill announcement with hero portraits, a personal kill line,
 * and a new-skill tip. Each method fills its texts, activates its panel and starts a three-second
 * DOScaleX tween on this transform, whose OnComplete deactivates that panel. ShowAddSkillTips
 * hides the personal kill line first, and MKillMessage hides the skill tip's up arrow.
 */
using UnityEngine.UI;
using UnityEngine;
using DG.Tweening;

public class KillMessageController : MonoBehaviour
{

    public GameObject killMessage; 
    public Text mName;
    public Text eName;
    /// <summary>
    /// Portrait sprites indexed through KillMessage's hero-ID mapping, which uses slots 0 to 5.
    /// </summary>
    public Sprite[] heads;
    public Image mHead;
    public Image eHead;
    ///第二代击杀通知栏
    public GameObject mKillMessage;
    public Text mKillMessageT;
    ///获取技能提示
    public GameObject addSkillTips;
    public Text skillName;
    ///收起箭头
    public GameObject upArrow;

    /// <summary> 自己击杀敌人特别通知 2 </summary>
    public void MKillMessage(string name)
    {
        if (upArrow.activeSelf)
            upArrow.SetActive(false);
        // The rich-text colour tag tints only the prefix; the name follows uncoloured.
        mKillMessageT.text = " <color=#ff331b>你击杀了</color> "+ name;
        mKillMessage.SetActive(true);
        // The three-second duration sets how long the line stays up, and OnComplete then hides it.
        transform.DOScaleX(1, 3).OnComplete(delegate () {
            mKillMessage.SetActive(false);
        });
    }
    /// 击杀通知3，显示新技能
    public void ShowAddSkillTips (string _skillName)
    {
        //如果获得技能提示的时候，击杀通知栏正在显示的话就关闭击杀通知
        if (mKillMessage.activeSelf)
            mKillMessage.SetActive(false);

        skillName.text = _skillName;
        //如果添加了穿墙钩，箭头收起
        if (_skillName == "穿墙钩")
        {
            // The up arrow is hidden only for this exact skill name string; any other name shows
            // it.
            upArrow.SetActive(false);
        }
        else
        {
            upArrow.SetActive(true);
        }
        
        addSkillTips.SetActive(true);
        transform.DOScaleX(1, 3).OnComplete(delegate () {
            addSkillTips.SetActive(false);  
        });    
    }
    /// 击杀通知1
    public void KillMessage(string _mName,string _eName,int mHeroID,int eHeroID)
    {
        // An eHeroID of 0 means there is no second hero: only the first name and head are filled
        // and the Posion animator trigger plays. Otherwise both sides are filled.
        if (eHeroID == 0)
        {
            mName.text = _mName;
            int mHeroIndex = -1;
            // Hero IDs map to portrait slots out of order: 1001 to 1, 1002 to 0, 1003 to 5, 1004
            // to 2, 1005 to 4, 1006 to 3, so ID 1003 shows heads[5].
            switch (mHeroID)
            {
                //快刀的男人
                case 1001:
                    mHeroIndex = 1;
                    break;
                //池鲤
                case 1002:
                    mHeroIndex = 0;
                    break;
                //机械师
                case 1003:
                    mHeroIndex = 5;
                    break;
                //祥萩
                case 1004:
                    mHeroIndex = 2;
                    break;
                //铃儿
                case 1005:
                    mHeroIndex = 4;
                    break;
                //亚伯
                case 1006:
                    mHeroIndex = 3;
                    break;

            }
            mHead.sprite = heads[mHeroIndex];
            killMessage.SetActive(true);
            killMessage.GetComponent<Animator>().SetTrigger("Posion");

            transform.DOScaleX(1, 3).OnComplete(delegate () {
                killMessage.SetActive(false);
            });
        }
        else
        {
            mName.text = _mName;
            eName.text = _eName;

            int mHeroIndex = -1;
            switch (mHeroID)
            {
                //快刀的男人
                case 1001:
                    mHeroIndex = 1;
                    break;
                //池鲤
                case 1002:
                    mHeroIndex = 0;
                    break;
                //机械师
                case 1003:
                    mHeroIndex = 5;
                    break;
                //祥萩
                case 1004:
                    mHeroIndex = 2;
                    break;
                //铃儿
                case 1005:
                    mHeroIndex = 4;
                    break;
                //亚伯
                case 1006:
                    mHeroIndex = 3;
                    break;

            }

            int eHeroIndex = -1;
            // Applies the same mapping as for the first hero, this time to the second portrait.
            switch (eHeroID)
            {
                //快刀的男人
                case 1001:
                    eHeroIndex = 1;
                    break;
                //池鲤
                case 1002:
                    eHeroIndex = 0;
                    break;
                //机械师
                case 1003:
                    eHeroIndex = 5;
                    break;
                //祥萩
                case 1004:
                    eHeroIndex = 2;
                    break;
                //铃儿
                case 1005:
                    eHeroIndex = 4;
                    break;
                //亚伯
                case 1006:
                    eHeroIndex = 3;
                    break;
            }
            mHead.sprite = heads[mHeroIndex];
            eHead.sprite = heads[eHeroIndex];

            // Unlike the single-hero branch, no animator trigger is set here.
            killMessage.SetActive(true);


            transform.DOScaleX(1, 3).OnComplete(delegate () {
                killMessage.SetActive(false);
            });
        }
        
    }
}

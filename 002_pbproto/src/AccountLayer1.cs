/*
 * Shows the post-battle score breakdown from UserData.Instance.battleData and runs a RankLevel
 * animation from the old rank score to the new one. Awake fills the text rows first, then gives
 * rankLevel the old value and the target value, then starts the animation. A pointer click on this
 * object plays the click sound, activates nextShowNode and deactivates this one. onBtnSub and
 * onBtnAdd replay the animation toward rankLevel's old score minus or plus the number typed into
 * textNum.
 */
using UnityEngine;
using UnityEngine.UI;
using pbproto;
using DG.Tweening;
using UnityEngine.EventSystems;

public class AccountLayer1 : MonoBehaviour,IPointerClickHandler
{
    public RankLevel rankLevel;

    //分数页面 
    public GameObject line1; 
    public GameObject line2; 
    public GameObject line3; 
    public GameObject line4; 
  
    public Text textRankNum_1;
    public Text textRankDes_1;
    public Text textRankScore_1;
    public Text textKillScore_1;
    public Text textGodKillScore_1;
    public Text textOtherScore_1;
    public Text texlAddScore;

    public Color color1;
    public Color color2;
    public Color color3;

    public GameObject nextShowNode;

    public InputField textNum; 

    void Awake()
    {
        DRankInfo drank = UserData.Instance.battleData.dRank;

        setRankData(drank);
        // 设置当前的积分数据，旧的积分
        rankLevel.SetValue(drank.oldRank, true);
        // 需要增加的积分数据，新的积分
        rankLevel.SetShowValue(drank.curRank);
        rankLevel.ShowRankAnimation();
    }

    private void setRankData(DRankInfo drank)
    {
        // A negative total is written as "-" plus its absolute value, so -5 shows "-5", 12 shows
        // "+12" and zero shows "+0".
        if (drank.addTotal == 0)
        {
            // 总积分增加
            texlAddScore.text = "+0";
        }
        else if (drank.addTotal < 0)
        {
            // 总积分减少
            texlAddScore.text = "-" + Mathf.Abs(drank.addTotal);
        }
        else
        {
            // 总积分增加
            texlAddScore.text = "+" + drank.addTotal;
        }

        // 增加的排名积分
        int rankNum = UserData.Instance.battleData.selfInfo.scoreRank;
        textRankNum_1.text = rankNum.ToString();
        textRankDes_1.text = string.Format("第{0}名", rankNum);
        // The colour shows the direction of the rank change on both the place text and the score
        // text: color1 for a loss, color2 for no change, color3 for a gain.
        if (drank.addRank == 0)
        {
            textRankScore_1.text = "+0";
            textRankDes_1.color = color2;
            textRankScore_1.color = color2;
        }
        else if (drank.addRank < 0)
        {
            textRankScore_1.text = "-" + Mathf.Abs(drank.addRank);
            textRankDes_1.color = color1;
            textRankScore_1.color = color1;
        } else {
            textRankScore_1.text = "+" + Mathf.Abs(drank.addRank);
            textRankDes_1.color = color3;
            textRankScore_1.color = color3;
        }

        // line2, line3 and line4 are hidden when killChampion, holyShit or encourge is zero or
        // below, so each row that stays visible shows a positive value with a "+" prefix.
        if (drank.killChampion <= 0)
        {
            line2.SetActive(false);
        }
        else
        {
            textKillScore_1.text = "+" + drank.killChampion;
        }

        if (drank.holyShit <= 0)
        {
            line3.SetActive(false);
        }
        else
        {
            textGodKillScore_1.text = "+" + drank.holyShit;
        }

        if (drank.encourge <= 0)
        {
            line4.SetActive(false);
        }
        else 
        {
            textOtherScore_1.text = "+" + drank.encourge;
        }
    }

    public void OnPointerClick (PointerEventData eventData) 
    {
        Sound.PlayClickSound();
        nextShowNode.SetActive(true);
        gameObject.SetActive(false);
    }

    public void onBtnSub()
    {
        // int.Parse throws FormatException if textNum is empty or not a whole number; with an old
        // score of 100 and input 30, the target becomes 70.
        int n = int.Parse(textNum.text);
        rankLevel.SetShowValue(rankLevel.getOldScore()-n);
        rankLevel.ShowRankAnimation();
    }

    public void onBtnAdd()
    {
        int n = int.Parse(textNum.text);
        rankLevel.SetShowValue(rankLevel.getOldScore() + n);
        rankLevel.ShowRankAnimation();
    }
}

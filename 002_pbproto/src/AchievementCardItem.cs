/*
 * Fills one achievement tier card from an AchievementValue and the tier index picked from its
 * TypeValueList. A completed tier shows its finish time in normal colours and images. An
 * unfinished tier gets grey colours and grey images, plus either a fixed label or a progress
 * fraction. The outline sprite, the icon sprite, the tier label, the reward text and the formatted
 * description are then set in every case.
 */
using UnityEngine;
using UnityEngine.UI;

public class AchievementCardItem : MonoBehaviour {

    public Image background;
    public Image imageIconK;
    public Image imageIcon;
    public Text textLevel;
    public Text textReward;
    public Text textDes;
    public Text textGetTime;

    /// <summary>
    /// color1, color2 and color3 colour the level, reward and time texts of a completed tier, while
    /// grayColor1 and grayColor2 colour them when the tier is unfinished.
    /// </summary>
    public Color color1;
    public Color color2;
    public Color color3;

    public Color grayColor1;
    public Color grayColor2;

    private AchievementValue achievementValue;

    private int indexId;

    /// <summary>
    /// index picks the tier entry in achValue.TypeValueList, and the same index also picks the
    /// outline sprite and the tier label.
    /// </summary>
    public void SetValue(AchievementValue achValue,int index)
    {
        achievementValue = achValue;
        indexId = index;
        AchievementTypeValue data = achValue.TypeValueList[index];
        if (data.isCompeted())
        {
            textGetTime.text = data.finishedTime.ToFormatTime() + "获得";
            textLevel.color = color1;
            textReward.color = color2;
            textGetTime.color = color3;
            // Removing the material undoes the grey look that the unfinished branch applies.
            GameUntils.RemoveImageMaterial(background);
            GameUntils.RemoveImageMaterial(imageIconK);
            GameUntils.RemoveImageMaterial(imageIcon);
        }
        else
        {
            // These five achievement types show a fixed label instead of a progress fraction.
            if(achValue.iType == (int)ACHIEVEMENT_TYPE.ACH_TYPE_KILL_TIMES 
                || achValue.iType == (int)ACHIEVEMENT_TYPE.ACH_TYPE_KILLPLAYER_TIIMES
                || achValue.iType == (int)ACHIEVEMENT_TYPE.ACH_TYPE_GOLD_NUM
                || achValue.iType == (int)ACHIEVEMENT_TYPE.ACH_TYPE_RANK_WITH_STREAK
                || achValue.iType == (int)ACHIEVEMENT_TYPE.ACH_TYPE_MONSTER_TIIMES)
            {
                textGetTime.text = "(未获得)";
            }
            else
            {
                int lv = achValue.Level;
                // A negative Level is clamped to 0, so the progress is read from the first tier
                // entry.
                if(lv < 0)
                {
                    lv = 0;
                }
                // With nowProgress 3 and ParamList[0] "10", the text reads "3/10"; the target
                // comes from this card's tier, not from the level entry.
                textGetTime.text = string.Format("{0}/{1}",
                    achValue.TypeValueList[lv].nowProgress,
                    data.ParamList[0]);
            }
            textLevel.color = grayColor1;
            textReward.color = grayColor1;
            textGetTime.color = grayColor2;
            GameUntils.SetImageToGray(background);
            GameUntils.SetImageToGray(imageIconK);
            GameUntils.SetImageToGray(imageIcon);
        }

        // The index is shifted by one, so index 0 loads the outline01 sprite.
        GameUntils.ChangeImageSprite(imageIconK ,string.Format("texture/achievement/AC_achieve_outline0{0}", index+1));
        GameUntils.ChangeImageSprite(imageIcon, string.Format("texture/achievement/AC_achieve_icon{0}" , data.sIconPath));
        textLevel.text = GetIndex2Level(index);
        textReward.text = "成就点 " + data.iReward;
        DebugI.Log("data.ParamList.Length:" + data.ParamList.Length);
        for (int i = 0; i < data.ParamList.Length; i++)
        {
            DebugI.Log(string.Empty + i + "  =  " + data.ParamList[i]);
        }
        DebugI.Log("achValue.sAchievementDesc:" + achValue.sAchievementDesc);

        if(achValue.iType == (int)ACHIEVEMENT_TYPE.ACH_TYPE_RANK_WITH_STREAK)
        {
            // For this type the first parameter is parsed as a score and turned into a rank name,
            // which fills the description's {0}.
            int score = int.Parse(data.ParamList[0]);
            RankInfo rankInfo = RankTable.Instance.ScoreToRankInfo(score);
            textDes.text = string.Format(achValue.sAchievementDesc, rankInfo.value.GetRankName());
        }
        else
        {
            // The parameter array fills the params argument directly, so element i fills
            // placeholder {i}.
            textDes.text = string.Format(achValue.sAchievementDesc, data.ParamList);
        }
        
    }




    private string GetIndex2Level(int index)
    {
        if(index == 0)
        {
            return "初级";
        }
        else if(index == 1)
        {
            return "中级";
        }
        else if (index == 2)
        {
            return "高级";
        }
        // Indexes 0, 1 and 2 get their own labels, and any other index falls back to the index-0
        // label.
        return "初级";
    }
}

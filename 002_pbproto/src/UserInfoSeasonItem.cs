/*
 * One entry in the season dropdown: it holds a battle overview, shows a label for its season, and
 * when clicked or selected highlights itself and reports itself and its label to a single
 * registered listener. Deselecting only restores the color; the owner decides which item is
 * current.
 */
using pbproto;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// 用户信息界面赛季按钮
/// </summary>
public class UserInfoSeasonItem : MonoBehaviour
{
    public Button btnClick;     // 点击按钮
    public Image imageItemK; // 位置样式
    public Text textItemName;   // 赛季名称
    public Color color1;        // 灰色字
    public Color color2;        // 绿色字
    private int seasonId;       // 赛季ID
    public DBattleOverview battleOverview;
    private UnityAction<UserInfoSeasonItem, string> action;

    void Start()
    {
        btnClick.onClick.AddListener(onClickEvent);
    }

    public void SetValue(DBattleOverview data)
    {
        battleOverview = data;
        seasonId = data.RankSeason;

        // Season 0 marks the all-matches overview; any other id is shown as an S-numbered season.
        if (seasonId == 0)
        {
            textItemName.text = "所有比赛";
        }
        else
        {
            textItemName.text = string.Format("S{0}赛季", seasonId);
        }
    }

    public void AddClickListener(UnityAction<UserInfoSeasonItem, string> e)
    {
        // Replaces any earlier listener, since only one action is stored.
        action = e;
    }

    public void Select()
    {
        imageItemK.color = color2;
        // Without a listener, selecting only changes the highlight color.
        if (action != null)
        {
            action(this, textItemName.text);
        }
    }

    public void UnSelect()
    {
        imageItemK.color = color1;
    }

    public void onClickEvent()
    {
        Select();
    }
}

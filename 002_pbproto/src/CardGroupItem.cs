/*
 * One talent group button. SetTalentGroup stores the group and then applies a display state that
 * picks the background sprite, whether the name is shown and the name color. A click calls back to
 * the one registered listener with the item itself, so the owner can read its group and state. The
 * group must be set before state 1 or 2 is applied, because those states read the group's page
 * name.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using Constant;
using UnityEngine.Events;

public class CardGroupItem : MonoBehaviour
{
    public Image imageBackground;
    public Text textName;
    private TalentGroup talentGroup;
    /// <summary>
    /// Starts at -1, which is none of the handled states, so the first SetGroupState call with 0, 1
    /// or 2 always redraws.
    /// </summary>
    private int groupState = -1;
    UnityAction<CardGroupItem> listener;

    public Color color1;
    public Color color2;

    public void SetTalentGroup(TalentGroup tg,int state)
    {
        talentGroup = tg;
        SetGroupState(state);
    }

    public void SetGroupName(string name)
    {
        if(textName!= null)
        {
            textName.text = name;
        }
    }

    public TalentGroup GetTalentGroup()
    {
        return talentGroup;
    }

    /// <summary>
    /// 0无配置 1紫色配置 2橙色配置
    /// </summary>
    /// <returns></returns>
    public int GetGroupState()
    {
        return groupState;
    }

    /// <summary>
    /// 0无配置 1紫色配置 2橙色配置
    /// </summary>
    public void SetGroupState(int state)
    {
        // If the state is unchanged, nothing is redrawn, and that includes the name. A state other
        // than 0, 1 or 2 is stored, but the background and text stay as they were.
        if(groupState == state)
        {
            return;
        }
        groupState = state;
        switch (state)
        {
            case 0:
                GameUntils.ChangeImageSprite(imageBackground, "texture/talent/TL_set_group_btn03");
                textName.gameObject.SetActive(false);
                break;
            case 1:
                GameUntils.ChangeImageSprite(imageBackground, "texture/talent/TL_set_group_btn01");
                textName.gameObject.SetActive(true);
                SetGroupName(talentGroup.pageName);
                textName.color = color1;
                break;
            case 2:
                GameUntils.ChangeImageSprite(imageBackground, "texture/talent/TL_set_group_btn02");
                textName.gameObject.SetActive(true);
                SetGroupName(talentGroup.pageName);
                textName.color = color2;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Only one listener is kept. Each call replaces the previous one.
    /// </summary>
    public void SetClickListener(UnityAction<CardGroupItem> e)
    {
        listener = e;
    }

    public void onClickEvent()
    {
        // Without a registered listener, a click does nothing.
        if(listener != null)
        {
            listener(this);
        }
    }
}

/*
 * Drives one toggle button in a card group list. It shows a talent group's page name, recolors the
 * label on selection, and calls the registered select listener whenever the toggle turns on,
 * whether through a click or the isSelect setter.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class BtnCardGroupItem : MonoBehaviour
{
    public int index;
    Text groupName;
    Toggle toggle;

    TalentGroup talentGroup;
    UnityAction<BtnCardGroupItem> listener;

    void Awake()
    {
        this.toggle = transform.GetComponent<Toggle>();
        this.toggle.onValueChanged.AddListener(onValueChangedListener);
        Transform trans = this.transform.Find("name");
        this.groupName = trans.GetComponent<Text>();
        groupName.color = GAME_COLOR.UNSELECT;
    }

    public void SetToggleGroup(ToggleGroup tg)
    {
        if (this.toggle == null)
        {
            return;
        }
        this.toggle.group = tg;
    }

    /// <summary>
    /// 设置卡牌组数据
    /// </summary>
    /// <param name="tg"></param>
    public void SetTalentGroup(TalentGroup tg)
    {
        this.talentGroup = tg;
        SetGroupName(tg.pageName);
    }

    public TalentGroup GetTalentGroup()
    {
        return this.talentGroup;
    }

    public void SetGroupName(string name)
    {
        if (this.groupName != null)
        {
            this.groupName.text = name;
        }
    }

    public bool isSelect
    {
        get
        {
            return toggle.isOn;
        }
        set
        {
            // Setting isOn to a new value raises onValueChanged, which calls back into this setter
            // before the rest of this body runs.
            toggle.isOn = value;
            if (toggle.isOn)
            {
                if (listener != null)
                {
                    listener (this);
                }
                groupName.color = GAME_COLOR.SELECT;
            }
            else
            {
                groupName.color = GAME_COLOR.UNSELECT;
            }
        }
    }

    public void onValueChangedListener(bool isOn)
    {
        // Routes clicks through isSelect so the color and listener follow user toggling too.
        isSelect = isOn;
    }

    public void SetSelectListener(UnityAction<BtnCardGroupItem> e)
    {
        listener = e;
    }
}

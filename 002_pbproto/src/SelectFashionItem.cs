/*
 * Fashion head icon with two modes. Given a ToggleGroup, it acts as a selectable toggle and
 * reports itself to selectEvent when switched on. Without a group, or when set up through the
 * action overload, its toggle is disabled and its button forwards clicks to btnEvent with argument
 * 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class SelectFashionItem : MonoBehaviour
{
    [HideInInspector]
    public FashionValue fashionValue;
    Toggle toggle;
    public Button button;
    public Image fashionHead;

    UnityAction<SelectFashionItem> selectEvent;
    UnityAction<int> btnEvent;

    //this methond Toggle on click
    public void SetFashionValue(FashionValue fv, ToggleGroup tg, UnityAction<SelectFashionItem> e)
    {
        // toggle is fetched here rather than in Awake, so isSelect can only be used after one of
        // the SetFashionValue overloads has run.
        toggle = transform.GetComponent<Toggle>();
        selectEvent = e;
        fashionValue = fv;
        GameUntils.ChangeImageSprite(fashionHead, string.Format("texture/common/PL_hero_{0}", fv.id));
        if (tg != null)
        {
            toggle.isOn = false;
            toggle.interactable = true;
            toggle.group = tg;
            toggle.onValueChanged.AddListener(onValueChanged);
        }
        else
        {
            // Without a group, the button is enabled but not wired here; SetButtonListener must
            // also be called for clicks to reach anything.
            toggle.interactable = false;
            button.enabled = true;
        }
    }

    //this method button on click
    public void SetFashionValue(FashionValue fv,UnityAction<int> action)
    {
        toggle = transform.GetComponent<Toggle>();
        fashionValue = fv;
        GameUntils.ChangeImageSprite(fashionHead, string.Format("texture/common/PL_hero_{0}", fv.id));

        toggle.isOn = false;
        toggle.interactable = false;
        button.enabled = true;

        button.gameObject.SetActive(true);
        SetButtonListener(action);
    }

    public void SetButtonListener(UnityAction<int> action)
    {
        btnEvent = action;
        if (button != null)
        {
            button.onClick.AddListener(onBtnEvent);
        }
    }
    private void onBtnEvent()
    {
        if (btnEvent != null)
        {
            // Passes 1, where SelectHeroItem's button passes 0.
            btnEvent(1);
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
            toggle.isOn = value;
        }
    }

    private void onValueChanged(bool b)
    {
        // Only switching on is reported; the group switching this toggle off when another is
        // picked is ignored.
        if (b)
        {
            Sound.PlayClickSound();
            selectEvent(this);
        }
    }


	void Awake () {
	
	}

	void Start () {
	
	}
	
	void Update () {
	
	}
}

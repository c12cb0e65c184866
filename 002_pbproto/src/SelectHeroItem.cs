/*
 * Hero head icon with the same two modes as SelectFashionItem. In a ToggleGroup it reports itself
 * through selectEvent when switched on; otherwise its button forwards clicks to btnEvent with
 * argument 0. The head picture always follows heroValue.useFashion, which SetFashion replaces
 * before reloading the sprite.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class SelectHeroItem : MonoBehaviour
{
    [HideInInspector]
    public HeroValue heroValue;
    Toggle toggle;
    public Button button;
    public Image heroHead;

    UnityAction<SelectHeroItem> selectEvent;
    UnityAction<int> btnEvent;

    public void SetHeroValue(HeroValue value, ToggleGroup tg, UnityAction<SelectHeroItem> e)
    {
        // toggle is fetched here rather than in Awake, so isSelect works only after a SetHeroValue
        // overload has run.
        toggle = transform.GetComponent<Toggle>();
        selectEvent = e;
        heroValue = value;
        // The sprite is chosen by the hero's current fashion id, so useFashion must already be set
        // on the value passed in.
        GameUntils.ChangeImageSprite(heroHead, string.Format("texture/common/PL_hero_{0}", heroValue.useFashion.id));
        if (tg != null)
        {
            toggle.isOn = false;
            toggle.interactable = true;
            toggle.group = tg;
            toggle.onValueChanged.AddListener(onValueChanged);
        }
        else
        {
            toggle.interactable = false;
            button.enabled = true;
        }
    }


    public void SetHeroValue(HeroValue value, UnityAction<int> action)
    {
        toggle = transform.GetComponent<Toggle>();
        heroValue = value;
        GameUntils.ChangeImageSprite(heroHead, string.Format("texture/common/PL_hero_{0}", heroValue.useFashion.id));

        toggle.isOn = false;
        toggle.interactable = false;
        button.enabled = true;

        button.gameObject.SetActive(true);
        SetButtonListener(action);
    }

    public void SetFashion(FashionValue fv)
    {
        // Changes useFashion on heroValue itself, not only the displayed picture.
        heroValue.useFashion = fv;
        GameUntils.ChangeImageSprite(heroHead, string.Format("texture/common/PL_hero_{0}", heroValue.useFashion.id));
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
            // Passes 0, where SelectFashionItem passes 1.
            btnEvent(0);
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

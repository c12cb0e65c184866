/*
 * One card in the trail/dash grid. SetValue binds a TrailAndSprintValue, its quality-based frames,
 * its type-based icon and the ToggleGroup callback. UpdateState then shows the in-use marker when
 * the card's id matches the equipped trail (type 1) or sprint (type 2) id in UserData, and grays
 * the child images while the entry is not owned.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;


public class TrailAndSprintItem : MonoBehaviour
{
    public Image imageK;
    public Toggle toggle;
    public Image imgIconK;
    public Image imgIcon;
    public Text textName;
    public Image imgTextUse;
    [HideInInspector]
    public TrailAndSprintValue cardValue;

    UnityAction<TrailAndSprintItem> selectListener;

    void Awake()
    {
        // Registered in Awake, which runs during Instantiate, so the listener is in place before
        // the owner calls SetValue.
        toggle.onValueChanged.AddListener(onValueChanged);
    }

    public void SetValue(TrailAndSprintValue cv, ToggleGroup tg, UnityAction<TrailAndSprintItem> e)
    {
        cardValue = cv;
        toggle.group = tg;
        selectListener = e;
        GameUntils.ChangeImageSprite(imageK, string.Format("texture/mainScene/roleLayer/RO_role_card0{0}A", cv.iQuality));
        GameUntils.ChangeImageSprite(imgIconK, string.Format("texture/mainScene/roleLayer/RO_trail_bg0{0}a", cv.iQuality));
        // Type 1 loads the trail icon and type 2 the dash icon; any other type leaves the icon
        // unchanged.
        if (cv.iType == 1)
        {
            GameUntils.ChangeImageSprite(imgIcon, string.Format("texture/mainScene/roleLayer/RO_trail_icon{0}", cv.id));
        }
        else if (cv.iType == 2)
        {
            GameUntils.ChangeImageSprite(imgIcon, string.Format("texture/mainScene/roleLayer/RO_dash_icon{0}", cv.id));
        }
        textName.text = cv.sName;
        UpdateState();
    }

    public void UpdateState()
    {
        if (cardValue.iType == 1)
        {
            if (cardValue.id == UserData.Instance.GetUseTrailId())
            {
                imgTextUse.gameObject.SetActive(true);
            }
            else
            {
                imgTextUse.gameObject.SetActive(false);
            }
        }
        else if (cardValue.iType == 2)
        {
            if (cardValue.id == UserData.Instance.GetUseSprintId())
            {
                imgTextUse.gameObject.SetActive(true);
            }
            else
            {
                imgTextUse.gameObject.SetActive(false);
            }
        }
        // GetComponentsInChildren skips inactive objects by default, so the in-use image is
        // included only when the code above has just made it active.
        Image[] images = transform.GetComponentsInChildren<Image>();
        if (cardValue.IsHave)
        {
            for (int i = 0; i < images.Length; i++)
            {
                GameUntils.RemoveImageMaterial(images[i]);
            }
        }
        else
        {
            for (int i = 0; i < images.Length; i++)
            {
                // Unowned cards gray every image except those named Checkmark, so the selection
                // tick keeps its colour.
                if (!images[i].name.Equals("Checkmark"))
                {
                    GameUntils.SetImageToGray(images[i]);
                }
            }
        }
    }

    public bool IsSelect
    {
        get
        {
            return toggle.isOn;
        }

        set
        {
            // Changing isOn fires onValueChanged, so setting this to true on a card that is off
            // also invokes the select callback.
            toggle.isOn = value;

        }
    }

    public void onValueChanged(bool b)
    {
        // Only switching on is forwarded, and only once SetValue has supplied a listener.
        if (b && selectListener != null)
        {
            selectListener(this);
        }
    }
}

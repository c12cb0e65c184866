/*
 * Upgrade result popup. Awake makes both buttons close the popup and starts an endless linear spin
 * on the light image. Show plays the level-up sound, fills in the title, icon, frame and the
 * item's current level, stores an optional callback and shows the popup.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using Constant;
using UnityEngine.Events;

public class UpgradeDialogResult : MonoBehaviour
{
    public Image mask;
    public Transform dialog;
    public Image light2;
    public Button btn_close;
    public Button btn_ok;
    public Text text_title;
    public Image image_icon;
    public Image image_icon_k;
    public Text text_lv;

    public void Awake()
    {
        btn_close.onClick.AddListener(Close);
        btn_ok.onClick.AddListener(Close);

        Vector3 v = new Vector3(0, 0, 180);
        DOTween.To(() => light2.transform.localRotation, r => light2.transform.localRotation = r, v, 6)
            .SetLoops(-1, LoopType.Incremental)
            .SetEase(Ease.Linear);
    }

    private UnityAction action;
    /// <summary>
    /// The default null callback means Close only hides the popup.
    /// </summary>
    public void Show(ItemValue value, UnityAction e = null)
    {
        Sound.PlayLevelUpSound();
        text_title.text = value.sName + "升级了";
        GameUntils.ChangeImageSprite(image_icon, string.Format("texture/talent/TL_telent_icon_{0}", value.id));
        GameUntils.ChangeImageSprite(image_icon_k, string.Format("texture/talent/TL_pop_outline0{0}", value.iQuality));
        // Shows value.lv as given. The caller passes the item with the level it should display.
        text_lv.text = "LV." + value.lv;
        action = e;
        gameObject.SetActive(true);
    }

    public void Close()
    {
        // The callback runs before the popup is hidden, for both the close and OK buttons.
        if(action != null)
        {
            action();
        }
        gameObject.SetActive(false);
    }

    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}

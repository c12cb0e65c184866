/*
 * Talent card detail popup, created lazily as a single instance. The Instance getter loads and
 * instantiates the prefab on first access in play mode. Awake keeps only the first instance, hooks
 * up the close button and starts an endless spin on the light image. OnDestroy clears the static
 * state, so the next access builds a new popup. Show fills in the title, icon, frame, level and
 * description from an ItemValue and plays the open animation.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using Constant;

public class TalentInfoDialog : MonoBehaviour
{

    public Image mask;
    public Transform dialog;
    public Image light2;
    public Button btn_close;
    public Text text_title;
    public Image image_icon;
    public Image image_icon_k;
    public Text text_lv;
    public Text text_des;

    private static TalentInfoDialog _instance;
    public static TalentInfoDialog Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    private static bool initialized = false;
    private static void Initialize()
    {
        // The flag stops repeated prefab loads. Awake also sets it, so a popup that is already in
        // the scene is reused instead of a second one being created.
        if (!initialized)
        {
            // Outside play mode the flag is left false and Instance returns whatever is in
            // _instance, which may be null.
            if (!Application.isPlaying)
                return;

            initialized = true;
            GameObject prefab = AssetManager.Load<GameObject>("Prefabs/common/TalentInfoDialog");
            GameObject obj = Instantiate(prefab);
            _instance = obj.GetComponent<TalentInfoDialog>();
        }

    }

    public void Awake()
    {
        // A second copy is destroyed before it can hook up the button or replace _instance.
        if ((_instance != null) && (_instance != this))
        {
            Destroy(gameObject);
            // Only allow one instance at runtime.
            return;
        }

        btn_close.onClick.AddListener(Close);
        _instance = this;
        initialized = true;

        Vector3 v = new Vector3(0, 0, 180);
        // Tweens the rotation toward 180 degrees on z over 6 seconds. Incremental looping with no
        // limit (-1) and linear ease keep it turning at a steady rate.
        DOTween.To(() => light2.transform.localRotation, r => light2.transform.localRotation = r, v, 6)
            .SetLoops(-1, LoopType.Incremental)
            .SetEase(Ease.Linear);

    }

    void OnDestroy()
    {
        // Only the registered instance resets the statics. A destroyed duplicate must not clear
        // the live popup.
        if (_instance != this)
            return;
        _instance = null;
        initialized = false;
    }

    public void Show(ItemValue value)
    {
        text_title.text = value.sName;
        GameUntils.ChangeImageSprite(image_icon, string.Format("texture/talent/TL_telent_icon_{0}", value.id));
        GameUntils.ChangeImageSprite(image_icon_k, string.Format("texture/talent/TL_pop_outline0{0}", value.iQuality));
        if (value.isHave())
        {
            // Level data is zero-based, so level 1 reads entry 0.
            TelentLvValue lvv = value.telentLvData[value.lv - 1];
            // Drops everything from the first "<color" tag onward. For example, "Attack
            // +5<color=#0f0>…" shows as "Attack +5"; a description without the tag is shown whole.
            int colorIndex = lvv.sDesc.IndexOf("<color", 0);
            text_des.text = colorIndex >= 0 ? lvv.sDesc.Substring(0, colorIndex) : lvv.sDesc;
            // An iNextLv of 0 marks the top level, which is shown as LV.MAX.
            if (lvv.iNextLv == 0)
            {
                text_lv.text = "LV.MAX";
            }
            else
            {
                text_lv.text = "LV." + value.lv;
            }
        }
        else
        {
            // A card the player does not own shows the not-owned label and the item's base
            // description.
            text_lv.text = "未获得";
            text_des.text = value.sDesc;
        }
        gameObject.SetActive(true);
        ExtensionClass.ShowAnimation(dialog, mask);
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }

}

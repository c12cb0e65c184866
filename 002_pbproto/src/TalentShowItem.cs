/*
 * Shows one equipped talent card in a socket. Init stores the callback, socket index and page.
 * With a callback, it wires the card's own button to return them on click; without one (preview),
 * it disables the button and hides the change icon. ChangeCard fills the icon, outline, name,
 * level and description.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

public class TalentShowItem : MonoBehaviour {

    Button btn_change;
    public Image image_change_icon;
    public Text text_name;
    public Image image_icon;
    public Image image_icon_k;
    public Text text_lv;
    public Text text_des;

    ItemValue itemValue;
    UnityAction<ItemValue, int, TalentGroup> action;
    int index;
    TalentGroup talentGroup;
	
    
    public void Init(ItemValue value, int i, TalentGroup tg, UnityAction<ItemValue, int, TalentGroup> e)
    {
        action = e;
        index = i;
        talentGroup = tg;
        if (e != null)
        {
            btn_change.onClick.AddListener(onClickChangeCard);
        }
        else//预览时候
        {
            btn_change.enabled = false;
            image_change_icon.gameObject.SetActive(false);
        }
        ChangeCard(value);
    }
    #region 改变卡杯显示
    public void ChangeCard(ItemValue value)
    {

        itemValue = value;
        GameUntils.ChangeImageSprite(image_icon , string.Format("texture/talent/TL_telent_icon_{0}" , value.id));
        GameUntils.ChangeImageSprite(image_icon_k, string.Format("texture/talent/TL_set_outline0{0}", value.iQuality));
        text_name.text = value.sName;
        text_lv.text = "LV." + value.lv;
        // Level 1 reads element 0, so lv must be between 1 and the number of entries in
        // telentLvData.
        TelentLvValue telentLv = value.telentLvData[value.lv - 1];//-1 因为等级从1 开始
        int colorIndex = telentLv.sDesc.IndexOf("<color" , 0);
        // The description is cut before the first "<color" tag. IndexOf returns -1 when there is
        // no tag, and then the full text is kept.
        text_des.text = colorIndex >= 0 ? telentLv.sDesc.Substring(0, colorIndex) : telentLv.sDesc;
    }

    #endregion
    public void onClickChangeCard()
    {
        action.Invoke(itemValue, index, talentGroup);
    }

    #region Unity 回调
    void Awake () 
    {
        // btn_change is taken from this object's Button in Awake. Init relies on Awake having
        // already run, which Instantiate does for an active prefab.
        btn_change = transform.GetComponent<Button>();
    }
    
    
	void Start () {
	
	}
	
	
	void Update () {
	
	}
    #endregion
}

/*
 * Shows one talent page as a button with a look icon, and forwards its click, look and un-look
 * events to the callbacks stored in the SelectTalentItemValue passed to setValue. setValue must
 * come before any other call, because every method reads that value. State 2 and state 1 each swap
 * both images to a fixed sprite pair; other states leave the images unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;

public class SelectTalentItem : MonoBehaviour {

	SelectTalentItemValue value = null;

	public Text groupName;
    public Image talentImage = null;
    public Image lookImage = null;

    void Awake() {
        
    }
	
	/// <summary>
	/// Replaces the shown group and its label without touching the state sprites.
	/// </summary>
	public void SetTalentGroup(TalentGroup tg) {
		value.talentGroup= tg;
		groupName.text = value.talentGroup.pageName;
	}
	
	public TalentGroup GetTalentGroup() {
		return value.talentGroup;
	}

    public void setValue(SelectTalentItemValue v) {
        value = v;
        groupName.text = value.talentGroup.pageName;
        SetState(value.state);
    }

    public void SetState(int state) {
        if (state == 2) {
            GameUntils.ChangeImageSprite(talentImage, "texture/selectHero/ROC_btn04");
            talentImage.rectTransform.sizeDelta = new Vector2(178,54);
            GameUntils.ChangeImageSprite(lookImage, "texture/selectHero/ROC_btn07");
            lookImage.SetNativeSize();
        }else if (state == 1) {
            GameUntils.ChangeImageSprite(talentImage, "texture/selectHero/ROC_btn03");
            talentImage.rectTransform.sizeDelta = new Vector2(178,54);
            GameUntils.ChangeImageSprite(lookImage, "texture/selectHero/ROC_btn06");
            lookImage.SetNativeSize();
        }
    }

    /// <summary>
    /// Overwrites the click callback in the value object passed to setValue.
    /// </summary>
    public void SetClickEvent(UnityAction<SelectTalentItem> e) {
        value.clickAction = e;
    }

    public void onClickTalentPage() {
        DebugI.Log("onClickTalentPage 1111");
        if (value.clickAction != null) {
            value.clickAction(this);
        }
    }

    public void onSelectLook() {
        DebugI.Log("onSelectLook 1111");
        if (value.SelectLookAction != null) {
            value.SelectLookAction(this);
        }
    }

    public void onDeSelectLook() {
        DebugI.Log("onDeSelectLook 1111");
        if (value.DeSelectLookAction != null) {
            value.DeSelectLookAction(this);
        }
    }
}

/*
 * Fills a shop card for a trail or sprint effect and opens the buy dialog or the role screen on
 * click. Without a mystery-shop entry, or when its discount is 10000 or more, the price comes from
 * the effect's own cost fields. Owned effects hide the price and show the owned mark. UpdateItem
 * redraws from the stored value and entry after DialogBuy reports a result.
 */
using UnityEngine;
using UnityEngine.UI;
using pbproto;
using UnityEngine.Events;

public class ShopTrailCardItem : ShopCardItem {

    public Sprite state_have;
    public Sprite state_buy;

    public Image imgLook;
    public Image imgIcon;
    public Image imgIconK;
    public Image imgBuyState;
    /// <summary>
    /// Kept so UpdateItem and both click handlers reuse the value last shown.
    /// </summary>
    TrailAndSprintValue cardValue;

    override public void UpdateItem() {
        SetValue(cardValue, true, goodsValue);
    }

    public void SetValue(TrailAndSprintValue v, bool isMystery, ShopGoodsValue gv=null) {
        cardValue = v;
        goodsValue = gv;

        textName.text = v.sName;
        textName.color = color_list1[v.iQuality - 1];

        if (gv != null && gv.iDiscount < 10000) {
            discountNode.SetActive(true);
            originalPriceNode.gameObject.SetActive(true);
            originalPriceNode.SetValue(gv.iCostNum);
            textDiscount.text = string.Format("{0}折", gv.iDiscount / 1000f);
            coinNumNode.SetValue(gv.iCostMoney, gv.iCostNum * gv.iDiscount / 10000);
        } else {
            discountNode.SetActive(false);
            originalPriceNode.gameObject.SetActive(false);
            coinNumNode.SetValue(v.CostMoneys, v.CostMoneyNums);
        }

        // iType 1 uses the trail icon set and 2 the dash icon set; any other type keeps the
        // previous sprite.
        if (v.iType == 1) {
            GameUntils.ChangeImageSprite(imgIcon, string.Format("texture/mainScene/roleLayer/RO_trail_icon{0}", v.id));
        } else if (v.iType == 2) {
            GameUntils.ChangeImageSprite(imgIcon, string.Format("texture/mainScene/roleLayer/RO_dash_icon{0}", v.id));
        }

        // Ownership is applied after pricing, so it overrides the price nodes set up above.
        if (v.IsHave) {
            coinNumNode.gameObject.SetActive(false);
            originalPriceNode.gameObject.SetActive(false);
            imgBuyState.gameObject.SetActive(true);
            imgBuyState.sprite = state_have;
        } else {
            coinNumNode.gameObject.SetActive(true);
            imgBuyState.gameObject.SetActive(false);
        }

		GameUntils.ChangeImageSprite(imgIconK, string.Format("texture/mainScene/roleLayer/RO_trail_bg0{0}a", v.iQuality));
		GameUntils.ChangeImageSprite (imgBackground, string.Format ("texture/ShopScene/SH_item_bg0{0}", v.iQuality));
		GameUntils.ChangeImageSprite (imgLook, string.Format("texture/ShopScene/SH_item_icon0{0}", v.iQuality));
    }

    override public void onClickCardEvent() {
        DialogBuy.Instance.ShowTrailBuy(cardValue, buyCallback, goodsValue);
        DialogBuy.Instance.SetResultListener(UpdateItem);
    }

    override public void onClickLookEvent() {
        // Opens the role screen focused on this effect.
        MainScene.Instance.ShowRoleLayer(cardValue);
    }

    void buyCallback(int n) { }
}

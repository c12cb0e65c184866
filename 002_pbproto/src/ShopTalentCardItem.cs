/*
 * Fills a shop card for one talent: name, quantity, quality art, price with an optional discount,
 * and an upgrade bar comparing the owned count with the current level's cost. UpdateItem redraws
 * from the stored item and goods values. It is registered with DialogBuy as the result listener,
 * so the card refreshes after a purchase attempt. A click opens the info dialog at max level and
 * the buy dialog otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using pbproto;
using UnityEngine.Events;

public class ShopTalentCardItem : ShopCardItem {

	public Sprite state_have;
	public Sprite state_buy;
	public Sprite state_max;

    public Image imgIcon;
    public Image imgIconK;
    public Text textNum;
    public Image imgBuyState;
    public Text textHaveNum;
    public Image image_bar;
    public Image image_up_lv;
    public Text text_up_and_num;

    /// <summary>
    /// Set by SetValue when the talent is at its last level; decides which dialog a click opens.
    /// </summary>
    bool isMax = false;

	override public void UpdateItem(){
		SetValue (itemValue, true, goodsValue);
	}

    /// <summary>
    /// gv must be non-null and iQuality at least 1, since both are used without checks.
    /// </summary>
    public void SetValue(ItemValue v, bool isMystery, ShopGoodsValue gv) {
        isMax = false;
        itemValue = v;
        goodsValue = gv;

		textName.text = v.sName;
		textNum.text = string.Format("x{0}",gv.iNum);
		textName.color = color_list1 [v.iQuality-1];

		// Discount is counted out of 10000. 8000 shows as 8 with the discount suffix, and a cost
		// of 500 becomes 500*8000/10000 = 400; at 10000 or more the full cost is shown without the
		// discount nodes.
		if (gv.iDiscount < 10000) {
            discountNode.SetActive(true);
            originalPriceNode.gameObject.SetActive(true);
			originalPriceNode.SetValue (gv.iCostNum);
			textDiscount.text = string.Format("{0}折",gv.iDiscount/1000f);
			coinNumNode.SetValue(gv.iCostMoney, gv.iCostNum * gv.iDiscount / 10000);
		} else {
			discountNode.SetActive(false);
			originalPriceNode.gameObject.SetActive(false);
			coinNumNode.SetValue(gv.iCostMoney, gv.iCostNum);
		}

        GameUntils.ChangeImageSprite(imgIcon, string.Format("texture/talent/TL_telent_icon_{0}", v.id));

        GameUntils.ChangeImageSprite(imgIconK, string.Format("texture/talent/TL_bag_outline0{0}", v.iQuality));
		GameUntils.ChangeImageSprite (imgBackground, string.Format ("texture/ShopScene/SH_item_bg0{0}", v.iQuality));

        if (v.isHave()) {
            // Level data is indexed by lv - 1, so an owned talent needs lv between 1 and the table
            // length.
            TelentLvValue ltv = v.telentLvData[v.lv - 1];
            textHaveNum.text = string.Format("{0}/{1}", v.num, ltv.iCostNum);

			// An upgrade is ready when the level's cost is nonzero, enough copies are owned and a
			// next level exists; iNextLv of 0 marks the max level.
			if (ltv.iCostNum != 0 && v.num >= ltv.iCostNum && ltv.iNextLv != 0) {
				GameUntils.ChangeImageSprite (image_bar, "texture/talent/TL_bag_upgrade02");
				image_bar.fillAmount = 1f;
				image_up_lv.gameObject.SetActive (false);
                text_up_and_num.gameObject.SetActive(true);
                text_up_and_num.text = string.Format("{0}/{1}", v.num, ltv.iCostNum);
                imgBuyState.gameObject.SetActive (false);
				coinNumNode.gameObject.SetActive (true);
			} else if (ltv.iNextLv == 0) {
				isMax = true;
				GameUntils.ChangeImageSprite (image_bar, "texture/talent/TL_bag_upgrade03");
				image_bar.fillAmount = 1f;
				image_up_lv.gameObject.SetActive (true);
				GameUntils.ChangeImageSprite (image_up_lv, "texture/talent/TL_bag_word03");
                text_up_and_num.gameObject.SetActive(false);
                image_up_lv.SetNativeSize();
                imgBuyState.gameObject.SetActive(true);
				coinNumNode.gameObject.SetActive (false);
				originalPriceNode.gameObject.SetActive (false);
				imgBuyState.sprite = state_max;
			} else {
				GameUntils.ChangeImageSprite (image_bar, "texture/talent/TL_bag_upgrade01");
				// Partial progress: 3 owned of 10 needed fills the bar to 0.3.
				image_bar.fillAmount = v.num / (float)ltv.iCostNum;
				image_up_lv.gameObject.SetActive (false);
                text_up_and_num.gameObject.SetActive(true);
                text_up_and_num.text = string.Format("{0}/{1}", v.num, ltv.iCostNum);
                imgBuyState.gameObject.SetActive (false);
				coinNumNode.gameObject.SetActive (true);
			}
        } else {
			// Not owned: a full bar drawn in gray.
			GameUntils.ChangeImageSprite (image_bar, "texture/talent/TL_bag_upgrade02");
			image_bar.fillAmount = 1f;
			GameUntils.SetImageToGray (image_bar);
			image_up_lv.gameObject.SetActive (true);
			GameUntils.ChangeImageSprite (image_up_lv, "texture/talent/TL_bag_word02");
            image_up_lv.SetNativeSize();
            text_up_and_num.gameObject.SetActive(false);
            imgBuyState.gameObject.SetActive (false);
			coinNumNode.gameObject.SetActive (true);
        }

        // A zero iBuyNum overrides the branches above, hiding every price node and showing the
        // buy-state image.
        if (gv.iBuyNum == 0) {
            imgBuyState.gameObject.SetActive(true);
            discountNode.SetActive(false);
            originalPriceNode.gameObject.SetActive(false);
            coinNumNode.gameObject.SetActive(false);
        }
    }

    override public void onClickCardEvent() {
        if (isMax) {
            TalentInfoDialog.Instance.Show(itemValue);
        } else {
            DialogBuy.Instance.ShowTalentBuy(itemValue, goodsValue);
            DialogBuy.Instance.SetResultListener(UpdateItem);
        }
    }

    override public void onClickLookEvent() {
        DebugI.Log("onClickLookEvent");
    }

}

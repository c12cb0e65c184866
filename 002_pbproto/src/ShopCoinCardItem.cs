/*
 * Coin shop card. SetValue stores the item and goods entry, fills in the name, count and icon, and
 * then picks one of three price states from the goods entry. Clicking the card opens the coin buy
 * dialog, which calls UpdateItem afterwards to redraw the card from the stored values.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopCoinCardItem : ShopCardItem {
	public Text tip;
	public Image imgIcon;   // 图片
	public Image imgBuyState;  // 已拥有
	public Text textNum;      // 数量

	public override void UpdateItem() 
	{
		SetValue(itemValue, true, goodsValue);
	}

	public void SetValue(ItemValue iv, bool isMystery, ShopGoodsValue gv)
	{
		itemValue = iv;
		goodsValue = gv;

		// 名称
		textName.text = iv.sName;

		textNum.text = string.Format("x{0}", gv.iNum);

		GameUntils.ChangeImageSprite(imgIcon, string.Format("texture/ShopScene/SH_item_coin_{0}", iv.iType));

		// The checks run in order: no purchases left shows the owned image, a cost of zero shows
		// the free tip, and any other case shows the price.
		if (gv.iBuyNum == 0) {
			imgBuyState.gameObject.SetActive(true);
			tip.gameObject.SetActive(false);
			discountNode.SetActive(false); // 折扣图片
			originalPriceNode.gameObject.SetActive(false); // 原价
			coinNumNode.gameObject.SetActive(false);
		} else if (gv.iCostNum == 0) {
			tip.gameObject.SetActive(true);
			tip.text = "免 费";
			imgBuyState.gameObject.SetActive(false);
			discountNode.SetActive(false); // 折扣图片
			originalPriceNode.gameObject.SetActive(false); // 原价
			coinNumNode.gameObject.SetActive(false);

		} else  {
			imgBuyState.gameObject.SetActive(false);

			// iDiscount is in ten-thousandths. A value of 8000 shows "8折" (8000/1000f), and a cost
			// of 100 becomes 100*8000/10000 = 80. The multiplication comes before the integer
			// division so the fraction is not lost early.
			if (gv.iDiscount < 10000) {
				discountNode.SetActive(true); // 折扣图片
				originalPriceNode.gameObject.SetActive(true); // 原价
				originalPriceNode.SetValue(gv.iCostNum);
				textDiscount.text = string.Format("{0}折", gv.iDiscount/1000f);

				coinNumNode.SetValue(gv.iCostMoney, gv.iCostNum*gv.iDiscount/10000);

			} else {
				discountNode.SetActive(false); // 折扣图片
				originalPriceNode.gameObject.SetActive(false); // 原价

				coinNumNode.SetValue(gv.iCostMoney, gv.iCostNum);
			}
		}
	}

	public override void onClickCardEvent() {
		DialogBuy.Instance.ShowCoinBuy(this.itemValue, this.goodsValue);
		DialogBuy.Instance.SetResultListener(UpdateItem);
	}

	public override void onClickLookEvent() {
		DebugI.Log("onClickLookEvent");
	}
}

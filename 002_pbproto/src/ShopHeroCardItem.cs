/*
 * Hero shop card. SetValue shows the name and the default-outfit icon, then picks one of three
 * states: owned, obtained another way (iGetWay above 1, with its explanation as the tip), or
 * purchasable. A purchasable hero shows one price when isMystery is set; otherwise it shows one or
 * two prices, depending on how many currencies it costs. Clicking opens role info for an owned
 * hero, or the buy dialog, which calls UpdateItem to redraw the card.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopHeroCardItem : ShopCardItem {

	public Sprite state_have;
	public Sprite state_buy;

	public Text tip;
	public Image imgIcon;
	public Image imgBuyState;
	public ShopDoubleCoin doubleCoin;

	HeroValue heroValue;

	public override void UpdateItem() 
	{
		SetValue(heroValue, true, goodsValue);
	}

	public void SetValue(HeroValue hv, bool isMystery, ShopGoodsValue gv = null) {
		heroValue = hv;
		goodsValue = gv;

		// 显示
		textName.text = hv.sName;
		GameUntils.ChangeImageSprite(imgIcon, string.Format("texture/mainScene/roleLayer/role_head_{0}", hv.defaultFashion.id));
		if (hv.isHave()) {
			tip.gameObject.SetActive(false);
			discountNode.SetActive(false);
			coinNumNode.gameObject.SetActive(false);
			imgBuyState.gameObject.SetActive(true);
			originalPriceNode.gameObject.SetActive(false); // 原价
			doubleCoin.gameObject.SetActive(false);
			imgBuyState.sprite = state_have;

		} else if (hv.iGetWay > 1) {
			discountNode.SetActive(false);
			coinNumNode.gameObject.SetActive(false);
			imgBuyState.gameObject.SetActive(false);
			originalPriceNode.gameObject.SetActive(false); // 原价
			doubleCoin.gameObject.SetActive(false);
			tip.gameObject.SetActive(true);
			tip.text = hv.sWayExplain;
		} else {
			tip.gameObject.SetActive(false);
			imgBuyState.gameObject.SetActive(false);

			// Mystery mode shows a single price: the discounted goods price, or else the hero's
			// currency-3 price. If the hero has no currency 3, the coin node keeps its previous
			// value.
			if (isMystery) {
				coinNumNode.gameObject.SetActive(true);
				doubleCoin.gameObject.SetActive(false);
				if (gv != null && gv.iDiscount < 10000) {
					discountNode.SetActive(true); // 折扣图片
					originalPriceNode.gameObject.SetActive(true); // 原价
					originalPriceNode.SetValue(gv.iCostNum);
					textDiscount.text = string.Format("{0}折", gv.iDiscount/1000f);

					coinNumNode.SetValue(gv.iCostMoney, gv.iCostNum*gv.iDiscount/10000);

				} else {
					discountNode.SetActive(false); // 折扣图片
					originalPriceNode.gameObject.SetActive(false); // 原价


					for (int i = 0; i < hv.CostMoneys.Count; i++) {
						if (hv.CostMoneys[i] == 3) {
							coinNumNode.SetValue(hv.CostMoneys[i], hv.CostMoneyNums[i]);
							break;
						}
					}
				}
			} else {
				// The original price is hidden first; a discounted single price turns it back on
				// below.
				originalPriceNode.gameObject.SetActive(false); // 原价

				// For any other currency count, neither price node is set.
				if (hv.CostMoneys.Count == 1) {

					if (gv != null && gv.iDiscount < 10000) {
						discountNode.SetActive(true); // 折扣图片
						originalPriceNode.gameObject.SetActive(true); // 原价
						originalPriceNode.SetValue(hv.CostMoneyNums[0]);
						textDiscount.text = string.Format("{0}折", gv.iDiscount/1000f);

						coinNumNode.SetValue(hv.CostMoneys[0], hv.CostMoneyNums[0]*gv.iDiscount/10000);

					} else {
						discountNode.SetActive(false); // 折扣图片
						originalPriceNode.gameObject.SetActive(false); // 原价

						coinNumNode.SetValue(hv.CostMoneys[0], hv.CostMoneyNums[0]);
					}

				} else if (hv.CostMoneys.Count == 2) {
					coinNumNode.gameObject.SetActive(false);
					doubleCoin.gameObject.SetActive(true);

					if (gv != null && gv.iDiscount < 10000) {
						discountNode.SetActive(true); // 折扣图片
						textDiscount.text = string.Format("{0}折", gv.iDiscount/1000f);
					} else {
						discountNode.SetActive(false); // 折扣图片
					}


					// Both prices start undiscounted.
					int sType = hv.CostMoneys[0];
					int sNum = hv.CostMoneyNums[0];
					int sType2 = hv.CostMoneys[1];
					int sNum2 = hv.CostMoneyNums[1];

					// Only the price whose currency matches gv.iCostMoney is discounted. For
					// example, currencies [3, 1] with amounts [200, 50], iCostMoney 1 and
					// iDiscount 5000 give 200 and 50*5000/10000 = 25.
					if (gv != null) {
						for (int i = 0; i < hv.CostMoneys.Count; i++) {
							if (hv.CostMoneys[i] == gv.iCostMoney) {
								if (i == 0) {
									sNum = sNum*gv.iDiscount/10000;
								} else if (i == 1) {
									sNum2 = sNum2*gv.iDiscount/10000;
								}
								break;
							}
						}
					} else {
						discountNode.SetActive(false); // 折扣图片
					}

					


					doubleCoin.SetValue(sType, sNum, sType2, sNum2);
				}
			}
		}
	}

	/// <summary>
	/// An owned hero opens role info with no outfit. Any other hero opens the buy dialog, and the
	/// card redraws when the dialog returns its result.
	/// </summary>
	public override void onClickCardEvent() {
		if (heroValue.isHave()) {
			MainScene.Instance.showRoleInfo(heroValue, null);
		} else {
			DialogBuy.Instance.ShowHeroBuy(this.heroValue, this.goodsValue);
			DialogBuy.Instance.SetResultListener(UpdateItem);
		}
	}

	public override void onClickLookEvent() {
		MainScene.Instance.showRoleInfo(heroValue, null);
	}
}

/*
 * Outfit shop card. SetValue shows the outfit and its hero's name, colours both by quality and
 * loads art based on quality. It then shows a tip if the hero is not owned; otherwise it shows a
 * price and, when the outfit is owned, an owned mark. Clicking opens role info for an owned
 * outfit, or otherwise the buy dialog, which calls UpdateItem to redraw the card.
 */
using UnityEngine;
using UnityEngine.UI;


public class ShopFashionCardItem : ShopCardItem {
	public Sprite state_have;
	public Sprite state_buy;

	public Text tip;
	public Image imgLook; // 查看
	public Image imgIcon; // 头像
	public Image imgBuyState; // 购买状态（隐藏，可用，已拥有
	public Text textHeroName;  // 英雄名字

	FashionValue fashionValue;

	public override void UpdateItem() 
	{
		SetValue(fashionValue, true, goodsValue);
	}

	public void SetValue(FashionValue fv, bool isMystery, ShopGoodsValue gv = null)
	{
		fashionValue = fv;
		goodsValue = gv;

		// 名称
		textName.text = fv.sName;

		// 英雄名称
		HeroValue hv = HeroTable.Instance.Find(fv.iHeroId);
		textHeroName.text = string.Format("({0})", hv.sName);

		// iQuality starts at 1, so quality 1 reads index 0. Both colour arrays need at least
		// iQuality entries.
		textName.color = color_list1[fv.iQuality-1];
		textHeroName.color = color_list2[fv.iQuality-1];


		GameUntils.ChangeImageSprite(imgIcon, string.Format("texture/mainScene/roleLayer/role_head_{0}", fv.id));
		GameUntils.ChangeImageSprite(imgBackground, string.Format("texture/ShopScene/SH_item_bg0{0}", fv.iQuality));
		GameUntils.ChangeImageSprite(imgLook, string.Format("texture/ShopScene/SH_item_icon0{0}", fv.iQuality));

		// Returning here skips the owned-outfit block, so the buy state image stays as it was.
		if (!hv.isHave()) {
			tip.gameObject.SetActive(true);
			discountNode.SetActive(false); // 折扣图片
			originalPriceNode.gameObject.SetActive(false); // 原价
			coinNumNode.gameObject.SetActive(false);
			return;
		} else {
			// With no goods entry, or with iDiscount of 10000 or more, the outfit's own price is
			// shown.
			if (gv != null && gv.iDiscount < 10000) {
				discountNode.SetActive(true); // 折扣图片
				originalPriceNode.gameObject.SetActive(true); // 原价
				originalPriceNode.SetValue(gv.iCostNum);
				textDiscount.text = string.Format("{0}折", gv.iDiscount/1000f);

				coinNumNode.SetValue(gv.iCostMoney, gv.iCostNum*gv.iDiscount/10000);

			} else {
				discountNode.SetActive(false); // 折扣图片
				originalPriceNode.gameObject.SetActive(false); // 原价

				coinNumNode.SetValue(fv.CostMoneys, fv.CostMoneyNums);
			}
		}

		if (fv.isHave()) {
			coinNumNode.gameObject.SetActive(false);

			// 状态显示
			imgBuyState.gameObject.SetActive(true);
			originalPriceNode.gameObject.SetActive(false); // 原价
			imgBuyState.sprite = state_have;
		} else {
			// The price node is only activated here, so the branches above just fill in its value.
			coinNumNode.gameObject.SetActive(true);
			// 状态显示
			imgBuyState.gameObject.SetActive(false);
		}

	}

	public override void onClickCardEvent() {
		if (fashionValue.isHave()) {
			HeroValue hv = HeroTable.Instance.Find(fashionValue.iHeroId);
			MainScene.Instance.showRoleInfo(hv, fashionValue);
		} else {
			DialogBuy.Instance.ShowFashionBuy(this.fashionValue, this.goodsValue);
			DialogBuy.Instance.SetResultListener(UpdateItem);
		}
	}

	public override void onClickLookEvent() {
		HeroValue hv = HeroTable.Instance.Find(fashionValue.iHeroId);
		MainScene.Instance.showRoleInfo(hv, fashionValue);
	}
}

/*
 * Base shop card. Awake connects the card and look buttons to virtual click handlers, which
 * subclasses override along with UpdateItem. Subclasses store the item they show in the protected
 * fields through their own SetValue, and UpdateItem redraws the card from those stored values.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopCardItem : MonoBehaviour {
	public Button btnCard;
	public Button btnLook;
	public Image imgBackground;   // 图片背景
	public ShopCoinNum coinNumNode;
	public GameObject discountNode; // 折扣节点
	public Text textDiscount;   // 折扣显示
	public ShopOriginalPrice originalPriceNode;  // 原价节点
	public Text textName;     // 英雄或炫饰名字

	public Color[] color_list1;
	public Color[] color_list2;

	protected int shopType;
	protected int itemType;   // 类型
	protected int itemId;     // 物品ID
	protected int itemNum;    // 数量
	protected int itemCoin;   // 购买需要点券数量
	protected int itemPrice;  // 购买需要代币数量
	protected int itemOriginalPrice;    // 原价
	protected float itemDiscount = 1;  // 折扣

	protected ItemValue itemValue;
	protected ShopGoodsValue goodsValue;

	void Awake () {
        // Either button may be left unassigned in the prefab, and only an assigned button gets a
        // listener.
        if (btnCard != null)
        {
            btnCard.onClick.AddListener(onClickCardEvent);
        }

        if (btnLook != null)
        {
            btnLook.onClick.AddListener(onClickLookEvent);
        }
    }
	
	public virtual void UpdateItem() {}

    public virtual void onClickCardEvent() { }

    public virtual void onClickLookEvent() {}

}

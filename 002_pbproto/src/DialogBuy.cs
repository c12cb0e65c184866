/*
 * Shows one purchase dialog at a time for heroes, fashions, trail or sprint effects, talents and
 * shop currency packs. Each Show method loads the preview or icon and picks an owned, locked,
 * priced or sold-out layout. It also records buyType and the left/right currency and count, then
 * opens the dialog with ShowAnimation. A button press checks the player's currency through
 * GameUntils.CheckCoinNumber and dispatches on buyType to a request sent over the gate connection.
 * On success the matching callback updates local tables, broadcasts Messenger events, shows a
 * success layer, runs the result listener and destroys the dialog, clearing the singleton so the
 * next Instance access loads a fresh prefab.
 */
using UnityEngine;
using DG.Tweening;
using pbproto;
using UnityEngine.UI;
using UnityEngine.Events;

public class DialogBuy : MonoBehaviour {
	/// <summary>
	/// _instance and initialized together mark whether a dialog exists; closeLayer resets both
	/// after destroying the object, and Initialize checks only initialized.
	/// </summary>
	private static DialogBuy _instance;
	private static bool  initialized ;
    /// <summary>
    /// Sprites swapped onto haveStateNode: ShowTalentBuy uses max_state for a max-level talent, and
    /// the sold-out branches use buy_state.
    /// </summary>
    public Sprite have_state;
    public Sprite buy_state;
    public Sprite max_state;
    //添加展示的英雄
    private GameObject showHero;
    //时装显示对象容器
    private FashionValue showFashionValue;
    //英雄显示对象容器
    private HeroValue showHeroValue;
    //尾迹移速显示容器
    private TrailAndSprintValue trailAndSprintValue;
    //菜单容器
    public GameObject menuNode;
    public GameObject priceNode;
    //已拥有状态
    public Image haveStateNode;
    //提示信息
    public Text tipNode;
    //货币节点
    public GameObject leftCoin;
    public GameObject rightCoin;
    //非弹窗遮罩
    public Image mask;
    //光背景节点
    public Image light2;
    //弹窗
    public Transform dialog;
    //显示名字
    public Text textName;
    //英雄创建点
    public Transform create_point;
    //钱币类型控制器
    public CoinNumber coinNumberLeft;
    public CoinNumber coinNumberRight;
    //折扣标志
    public GameObject discountLeft;
    public GameObject discountRight;
    //折扣文本
    public Text textDiscountLeft;
    public Text textDiscountRight;
    //按钮
    public UScaleButton btnLeft;
    public UScaleButton btnRight;
    //左侧文本
    public Text textLeft;
    public Text textRight;

    //尾迹图片
    public Image trailItem;
    public Image trailIcon;

    //天才
    public GameObject talentNode;
    public Image imgTalentIcon;
    public Image imgTalentIconK;
    public Text textTalentNum;
    public Image imgTalentAmount;
    public Text textTalentAmount;
    public Image imgTip;
    private ItemValue itemValue;

    //金币钻石
    public GameObject coinNode;
    public Image coinIcon;
    public Text coinNum;
    //购买类型
    private int buyType ;
    //购买类型
    private int leftCoinType;
    private int rightCoinType;
    private int leftCoinNum ;
    private int rightCoinNum ;
    //购买按钮回调
    private UnityAction<int> buyEvent;
    private UnityAction buyResult;
    //打开页面的商品对象
    private ShopGoodsValue goodsValue;
	/// <summary>
	/// Creates the dialog on first access, so callers can write DialogBuy.Instance.ShowXxx(...)
	/// without setting anything up.
	/// </summary>
	public  static DialogBuy Instance {
		get{
			Initialize();
			return _instance;
		}
	}
	/// <summary>
	/// Outside play mode it returns without creating anything, so Instance can be null there.
	/// initialized is set before instantiation, and Awake on the new object finds _instance still
	/// null and adopts itself.
	/// </summary>
	private static void Initialize() {
        if(!initialized) {
            if(!Application.isPlaying)
                return;
			initialized = true;
			GameObject prefab = AssetManager.Load<GameObject>("Prefabs/common/DialogBuy");
			GameObject go_inst = GameObject.Instantiate(prefab) as GameObject;
			_instance = go_inst.GetComponent<DialogBuy>();
		}
	}
	/// <summary>
	/// A second copy destroys its own GameObject; otherwise this copy becomes the singleton. The
	/// tween then swings light2 between its current rotation and 180 degrees about z, 6 seconds
	/// each way, linear, looping without end.
	/// </summary>
	public void Awake(){
		if(_instance != null && _instance != this){
			GameObject.Destroy(gameObject);
		}else{
			_instance = this;
			initialized = true;
		}
		Vector3 euler = new Vector3(0, 0, 180f);
		DOTween.To(()=> {
			return light2.transform.localRotation;
		},z=> {
			light2.transform.localRotation = z;
		},euler, 6f).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.Linear);
	}
	/// <summary>
	/// The listener runs after a successful purchase and before the dialog is destroyed; closeLayer
	/// clears it, so it lasts for one dialog only.
	/// </summary>
	public void SetResultListener(UnityAction e){
		buyResult = e;
	}
	/// <summary>
	/// The preview is the prefab named after the hero's current fashion id, parented to
	/// create_point. Owned heroes get the owned marker, and heroes with iGetWay above 1 get
	/// sWayExplain instead of a price. Otherwise one or two currency buttons are built from
	/// CostMoneys and CostMoneyNums.
	/// </summary>
	public void ShowHeroBuy(HeroValue hv, ShopGoodsValue gv = null){
		trailItem.gameObject.SetActive (false);
		buyType = 0;
		showHeroValue = hv;
		GameObject prefab = AssetManager.Load<GameObject>("animation/HeroPerfabs/Heros/Hero" + hv.useFashion.id);
		GameObject heroObj = (GameObject)GameObject.Instantiate (prefab);
		heroObj.transform.SetParent(create_point);
		heroObj.transform.localPosition = Vector2.zero;
		this.showHero = heroObj;
		textName.text = hv.sName;
		if(hv.isHave()){
			#region //已经拥有
			menuNode.SetActive (false);
			priceNode.SetActive (false);
			haveStateNode.gameObject.SetActive (true);
            tipNode.gameObject.SetActive(false);
            dialog.ShowAnimation(mask);
			#endregion
		}else{
			if(hv.iGetWay > 1){
                #region //其他解锁方式
                menuNode.SetActive(false);
                priceNode.SetActive(false);
                haveStateNode.gameObject.SetActive(false);
                tipNode.gameObject.SetActive(false);
                tipNode.gameObject.SetActive(true);
				tipNode.text = hv.sWayExplain;
                dialog.ShowAnimation(mask);
                #endregion
            } else {
				// One currency: only the left button. The discount applies when the shop entry
				// pays in that same currency and iDiscount is below 10000. The price is
				// count*iDiscount/10000 with integer division: 250 at 8000 gives 200, and 199 at
				// 8000 gives 159.
				if(hv.CostMoneys.Count == 1){// 一种购买方式
					rightCoin.SetActive (false);
					btnRight.gameObject.SetActive (false);
					leftCoin.SetActive (true);
					btnLeft.gameObject.SetActive (true);
					if (gv != null) {
						if (gv.iCostMoney == hv.CostMoneys[0]) {
							if (gv.iDiscount < 10000) {
								discountLeft.SetActive (true);
								textDiscountLeft.text = ((float)gv.iDiscount / 1000f) + "折";
								coinNumberLeft.SetCoinNumber (hv.CostMoneys [0], (hv.CostMoneyNums [0] * gv.iDiscount) / 10000);
							} else {
								coinNumberLeft.SetCoinNumber (hv.CostMoneys [0], hv.CostMoneyNums [0]);
							}
						} else {
							coinNumberLeft.SetCoinNumber (hv.CostMoneys [0], hv.CostMoneyNums [0]);
						}
					} else {
						coinNumberLeft.SetCoinNumber (hv.CostMoneys [0], hv.CostMoneyNums [0]);
					}
					textLeft.text = ItemTable.Instance.GetItemName (hv.CostMoneys [0]) + "购买";
					leftCoinType = hv.CostMoneys [0];
					leftCoinNum = hv.CostMoneyNums [0];
				}else if(hv.CostMoneys.Count >= 2){
					rightCoin.SetActive (true);
					btnRight.gameObject.SetActive (true);
					leftCoin.SetActive (true);
					btnLeft.gameObject.SetActive (true);
					if (gv != null) {
						if (gv.iCostMoney == hv.CostMoneys [0]) {
							discountLeft.SetActive (true);
							textDiscountLeft.text = ((float)gv.iDiscount / 1000f) + "折";
							coinNumberLeft.SetCoinNumber (hv.CostMoneys [0], (hv.CostMoneyNums [0] * gv.iDiscount) / 10000);
							coinNumberRight.SetCoinNumber (hv.CostMoneys [1], hv.CostMoneyNums [1]);
						} else if (gv.iCostMoney == hv.CostMoneys [1]) {
							discountRight.SetActive (true);
							textDiscountRight.text = ((float)gv.iDiscount / 1000f) + "折";
							coinNumberLeft.SetCoinNumber (hv.CostMoneys [0], hv.CostMoneyNums [0]);
							coinNumberRight.SetCoinNumber (hv.CostMoneys [1], (hv.CostMoneyNums [1] * gv.iDiscount) / 10000);
						} else {
							coinNumberLeft.SetCoinNumber (hv.CostMoneys [0], hv.CostMoneyNums [0]);
							coinNumberRight.SetCoinNumber (hv.CostMoneys [1], hv.CostMoneyNums [1]);
						}
					} else {
						coinNumberLeft.SetCoinNumber (hv.CostMoneys [0], hv.CostMoneyNums [0]);
						coinNumberRight.SetCoinNumber (hv.CostMoneys [1], hv.CostMoneyNums [1]);
					}
					textLeft.text = ItemTable.Instance.GetItemName (hv.CostMoneys [0]) + "购买";
					textRight.text = ItemTable.Instance.GetItemName (hv.CostMoneys [1]) + "购买";
					leftCoinType = hv.CostMoneys [0];
					rightCoinType = hv.CostMoneys [1];
					leftCoinNum = hv.CostMoneyNums [0];
					rightCoinNum = hv.CostMoneyNums [1];
				}
                dialog.ShowAnimation(mask);
			}
		}
	}
	/// <summary>
	/// Fashion previews load from the same hero prefab folder, keyed by the fashion id. If the
	/// owning hero is in HeroTable but not owned, only tipNode is shown and the method returns with
	/// nothing set up to buy. A hero missing from the table doesn't stop the purchase layout.
	/// </summary>
	public void ShowFashionBuy(FashionValue fv, ShopGoodsValue gv = null) {
        trailItem.gameObject.SetActive(false);
        this.showFashionValue = fv;
		textName.text = fv.sName;
        GameObject prefab = AssetManager.Load<GameObject>("animation/HeroPerfabs/Heros/Hero" + fv.id);
        GameObject heroObj = (GameObject)GameObject.Instantiate(prefab);
		heroObj.transform.SetParent (create_point);
		heroObj.transform.localPosition = Vector2.zero;
		this.showHero = heroObj;
        HeroValue v = HeroTable.Instance.Find(fv.iHeroId);
        if (v != null && !v.isHave()) {
            menuNode.SetActive(false);
            priceNode.SetActive(false);
            haveStateNode.gameObject.SetActive(false);
            tipNode.gameObject.SetActive(true);
            dialog.ShowAnimation(mask);
            return;
		}
		if(fv.isHave()){
			#region //已经拥有
			menuNode.SetActive (false);
			priceNode.SetActive (false);
			haveStateNode.gameObject.SetActive (true);
            tipNode.gameObject.SetActive(false);
            dialog.ShowAnimation(mask);
            #endregion
        }else{
			#region //未买需要买的时装
			rightCoin.SetActive (false);
			btnRight.gameObject.SetActive (false);
			leftCoin.SetActive (true);
			btnLeft.gameObject.SetActive (true);
			if(gv != null){
				// The discount needs the shop entry's currency to match the fashion's single
				// currency and iDiscount to be below 10000.
				if(gv.iCostMoney == fv.CostMoneys && gv.iDiscount < 10000){
					discountLeft.SetActive (true);
					textDiscountLeft.text = ((float)gv.iDiscount / 1000f) + "折";
					coinNumberLeft.SetCoinNumber(fv.CostMoneys, (fv.CostMoneyNums * gv.iDiscount) / 10000);
				}else{
					coinNumberLeft.SetCoinNumber (fv.CostMoneys, fv.CostMoneyNums);
				}
			}else {
				coinNumberLeft.SetCoinNumber (fv.CostMoneys, fv.CostMoneyNums);
			}
			textLeft.text = ItemTable.Instance.GetItemName (fv.CostMoneys) + "购买";
			//选中后的控制器类型
			buyType = 1;
			leftCoinType = fv.CostMoneys;
			leftCoinNum = fv.CostMoneyNums;
            dialog.ShowAnimation(mask);
            #endregion
        }
	}
	/// <summary>
	/// Trails (iType 1) and sprint effects (iType 2) share this layout and differ in the icon path
	/// and, later, the request sent. The background sprite is chosen by iQuality.
	/// </summary>
	public void ShowTrailBuy(TrailAndSprintValue tsv, UnityAction<int> e, ShopGoodsValue gv = null) {
        trailItem.gameObject.SetActive(true);
        this.buyEvent = e;
		if (tsv.iType == 1) {
			#region 加载资源图
			GameUntils.ChangeImageSprite (trailItem, "texture/mainScene/roleLayer/RO_trail_bg0" + tsv.iQuality + "b");
			GameUntils.ChangeImageSprite (trailIcon, "texture/mainScene/roleLayer/RO_trail_icon" + tsv.id);
			#endregion
		}else if(tsv.iType == 2){
			GameUntils.ChangeImageSprite (trailItem, "texture/mainScene/roleLayer/RO_trail_bg0" + tsv.iQuality + "b");
			GameUntils.ChangeImageSprite (trailIcon, "texture/mainScene/roleLayer/RO_dash_icon" + tsv.id);
		}
		this.buyType = 2;
		this.trailAndSprintValue = tsv;
		textName.text = tsv.sName;
		if(tsv.IsHave){
            #region //已经拥有
            menuNode.SetActive(false);
            priceNode.SetActive(false);
            haveStateNode.gameObject.SetActive(true);
            tipNode.gameObject.SetActive(false);
            dialog.ShowAnimation(mask);
            #endregion
        }else{
            #region 默认一个消耗
            rightCoin.SetActive(false);
            btnRight.gameObject.SetActive(false);
            leftCoin.SetActive(true);
            btnLeft.gameObject.SetActive(true);
            // The price is stored as strings. int.Parse expects a single number and throws
            // FormatException on anything else, such as an empty string or a list.
            int coinType = int.Parse (tsv.sCostMoneys);
            int count = int.Parse (tsv.sCostMoneyNums);
            if(gv != null){
                if(gv.iCostMoney == coinType && gv.iDiscount < 10000){
                    discountLeft.SetActive (true);
                    textDiscountLeft.text = ((float)gv.iDiscount / 1000f) + "折";
                    coinNumberLeft.SetCoinNumber (coinType, (count * gv.iDiscount) / 10000);
                }else {
                    coinNumberLeft.SetCoinNumber (coinType, count);
                }
            }else {
                coinNumberLeft.SetCoinNumber (coinType, count);
            }
            textLeft.text = ItemTable.Instance.GetItemName (coinType) + "购买";
            leftCoinType = coinType;
            leftCoinNum = count;
            dialog.ShowAnimation(mask);
            #endregion
        }
	}
	/// <summary>
	/// The talent card takes its frame from quality, its icon from id and its quantity from
	/// gv.iNum. gv is read here and at the iBuyNum check without a null test, so callers must pass
	/// it.
	/// </summary>
	public void ShowTalentBuy(ItemValue v, ShopGoodsValue gv = null) {
        #region 天才
        talentNode.SetActive (true);
		GameUntils.ChangeImageSprite (imgTalentIconK, "texture/talent/TL_pop_outline0" + v.iQuality);
		//加载技能图标
		GameUntils.ChangeImageSprite (imgTalentIcon, "texture/talent/TL_telent_icon_" + v.id);
		buyType = 3;
		this.itemValue = v;
		this.goodsValue = gv;
		textName.text = v.sName;
		textTalentNum.text = "x" + gv.iNum;
		if(v.isHave()){
            //已经拥有
            TelentLvValue tvalue = v.telentLvData[(v.lv - 1)];
			if(tvalue.iCostNum != 0 && v.num >= tvalue.iCostNum && tvalue.iNextLv!=0){
                //升级需要道具值
                GameUntils.ChangeImageSprite(imgTalentAmount, "texture/talent/TL_bag_upgrade02");
                imgTalentAmount.fillAmount = 1f;
                imgTip.gameObject.SetActive(false);
                textTalentAmount.gameObject.SetActive(true);
                textTalentAmount.text = string.Format("{0}/{1}", v.num, tvalue.iCostNum);
                haveStateNode.gameObject.SetActive(false);
                menuNode.gameObject.SetActive(true);
                priceNode.SetActive(true);
            } else {
                // iNextLv 0 marks max level. The method opens the dialog and returns before the
                // price setup.
                if (tvalue.iNextLv == 0) {
                    //已满级
                    GameUntils.ChangeImageSprite(imgTalentAmount, "texture/talent/TL_bag_upgrade03");
                    imgTalentAmount.fillAmount = 1f;
                    imgTip.gameObject.SetActive(true);
                    GameUntils.ChangeImageSprite(imgTip, "texture/talent/TL_bag_word03");
                    textTalentAmount.gameObject.SetActive(false);
                    imgTip.SetNativeSize();
                    haveStateNode.gameObject.SetActive(true);
                    haveStateNode.sprite = max_state;
                    menuNode.gameObject.SetActive(false);
                    priceNode.SetActive(false);
                    dialog.ShowAnimation(mask);
                    return;
                } else {
                    //升级需要英雄
                    GameUntils.ChangeImageSprite(imgTalentAmount, "texture/talent/TL_bag_upgrade01");
                    // Partial fill is the share of items held, for example 3 of 10 gives 0.3.
                    imgTalentAmount.fillAmount = (float)v.num / (float)tvalue.iCostNum;
                    imgTip.gameObject.SetActive(false);
                    textTalentAmount.gameObject.SetActive(true);
                    textTalentAmount.text = string.Format("{0}/{1}", v.num, tvalue.iCostNum);
                    haveStateNode.gameObject.SetActive(false);
                    menuNode.gameObject.SetActive(true);
                    priceNode.SetActive(true);
				}
			}
		}else{
            //解锁需要英雄
            GameUntils.ChangeImageSprite(imgTalentAmount, "texture/talent/TL_bag_upgrade02");
            imgTalentAmount.fillAmount = 1f;
            GameUntils.SetImageToGray(imgTalentAmount);
            imgTip.gameObject.SetActive(true);
            GameUntils.ChangeImageSprite(imgTip, "texture/talent/TL_bag_word02");
            imgTip.SetNativeSize();
            textTalentAmount.gameObject.SetActive(false);
            haveStateNode.gameObject.SetActive(false);
            menuNode.gameObject.SetActive(true);
            priceNode.SetActive(true);
        }
        #endregion
        #region 默认一个消耗
        rightCoin.SetActive(false);
        btnRight.gameObject.SetActive(false);
        leftCoin.SetActive(true);
        btnLeft.gameObject.SetActive(true);
        // The price comes from the shop entry, not the item. The usual rule applies: below 10000
        // is a discount, so 7500 on 40 gives 30.
        if (gv != null) {
            int coinType = gv.iCostMoney;
            int num = gv.iCostNum;
            if (gv.iCostMoney == coinType && gv.iDiscount < 10000) {
                discountLeft.SetActive(true);
                textDiscountLeft.text = ((float)gv.iDiscount / 1000f) + "折";
                coinNumberLeft.SetCoinNumber(coinType, (num * gv.iDiscount) / 10000);
            } else {
                coinNumberLeft.SetCoinNumber(coinType, num);
            }
            textLeft.text = ItemTable.Instance.GetItemName(coinType) + "购买";
            leftCoinType = coinType;
            leftCoinNum = num;
		}
        #endregion
        // iBuyNum 0 overrides the layout above: the menu and price are hidden, and haveStateNode
        // shows buy_state.
        if (gv.iBuyNum == 0) {
            menuNode.SetActive(false);
            priceNode.SetActive(false);
            haveStateNode.gameObject.SetActive(false);
            tipNode.gameObject.SetActive(false);
            haveStateNode.gameObject.SetActive(true);
            haveStateNode.sprite = buy_state;
        }
        dialog.ShowAnimation(mask);
    }
	/// <summary>
	/// buyType 4 is for currency packs. In the sold-out case the method returns before buyType is
	/// set.
	/// </summary>
	public void ShowCoinBuy(ItemValue v, ShopGoodsValue gv){
		this.itemValue = v;
		this.goodsValue = gv;
		coinNode.SetActive (true);
		GameUntils.ChangeImageSprite (coinIcon, "texture/chestScene/CH_open_item0" + v.iType);
		coinNum.text = "x" + gv.iNum;
		textName.text = v.sName;
		if (gv.iBuyNum == 0) {
			menuNode.SetActive (false);
			priceNode.SetActive (false);
			haveStateNode.gameObject.SetActive (false);
			tipNode.gameObject.SetActive (false);
			haveStateNode.gameObject.SetActive (true);
			haveStateNode.sprite = buy_state;
			dialog.ShowAnimation(mask);
			return;
		}else {
			rightCoin.SetActive (false);
			btnRight.gameObject.SetActive (false);
			leftCoin.SetActive (true);
			btnLeft.gameObject.SetActive (true);
			// An iDiscount of 0 counts as no discount, as does 10000 or more. 7500 on a cost of
			// 100 gives 75.
			if(gv.iDiscount < 10000 && gv.iDiscount != 0){
				discountLeft.SetActive (true);
				textDiscountLeft.text = ((float)gv.iDiscount / 1000f) + "折";
				coinNumberLeft.SetCoinNumber(gv.iCostMoney, (gv.iCostNum * gv.iDiscount) / 10000);
			}else{
				discountLeft.SetActive (false);
				coinNumberLeft.SetCoinNumber (gv.iCostMoney, gv.iCostNum);
			}
			// A cost of 0 hides the price and labels the button as free; the purchase still goes
			// through BuyGoodsInShop.
			if (gv.iCostNum == 0) {
				priceNode.SetActive(false);
				textLeft.text = "免 费";
			} else {
				textLeft.text = ItemTable.Instance.GetItemName (gv.iCostMoney) + "购买";
			}
		}
		buyType = 4;
		dialog.ShowAnimation(mask);
	}
	public void onBtnCloseEvent(){
		closeLayer ();
	}
	/// <summary>
	/// Every success callback ends here. The callbacks are cleared and the static state reset, so a
	/// later Instance access loads a new prefab instead of returning the destroyed one.
	/// </summary>
	private void closeLayer(){
		this.buyEvent = null;
		this.buyResult = null;
		GameObject.Destroy (this.gameObject);
		initialized = false;
		_instance = null;
	}
	public void onBtnLeftEvent(){
		// letfBuy runs directly only when CheckCoinNumber returns true; it is also handed to
		// CheckCoinNumber as a callback.
		if(GameUntils.CheckCoinNumber(leftCoinType, leftCoinNum,letfBuy)){
			letfBuy();
		}
	}
	public void onBtnRightEvent(){
		if(GameUntils.CheckCoinNumber(rightCoinType, rightCoinNum, rightBuy)){
			rightBuy();
		}
	}

	/// <summary>
	/// Both buttons dispatch the same way, except that hero purchases pass the pressed side's
	/// currency type as moneyType. A buyType outside 0–4 does nothing.
	/// </summary>
	private void letfBuy(){
		if (buyType == 0) {
			BuyHero (showHeroValue, leftCoinType);
		} else if (buyType == 1) {
			BuyFashion (showFashionValue);
		} else if (buyType == 2) {
			BuyTrailAndSprint (trailAndSprintValue);
		} else if (buyType == 3) {
			BuyGoodsInShop (goodsValue);
		} else if (buyType == 4) {
			BuyGoodsInShop (goodsValue);
		}
	}
	private void rightBuy(){
		if (buyType == 0) {
			BuyHero (showHeroValue, rightCoinType);
		} else if (buyType == 1) {
			BuyFashion (showFashionValue);
		} else if (buyType == 2) {
			BuyTrailAndSprint (trailAndSprintValue);
		} else if (buyType == 3) {
			BuyGoodsInShop (goodsValue);
		} else if (buyType == 4) {
			BuyGoodsInShop (goodsValue);
		}
	}

	/// <summary>
	/// Each Buy method sends a request on the gate connection and registers a wait listener for
	/// either the matching success packet or SYSTEM_TIP. The callback then gets result true with
	/// the success payload, or false with a SystemTip to display.
	/// </summary>
	private void BuyHero(HeroValue hv, int coinType){
		CGS_HeroBuy sc = new CGS_HeroBuy();
		sc.heroId = hv.id;
		sc.moneyType = coinType;
		NetManager.Instance.SendPacket<CGS_HeroBuy>( CONN_TYPE.CONN_GATE, sc);
		NetManager.Instance.ShowWaitWithListener( PktType.SGC_HERO_BUY , PktType.SYSTEM_TIP ,null, BuyHeroCallback);
	}
	/// <summary>
	/// The hero table is updated before the "BuyHero" broadcast so listeners see the new data.
	/// buyResult must run before closeLayer, which clears it; the same order holds in every
	/// callback below.
	/// </summary>
	private void BuyHeroCallback(bool result, PacketData pd){
		if (result) {
			SGC_HeroBuy data = NetManager.DeSerialize<SGC_HeroBuy> (pd.buffer);
			HeroTable.Instance.SetHeroInfo (data.hero);
			Messenger<int>.Broadcast ("BuyHero",data.hero.heroId);
			BuySuccessLayer.ShowGetHeroLayer(showHeroValue);
			Messenger<ShopGoodsValue>.Broadcast ("BuyGoods", goodsValue);
			if (null != buyResult) {
				buyResult();
			}
			closeLayer();
		} else {
			SystemTip data = NetManager.DeSerialize<SystemTip> (pd.buffer);
			AssertDialog.Instance.ShowSystemTip(data);
		}
	}

	private void BuyFashion(FashionValue fv){
		CGS_HeroFashionBuy sc = new CGS_HeroFashionBuy();
		sc.heroId = fv.iHeroId;
		sc.fashionId = fv.id;
		// autoDress is requested, and the callback records the fashion as the hero's used one.
		sc.autoDress = true;
		NetManager.Instance.SendPacket<CGS_HeroFashionBuy>( CONN_TYPE.CONN_GATE, sc);
		NetManager.Instance.ShowWaitWithListener( PktType.SGC_HERO_FASHION_BUY , PktType.SYSTEM_TIP ,null, BuyFashionCallback);
	}
	private void BuyFashionCallback(bool result, PacketData pd){
		if (result) {
			SGC_HeroFashionBuy data = NetManager.DeSerialize<SGC_HeroFashionBuy> (pd.buffer);
			FashionTable.Instance.UpdateFashion (data.fashion);
			HeroTable.Instance.SetUseFashion (data.heroId, data.fashion.fashionId);
			Messenger<int, int>.Broadcast ("BuyFashion",data.heroId, data.fashion.fashionId);
			BuySuccessLayer.ShowGetFashionLayer(showFashionValue);
			Messenger<ShopGoodsValue>.Broadcast ("BuyGoods", goodsValue);
			if (null != buyResult) {
				buyResult();
			}
			closeLayer();
		} else {
			SystemTip data = NetManager.DeSerialize<SystemTip> (pd.buffer);
			AssertDialog.Instance.ShowSystemTip(data);
		}
	}

	/// <summary>
	/// An iType other than 1 or 2 sends nothing and leaves the dialog open.
	/// </summary>
	private void BuyTrailAndSprint(TrailAndSprintValue tsv){
		if (tsv.iType == 1) {
            CGS_PhantomBuy sc = new CGS_PhantomBuy();
			sc.id = tsv.id;
			NetManager.Instance.SendPacket<CGS_PhantomBuy>( CONN_TYPE.CONN_GATE, sc);
			NetManager.Instance.ShowWaitWithListener( PktType.SGC_PHANTOM_BUY , PktType.SYSTEM_TIP ,null, BuyCallback1);
        }else if(tsv.iType == 2){
            CGS_SprintEffectBuy sc = new CGS_SprintEffectBuy();
			sc.id = tsv.id;
			NetManager.Instance.SendPacket<CGS_SprintEffectBuy>( CONN_TYPE.CONN_GATE, sc);
			NetManager.Instance.ShowWaitWithListener( PktType.SGC_SPRINT_EFFECT_BUY , PktType.SYSTEM_TIP ,null, BuyCallback2);
		}
	}
	/// <summary>
	/// Marks the local table entry owned if it is found, reports the id to the buyEvent from
	/// ShowTrailBuy, then runs the shared success steps. BuyCallback2 does the same for sprint
	/// effects.
	/// </summary>
	private void BuyCallback1(bool result, PacketData pd){
		if (result) {
			SGC_PhantomBuy data = NetManager.DeSerialize<SGC_PhantomBuy> (pd.buffer);
			TrailAndSprintValue tagv = TrailAndSprintTable.Instance.Find (data.id);
			if (tagv != null) {
				tagv.IsHave = true;
			}
			if (null != buyEvent) {
				buyEvent (data.id);
			}
			BuySuccessLayer.ShowGetTrail(tagv);
			Messenger<ShopGoodsValue>.Broadcast ("BuyGoods", goodsValue);
			if (null != buyResult) {
				buyResult();
			}
			closeLayer();
		} else {
			SystemTip data = NetManager.DeSerialize<SystemTip> (pd.buffer);
			AssertDialog.Instance.ShowSystemTip(data);
		}
	}
	private void BuyCallback2(bool result, PacketData pd){
		if (result) {
			SGC_SprintEffectBuy data = NetManager.DeSerialize<SGC_SprintEffectBuy> (pd.buffer);
			TrailAndSprintValue tagv = TrailAndSprintTable.Instance.Find (data.id);
			if (tagv != null) {
				tagv.IsHave = true;
			}
			if (null != buyEvent) {
				buyEvent (data.id);
			}
			BuySuccessLayer.ShowGetTrail(tagv);
			Messenger<ShopGoodsValue>.Broadcast ("BuyGoods", goodsValue);
			if (null != buyResult) {
				buyResult();
			}
			closeLayer();
		} else {
			SystemTip data = NetManager.DeSerialize<SystemTip> (pd.buffer);
			AssertDialog.Instance.ShowSystemTip(data);
		}
	}

	/// <summary>
	/// Talents and currency packs are bought by shop entry, using its infoId and goods id.
	/// </summary>
	private void BuyGoodsInShop(ShopGoodsValue goods){
		CGS_ShopBuy sc = new CGS_ShopBuy ();
		sc.infoId = goods.infoId;
		sc.goodsId = goods.id;
		NetManager.Instance.SendPacket<CGS_ShopBuy>(CONN_TYPE.CONN_GATE, sc);
		NetManager.Instance.ShowWaitWithListener (PktType.SGC_SHOP_BUY, PktType.SYSTEM_TIP, null, BuyGoodsCallback);
	}
	/// <summary>
	/// The shop entry returned by UpdateGoods, not goodsValue, supplies the count shown in the
	/// success layer and is the one broadcast with "BuyGoods".
	/// </summary>
	private void BuyGoodsCallback(bool result, PacketData pd){
		if (result) {
			SGC_ShopBuy data = NetManager.DeSerialize<SGC_ShopBuy> (pd.buffer);
			ShopGoodsValue sgv = ShopGoodsTable.Instance.UpdateGoods (data.shopGoods);
            if (this.buyType == 3) {
				BuySuccessLayer.ShowGetTalent(itemValue, sgv.iNum);
			} else if (this.buyType == 4) {
				BuySuccessLayer.ShowGetCoin(itemValue, sgv.iNum);
			}
			Messenger<ShopGoodsValue>.Broadcast ("BuyGoods", sgv);
			if (null != buyResult) {
				buyResult();
			}
			closeLayer();
		} else {
			SystemTip data = NetManager.DeSerialize<SystemTip> (pd.buffer);
			AssertDialog.Instance.ShowSystemTip(data);
		}
	}
}

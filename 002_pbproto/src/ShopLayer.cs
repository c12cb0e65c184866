/*
 * Drives the shop screen: a left-hand mystery shop built from ShopGoodsTable.Instance.Goods and
 * five tabbed grids filled from the recharge, hero, fashion and trail/sprint tables, with a toggle
 * choosing the tab. Each toggle handler recolors its label and, when switched on, calls its Show
 * method. That method activates the tab's view, sets the title and fills the grid on its first
 * call only. Tab cards receive the mystery-shop entry for their id, if any, found by
 * IsMysteryShop. The "UpdateGoods" message calls UpdateLayer, which rebuilds only the mystery shop
 * and returns to the hero tab, while a one-second repeating timer shows the time left until the
 * next 05:00 local time.
 */
using UnityEngine;
using UnityEngine.UI;
using pbproto;
using System.Collections.Generic;
using System;

public class ShopLayer : CustomLayer {

    /// <summary>
    /// Prefabs cloned for each card: TrailCardItem serves both trail and sprint entries, and
    /// CoinCardItem serves mystery-shop item types 1 to 3.
    /// </summary>
    public GameObject CoinCardItem;
    public GameObject HeroCardItem;
    public GameObject FashionCardItem;
    public GameObject TrailCardItem;
    public GameObject TalentCardItem;
    public GameObject TicketCardItem;

    public Toggle toggleTicket;
    public Toggle toggleHero;
    public Toggle toggleFashion;
    public Toggle toggleTrail;
    public Toggle toggleSprint;

    public Text textTitle;
    public Text textTicket;
    public Text textHero;
    public Text textFashion;
    public Text textTrail;
    public Text textSprint;

    public GameObject ticketView;
    public GameObject heroView;
    public GameObject fashionView;
    public GameObject trailView;
    public GameObject sprintView;

    /// <summary>
    /// Per-tab latches set on the first Show call. Once a tab's grid is built it is not cleared or
    /// rebuilt for the life of this layer, so later table changes do not reach it.
    /// </summary>
    bool isInitTicket = false;
    bool isInitHero = false;
    bool isInitFashion = false;
    bool isInitTrail = false;
    bool isInitSprint = false;

    /// <summary>
    /// leftContent receives the mystery-shop cards; each other rect is one tab's scroll content,
    /// resized to fit its cards.
    /// </summary>
    public RectTransform leftContent;
    public RectTransform ticketContent;
    public RectTransform heroContent;
    public RectTransform fashionContent;
    public RectTransform trailContent;
    public RectTransform sprintContent;

    public Text textMysteryTimer;

    int showType;

	void Awake() {
        ExtensionClass.iphoneXAdaptation(transform);
        toggleTicket.onValueChanged.AddListener(onSelectTicket);
        toggleHero.onValueChanged.AddListener(onSelectHero);
        toggleFashion.onValueChanged.AddListener(onSelectFashion);
        toggleTrail.onValueChanged.AddListener(onSelectTrail);
        toggleSprint.onValueChanged.AddListener(onSelectSprint);
        // Only these two messenger handlers are paired with removals in OnDestroy.
        Messenger.AddListener("UpdateGoods", UpdateLayer);
        Messenger<ShopGoodsValue>.AddListener("BuyGoods", buyGoodsListener);

        // Called once here so the countdown is filled in at once, because InvokeRepeating makes
        // its first call only after one second.
        UpdateTimer();
        InvokeRepeating("UpdateTimer", 1f, 1f);
	}

    /// <summary>
    /// Target is today's 05:00 before 05:00, otherwise tomorrow's. At 23:30 the span is 19800
    /// seconds, shown as 05:30:00; at 04:00 it is 3600 seconds, shown as 01:00:00.
    /// </summary>
    void UpdateTimer() {
        DateTime now = DateTime.Now;
        DateTime five;
        if (now.Hour < 5) {
            five = DateTime.Today.AddHours(5);
        } else {
            five = DateTime.Today.AddDays(1).AddHours(5);
        }
        // Subtracting the tick counts gives the same span as five minus now; the int cast then
        // drops fractional seconds.
        TimeSpan ts1 = new TimeSpan(now.Ticks);
        TimeSpan ts2 = new TimeSpan(five.Ticks);
        TimeSpan ts3 = ts2 - ts1;

        int time = (int)ts3.TotalSeconds;
        // Hours are not wrapped, but the span is at most 24 hours, reaching 24:00:00 only at
        // exactly 05:00:00.
        int h = time / 3600;
        int m = time % 3600 / 60;
        int s = time % 3600 % 60;
        string str = string.Format("{0:D2}:{1:D2}:{2:D2}后刷新", h, m, s);

        textMysteryTimer.text = str;
    }

	void OnDestroy(){
		Messenger.RemoveListener ("UpdateGoods", UpdateLayer);
		Messenger<ShopGoodsValue>.RemoveListener("BuyGoods", buyGoodsListener);
	}

    void buyGoodsListener(ShopGoodsValue goods) {
        if (!gameObject.activeSelf) {
            return;
        }
    }

    /// <summary>
    /// Turning the hero toggle on fires onSelectHero only if it was off. InitShop then highlights
    /// and shows the hero tab in either case, and the mystery shop is rebuilt on every call.
    /// </summary>
    override public void UpdateLayer() {
        toggleTicket.isOn = false;
        toggleHero.isOn = true;
        toggleFashion.isOn = false;
        toggleTrail.isOn = false;
        toggleSprint.isOn = false;
        InitMysteryShop();
        InitShop();
    }

    override public void ExitLayer() {

    }

    /// <summary>
    /// Picks six rows at random from ShopGoodsTable data, with repeats possible. Each becomes a
    /// DShopGoods with count 1 and the row id as both goods id and info id.
    /// </summary>
    private List<DShopGoods> RandomGoods() {
        List<DShopGoods> goodsList = new List<DShopGoods>();
        for (int i = 0; i < 6; i++) {
            int index = UnityEngine.Random.Range(0, ShopGoodsTable.Instance.Data.Count);
            var v = ShopGoodsTable.Instance.Data[index];
            DShopGoods dg = new DShopGoods();
            dg.goodsId = v.id;
            dg.infoId = v.id;
            dg.num = 1;
            goodsList.Add(dg);
        }
        return goodsList;
    }

    /// <summary>
    /// Destroys the current mystery cards, then creates one per goods entry, choosing the prefab by
    /// itemValue.iType and passing isMystery true with the entry.
    /// </summary>
    void InitMysteryShop() {
        ClearMysteryShopGoods();
        var goods = ShopGoodsTable.Instance.Goods;
        foreach (var v in goods) {
            // Types 1-3 share the coin card. 102, 103 and 104-105 look up the hero, fashion or
            // trail/sprint row by iValue1, while 101 and any unlisted type add no card.
            switch (v.itemValue.iType) {
                case 1:
                case 2:
                case 3:
                    GameObject temp=Instantiate(CoinCardItem);
                    temp.transform.SetParent(leftContent,false);
                    ShopCoinCardItem scci = temp.transform.GetComponent<ShopCoinCardItem>();
                    scci.SetValue(v.itemValue, true, v);
                    break;
                case 100:
                    GameObject temp2 = Instantiate(TalentCardItem);
                    temp2.transform.SetParent(leftContent, false);
                    ShopTalentCardItem scci2 = temp2.transform.GetComponent<ShopTalentCardItem>();
                    scci2.SetValue(v.itemValue, true, v);
                    break;
                case 101:
                    break;
                case 102:
                    GameObject temp4 = Instantiate(HeroCardItem);
                    temp4.transform.SetParent(leftContent, false);
                    ShopHeroCardItem scci4 = temp4.transform.GetComponent<ShopHeroCardItem>();
                    HeroValue hero=HeroTable.Instance.Find(v.itemValue.iValue1);
                    scci4.SetValue(hero, true, v);
                    break;
                case 103:
                    GameObject temp5 = Instantiate(FashionCardItem);
                    temp5.transform.SetParent(leftContent, false);
                    ShopFashionCardItem scci5 = temp5.transform.GetComponent<ShopFashionCardItem>();
                    scci5.SetValue(FashionTable.Instance.Find(v.itemValue.iValue1), true, v);
                    break;
                case 104:
                case 105:
                    GameObject temp6 = Instantiate(TrailCardItem);
                    temp6.transform.SetParent(leftContent, false);
                    ShopTrailCardItem scci6 = temp6.transform.GetComponent<ShopTrailCardItem>();
                    scci6.SetValue(TrailAndSprintTable.Instance.Find(v.itemValue.iValue1), true, v);
                    break;
            }
        }

        // Two cards per row, 218 units each plus 20 padding. Five goods give (4/2+1) = 3 rows,
        // 674; with no goods, -1/2 truncates to 0, so one row of 238 is still reserved. The count
        // includes entries that produced no card.
        leftContent.localPosition = Vector3.zero;
        Vector2 v2 = leftContent.sizeDelta;
        v2.y = ((goods.Count - 1) / 2 + 1) * 218 + 20;
        leftContent.sizeDelta = v2;
    }

    /// <summary>
    /// Sets the hero label colour directly because UpdateLayer's toggle change may not fire
    /// onSelectHero. If it did fire, ShowHeroShop runs twice and the second call only re-applies
    /// view visibility and the title.
    /// </summary>
    void InitShop() {
        textHero.color = textColor2;
        ShowHeroShop();
    }

    void ClearMysteryShopGoods() {
        // Destroy takes effect at the end of the frame, so children keep their indices while this
        // loop walks them and every old card is removed.
        for (int i = 0; i < leftContent.childCount; i++) { Destroy(leftContent.GetChild(i).gameObject); }
    }

	void ClearShopGoods(){
	}

    /// <summary>
    /// Linear search of the mystery goods for the first entry whose iValue1 equals id, whatever its
    /// iType; gv is null when none matches.
    /// </summary>
    bool IsMysteryShop(int id, out ShopGoodsValue gv) {
        var list=ShopGoodsTable.Instance.Goods;
        for (int i = 0; i < list.Count; i++) {
            if (list[i].itemValue.iValue1 == id) {
                gv = list[i];
                return true;
            }
        }
        gv = null;
        return false;
    }
		
    /// <summary>
    /// Each Show method hides the other four views and sets the title on every call, but fills its
    /// grid only the first time. The height uses the same 218/20 rule with four cards per row, e.g.
    /// 9 items give (8/4+1) = 3 rows, 674.
    /// </summary>
    void ShowTicketShop() {
        ticketView.SetActive(true);
        heroView.SetActive(false);
        fashionView.SetActive(false);
        trailView.SetActive(false);
        sprintView.SetActive(false);

        textTitle.text = "点券";

        if (isInitTicket) { return; };
        isInitTicket = true;

        ClearShopGoods();

        // Ticket cards get only their recharge row, with no mystery-shop lookup.
        var list = RechargeShopTable.Instance.Data;
        foreach (var v in list) {
            GameObject temp = Instantiate(TicketCardItem);
            temp.transform.SetParent(ticketContent, false);
            ShopTicketCardItem ticketCard = temp.transform.GetComponent<ShopTicketCardItem>();
            ticketCard.SetValue(v);
        }

        ticketContent.localPosition = Vector3.zero;
        Vector2 v2 = ticketContent.sizeDelta;
        v2.y = ((list.Count - 1) / 4 + 1) * 218+20;
        ticketContent.sizeDelta = v2;
    }

    void ShowHeroShop() {
        ticketView.SetActive(false);
        heroView.SetActive(true);
        fashionView.SetActive(false);
        trailView.SetActive(false);
        sprintView.SetActive(false);

        textTitle.text = "英雄";

        if (isInitHero) {return;};
        isInitHero = true;

        ClearShopGoods();
        // Every hero gets a card; the matching mystery entry, or null, is passed as gv with
        // isMystery false.
        var list=HeroTable.Instance.Data;
        foreach (var v in list) {
            ShopGoodsValue gv;
            bool b=IsMysteryShop(v.id, out gv);
            GameObject temp=Instantiate(HeroCardItem);
            temp.transform.SetParent(heroContent, false);
            ShopHeroCardItem heroCard = temp.transform.GetComponent<ShopHeroCardItem>();
            heroCard.SetValue(v, false, gv);
        }

        heroContent.localPosition = Vector3.zero;
        Vector2 v2 = heroContent.sizeDelta;
        v2.y = ((list.Count - 1) / 4 + 1) * 218+20;
        heroContent.sizeDelta = v2;
    }

    void ShowFashionShop() {
        ticketView.SetActive(false);
        heroView.SetActive(false);
        fashionView.SetActive(true);
        trailView.SetActive(false);
        sprintView.SetActive(false);

        textTitle.text = "皮肤";

        if (isInitFashion) { return; };
        isInitFashion = true;

        ClearShopGoods();

        var list = FashionTable.Instance.Data;
        foreach (var v in list) {
            ShopGoodsValue gv;
            bool b = IsMysteryShop(v.id, out gv);
            GameObject temp=Instantiate(FashionCardItem);
            temp.transform.SetParent(fashionContent, false);
            ShopFashionCardItem fashionCard = temp.transform.GetComponent<ShopFashionCardItem>();
            fashionCard.SetValue(v, false, gv);
        }

        fashionContent.localPosition = Vector3.zero;
        Vector2 v2 = fashionContent.sizeDelta;
        v2.y = ((list.Count - 1) / 4 + 1) * 218+20;
        fashionContent.sizeDelta = v2;
    }

    void ShowTrailShop() {
        ticketView.SetActive(false);
        heroView.SetActive(false);
        fashionView.SetActive(false);
        trailView.SetActive(true);
        sprintView.SetActive(false);

        textTitle.text = "拖尾";

        if (isInitTrail) { return; };
        isInitTrail = true;

        ClearShopGoods();

        // The trail and sprint tabs both use the trail card prefab, fed from the two lists of
        // TrailAndSprintTable.
        var list = TrailAndSprintTable.Instance.TrailList;
        foreach (var v in list) {
            ShopGoodsValue gv;
            bool b = IsMysteryShop(v.id, out gv);
            GameObject temp = Instantiate(TrailCardItem);
            temp.transform.SetParent(trailContent, false);
            ShopTrailCardItem trailCard = temp.transform.GetComponent<ShopTrailCardItem>();
            trailCard.SetValue(v, false, gv);
        }

        trailContent.localPosition = Vector3.zero;
        Vector2 v2 = trailContent.sizeDelta;
        v2.y = ((list.Count - 1) / 4 + 1) * 218+20;
        trailContent.sizeDelta = v2;
    }

    void ShowSprintShop() {
        ticketView.SetActive(false);
        heroView.SetActive(false);
        fashionView.SetActive(false);
        trailView.SetActive(false);
        sprintView.SetActive(true);

        textTitle.text = "冲刺";

        if (isInitSprint) { return; };
        isInitSprint = true;

        ClearShopGoods();

        var list = TrailAndSprintTable.Instance.SprintList;
        foreach (var v in list) {
            ShopGoodsValue gv;
            bool b = IsMysteryShop(v.id, out gv);
            GameObject temp=Instantiate(TrailCardItem);
            temp.transform.SetParent(sprintContent, false);
            ShopTrailCardItem sprintCard = temp.transform.GetComponent<ShopTrailCardItem>();
            sprintCard.SetValue(v, false, gv);
        }

        sprintContent.localPosition = Vector3.zero;
        Vector2 v2 = sprintContent.sizeDelta;
        v2.y = ((list.Count - 1) / 4 + 1) * 218+20;
        sprintContent.sizeDelta = v2;
    }

    /// <summary>
    /// Toggle handlers share one pattern: on plays the click sound, gives the label textColor2 and
    /// shows the tab; off restores textColor1.
    /// </summary>
    void onSelectTicket(bool b) {
		if (b) {
            Sound.PlayClickSound();
            textTicket.color = textColor2;
			ShowTicketShop();
		} else {
            textTicket.color = textColor1;
		}
    }

    void onSelectHero(bool b) {
		if (b) {
            Sound.PlayClickSound();
            textHero.color = textColor2;
			ShowHeroShop();
		} else {
            textHero.color = textColor1;
		}
    }

    void onSelectFashion(bool b) {
		if (b) {
            Sound.PlayClickSound();
            textFashion.color = textColor2;
			ShowFashionShop();
		} else {
            textFashion.color = textColor1;
		}
    }

    void onSelectTrail(bool b) {
		if (b) {
            Sound.PlayClickSound();
            textTrail.color = textColor2;
			ShowTrailShop();
		} else {
            textTrail.color = textColor1;
		}
    }

    void onSelectSprint(bool b) {
		if (b) {
            Sound.PlayClickSound();
            textSprint.color = textColor2;
			ShowSprintShop();
		} else {
            textSprint.color = textColor1;
        }
    }

    /// <summary>
    /// textColor2 marks the selected tab label, textColor1 the others.
    /// </summary>
    public Color textColor1;
    public Color textColor2;
}

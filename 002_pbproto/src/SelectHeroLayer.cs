/*
 * Drives the pre-match hero selection screen. It fills a hero list from HeroTable, a paged fashion
 * strip for the chosen hero and two talent-page widgets, then sends a battle-enter request with
 * the chosen hero, fashion and talent page. Per-hero choices live in heroDataList, which is seeded
 * from each hero's last used fashion and talent page, so edits made earlier survive switching
 * heroes while the screen is open. Init must run first: it builds the hero list, which picks
 * selectHeroValue, before the talent widgets that read it. A countdown in Update starts the game
 * on its own once waitTime seconds have passed since Init.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Pending choices for one hero while this screen is open; the start request itself reads the
/// fashion from selectFashionValue and the page from selectTalentItem.
/// </summary>
public class TemHeroData
{
	/// <summary>
	/// Talent page number, compared against TalentGroup.pageNum.
	/// </summary>
	public int talentPageNum;
	/// <summary>
	/// Fashion id, compared against FashionValue.id when the fashion strip is built.
	/// </summary>
	public int fashionId;
}

public class SelectHeroLayer : CustomLayer {

    public GameObject pSelectHeroItem = null;
    public ToggleGroup toggleGroup = null;
	public RectTransform heroViewContent = null;
    public GameObject pSelectFashionItem = null;
    public ToggleGroup toggleFashionGroup = null;
    public RectTransform fashionViewContent = null;
    public GameObject pPageDot = null;
    public ToggleGroup togglePageGroup = null;
    public RectTransform pageViewNode = null;
    public Text textFashionName = null;
    /// <summary>
    /// One dot per fashion page, indexed by page number; FrontPage and NextPage flip isSelect on
    /// the entry at fashionNowPage.
    /// </summary>
    private List<SelectFashionPageDot> pageList = null;
    /// <summary>
    /// Name colors for fashion quality 1, 2 and 3; color1 also covers any other quality.
    /// </summary>
    public Color color1;
    public Color color2;
    public Color color3;
    List<SelectHeroItem> heroItemList = null;
    List<SelectTalentItem> talentItemList = null;
    /// <summary>
    /// Cache keyed by hero id, created on first use in GetHeroData.
    /// </summary>
    Dictionary<int, TemHeroData> heroDataList = null;
    /// <summary>
    /// Entry of the current hero; talent and fashion picks write into it.
    /// </summary>
    TemHeroData selectTemHeroData = null;
    public Text textTip = null;
    public Transform create_point = null;
    SelectHeroItem selectHeroItem = null;
    SelectFashionItem selectFashionItem = null;
	public Animator animator = null;
    HeroValue selectHeroValue = null;
    FashionValue selectFashionValue = null;
	/// <summary>
	/// Widget for the current talent page, built with state 0; its group's pageNum is the page sent
	/// in the start request.
	/// </summary>
	public SelectTalentItem selectTalentItem = null;
	/// <summary>
	/// Entry of the all-pages list that currently shows state 2.
	/// </summary>
	SelectTalentItem nowSelectTalentItem = null;
	public Text text_time = null;
    public Button btnEnterGame = null;
	public Transform allTalentGroupNode = null;
    public GameObject talentGroupInfoNode = null;
    public List<TalentInfoItem> nowInfoItem = null;
    public GameObject talentGroupAllInfoNode = null;
    public List<TalentInfoItem> allInfoItem = null;
    public GameObject selectTalentItemP = null;
    /// <summary>
    /// Countdown length in seconds; time holds the last value written to text_time, so the label is
    /// only rewritten when the whole-second value changes.
    /// </summary>
    int waitTime = 15;
    int time = 15;
    float startTime = 0f;
    /// <summary>
    /// Once true, Update stops calling UpdateTime, so the automatic start fires only once.
    /// </summary>
    bool isTimeOut = false;
    /// <summary>
    /// Set while a battle-enter request is outstanding; it blocks repeat sends until the timeout or
    /// the callback clears it.
    /// </summary>
    bool isSendStart = false;
    /// <summary>
    /// Fashion page count and current page, with three fashions on each 312-unit-wide page.
    /// </summary>
    int fashionPageNum = 0;
    int fashionNowPage = 0;
    

    public pbproto.EMatchType matchMode
    { get; set; }

    private void Awake()
    {

    }

    /// <summary>
    /// Returns the hero's entry. On first access it creates one from lastUseFashionId and
    /// lastTalentPage; later calls return that same object, so edits persist across hero switches.
    /// </summary>
    private TemHeroData GetHeroData(HeroValue hv)
    {
        int heroId = hv.id;
        if (heroDataList == null)
        {
            heroDataList = new Dictionary<int, TemHeroData>();
        }
        TemHeroData temHeroData;
        if (heroDataList.TryGetValue(heroId, out temHeroData))
        {
            return temHeroData;
        }
        temHeroData = new TemHeroData();
        temHeroData.fashionId = hv.lastUseFashionId;
        temHeroData.talentPageNum = hv.lastTalentPage;
        heroDataList.Add(hv.id, temHeroData);
        return temHeroData;
    }

    /// <summary>
    /// Overwrites one field of the hero's cached entry, creating the entry if needed.
    /// </summary>
    private void SetHeroDataTalent(HeroValue hv, int talentPageNum)
    {
        TemHeroData tempData = GetHeroData(hv);
        tempData.talentPageNum = talentPageNum;
    }

    private void SetHeroDataFashion(HeroValue hv, int fashionId)
    {
        TemHeroData tempData = GetHeroData(hv);
        tempData.fashionId = fashionId;
    }

    public void Init(pbproto.EMatchType mode)
    {
        // Order matters here. InitHeroList picks selectHeroValue, InitNowTalentGroup reads that
        // hero's talent page, and InitAllTalentGroup compares each page with that widget to mark
        // the selected one.
        InitHeroList();
        matchMode = mode;
        talentGroupInfoNode.SetActive(false);
        allTalentGroupNode.gameObject.SetActive(false);
	    talentGroupAllInfoNode.SetActive(false);
	    InitNowTalentGroup();
	    InitAllTalentGroup();
	    // The timer resets here, so the countdown runs from Init.
	    startTime = Time.time;
	    isTimeOut = false;
	    time = waitTime;
	    text_time.text = waitTime.ToString();
    }

    private void InitHeroList()
    {
        var datas = HeroTable.Instance.Data;
        if (heroItemList == null)
        {
            heroItemList = new List<SelectHeroItem>();
        }
        else
        {
            heroItemList.Clear();
        }
        // Destroy is deferred to the end of the frame, so childCount stays fixed during this loop
        // and every old child is removed.
        for (int i = 0; i < heroViewContent.childCount; i++)
        {
            Destroy(heroViewContent.GetChild(i).gameObject);
        }
        foreach (var v in datas)
        {
            var t = Instantiate(pSelectHeroItem);
            t.transform.SetParent(heroViewContent,false);
            var script = t.transform.GetComponent<SelectHeroItem>();
            heroItemList.Add(script);
            // Usable heroes join the toggle group and report selection through onSelectEvent; the
            // others only show the locked tip through ShowNotHave.
            if (v.isUsable())
            {
                script.SetHeroValue(v, toggleGroup, onSelectEvent);
                // The first usable hero whose id matches the last-used hero becomes the initial
                // selection.
                if (selectHeroValue == null && UserData.Instance.GetLastUseHero() == v.id)
                {
                    selectHeroValue = v;
                    script.isSelect = true;
                    selectTemHeroData = GetHeroData(selectHeroValue);
                }
            }
            else
            {
                script.SetHeroValue(v, ShowNotHave);
            }
        }
        // Fallback when no last-used hero matched. Items whose iGetWay is 0 are taken in turn, so
        // the last such item ends up as selectHeroValue.
        if (selectHeroValue == null)
        {
            foreach (var v in heroItemList)
            {
                if (v.heroValue.iGetWay == 0)
                {
                    selectHeroValue = v.heroValue;
                    v.isSelect = true;
                    selectTemHeroData = GetHeroData(selectHeroValue);
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the fashion strip for a hero, selects the fashion stored in the hero's cached entry
    /// and scrolls to the page that holds it.
    /// </summary>
    private void InitFashionList(HeroValue hv)
    {
        for (int i = 0; i < fashionViewContent.childCount; i++)
        {
            Destroy(fashionViewContent.GetChild(i).gameObject);
        }
        int defaultPage = 0;
        List<FashionValue> tempList = new List<FashionValue>(hv.Fashions);
        // Owned fashions come first, then unowned ones, with ids ascending within each group:
        // owned 5, unowned 2 and owned 3 sort to 3, 5, 2.
        tempList.Sort((FashionValue a, FashionValue b) =>
        {
            if (a.isHave())
            {
                if (b.isHave())
                {
                    if (a.id < b.id)
                    {
                        return -1;
                    }
                    else return 1;
                }
                return -1;
            }
            else
            {
                if (b.isHave()) return 1;

                if (a.id < b.id) return -1;
                else return 1;
            }
        });
        for (int i = 0; i < tempList.Count; i++)
        {
            var v = tempList[i];
            var t = Instantiate(pSelectFashionItem);
            t.transform.SetParent(fashionViewContent, false);
            var script = t.transform.GetComponent<SelectFashionItem>();
            if (v.isHave())
            {
                script.SetFashionValue(v, toggleFashionGroup, onSelectFashionEvent);
            }
            else
            {
                script.SetFashionValue(v, ShowNotHave);
            }
            // defaultPage records the list index of the stored fashion and stays 0 if none
            // matches.
            if (GetHeroData(hv).fashionId == v.id)
            {
                defaultPage = i;
                selectFashionValue = v;
                script.isSelect = true;
            }
        }

        // Three fashions per page, rounded up: 7 fashions give (7-1)/3+1 = 3 pages and a content
        // width of 936. An empty list still gives 1 page, because -1/3 truncates to 0.
        int dotCount = (tempList.Count - 1) / 3 + 1;
        Vector2 tempSize = fashionViewContent.sizeDelta;
        tempSize.x = 312 * dotCount;
        fashionViewContent.sizeDelta = tempSize;
        fashionPageNum = dotCount;
        // Converts the selected index to a page: index 4 is page 1, so the content tweens to x =
        // -312 over 0.5 seconds.
        fashionNowPage = defaultPage / 3;
        Vector3 defaluePos = fashionViewContent.localPosition;
        defaluePos.x = -fashionNowPage * 312;
        DOTween.To(() =>
        {
            return fashionViewContent.localPosition;
        }, a =>
        {
            fashionViewContent.localPosition = a;
        }, defaluePos, 0.5f);


        // The dots are dropped and rebuilt so their count follows the new page count; only the
        // current page's dot starts selected.
        if (pageList == null)
        {
            pageList = new List<SelectFashionPageDot>();
        }
        else
        {
            pageList.Clear();
        }

        for (int i = 0; i < pageViewNode.childCount; i++)
        {
            Destroy(pageViewNode.GetChild(i).gameObject);
        }

        for (int i = 0; i < dotCount; i++)
        {
            var t = Instantiate(pPageDot);
            t.transform.SetParent(pageViewNode, false);
            var script = t.transform.GetComponent<SelectFashionPageDot>();
            script.SetToggleGroup(togglePageGroup);
            if (fashionNowPage == i)
            {
                script.isSelect = true;
            }
            else
            {
                script.isSelect = false;
            }
            pageList.Add(script);
        }
    }

    /// <summary>
    /// Moves one page back, clearing the old dot and setting the new one around the same 0.5 second
    /// tween used in InitFashionList. Does nothing on page 0.
    /// </summary>
    public void FrontPage()
    {
        if (fashionNowPage > 0)
        {
            pageList[fashionNowPage].isSelect = false;
            fashionNowPage--;
            Vector3 defaluePos = fashionViewContent.localPosition;
            defaluePos.x = -fashionNowPage * 312;
            DOTween.To(() =>
            {
                return fashionViewContent.localPosition;
            }, a =>
            {
                fashionViewContent.localPosition = a;
            }, defaluePos, 0.5f);
            pageList[fashionNowPage].isSelect = true;
        }
    }

    /// <summary>
    /// Mirror of FrontPage; the last valid page is fashionPageNum - 1.
    /// </summary>
    public void NextPage()
    {
        if (fashionNowPage < fashionPageNum - 1)
        {
            pageList[fashionNowPage].isSelect = false;
            fashionNowPage++;
            Vector3 defaluePos = fashionViewContent.localPosition;
            defaluePos.x = -fashionNowPage * 312;
            DOTween.To(() =>
            {
                return fashionViewContent.localPosition;
            }, a =>
            {
                fashionViewContent.localPosition = a;
            }, defaluePos, 0.5f);
            pageList[fashionNowPage].isSelect = true;
        }
    }
	
	/// <summary>
	/// Points the current-page widget at the selected hero's stored talent page with state 0, which
	/// SetState leaves unchanged. Its click toggles the page list, and its look actions show and
	/// hide that page's talents. Returns early when no hero was chosen.
	/// </summary>
	void InitNowTalentGroup() {
		if (selectHeroValue == null) {
			return;
		}
		var tg = TalentGroupTable.Instance.Find(GetHeroData(selectHeroValue).talentPageNum);
		var svtiv = new SelectTalentItemValue();
        svtiv.clickAction = onClickSelectTalentGroup;
        svtiv.SelectLookAction = onNowSelectLook;
        svtiv.DeSelectLookAction = onNowDeSelectLook;
		svtiv.talentGroup = tg;
        svtiv.state = 0;
        selectTalentItem.setValue(svtiv);
	}

	/// <summary>
	/// Rebuilds one entry per TalentGroupTable row. The entry whose pageNum equals the current
	/// widget's page gets state 2 and becomes nowSelectTalentItem; the rest get state 1.
	/// </summary>
	void InitAllTalentGroup() {
		for (int i = 0; i < allTalentGroupNode.childCount; i++) {
			Destroy(allTalentGroupNode.GetChild(i).gameObject);
		}

		if (talentItemList == null) {
			talentItemList = new List<SelectTalentItem>();
		} else {
			talentItemList.Clear();
		}

		var tgs = TalentGroupTable.Instance.Data;
		foreach (var tg in tgs) {
            SelectTalentItemValue svtiv = new SelectTalentItemValue();
            GameObject group = Instantiate(selectTalentItemP);
            var st = group.transform.GetComponent<SelectTalentItem>();
            talentItemList.Add(st);
            if (selectTalentItem.GetTalentGroup() != null && selectTalentItem.GetTalentGroup().pageNum == tg.pageNum) {
                svtiv.state = 2;
                nowSelectTalentItem = st;
            }
            else
            {
                svtiv.state = 1;
            }
            svtiv.clickAction = onClickTalentGroup;
            svtiv.SelectLookAction = onSelectLook;
            svtiv.DeSelectLookAction = onDeSelectLook;
            svtiv.talentGroup = tg;
            st.setValue(svtiv);
            group.transform.SetParent(allTalentGroupNode,false);
        }
	}

    /// <summary>
    /// Toggles the all-pages list open or closed.
    /// </summary>
    void onClickSelectTalentGroup(SelectTalentItem tg) {
        if (allTalentGroupNode.gameObject.activeSelf)
        {
            allTalentGroupNode.gameObject.SetActive(false);
        }else
        {
            allTalentGroupNode.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Fills nowInfoItem slot i from talent id i; an id of 0 is shown with state 1 and any other id
    /// with state 0. nowInfoItem needs at least as many entries as the group has talent ids.
    /// </summary>
    void onNowSelectLook(SelectTalentItem tg) {
        talentGroupInfoNode.gameObject.SetActive(true);
        var talents = tg.GetTalentGroup().talentIds;
        for (int i = 0; i < talents.Count; i++) {
            var talent = TalentTable.Instance.Find(talents[i]);
            var item = nowInfoItem[i];
            int tempState = (talents[i] == 0) ? 1 : 0;
            item.Init(tempState, i, talent);
        }
    }

    void onNowDeSelectLook(SelectTalentItem tg) {
        talentGroupInfoNode.gameObject.SetActive(false);
    }

    /// <summary>
    /// Picking a different page moves the state-2 highlight from the old entry to tg, copies the
    /// group into the current-page widget and records it for the hero. The list closes in either
    /// case.
    /// </summary>
    void onClickTalentGroup(SelectTalentItem tg) {
		if (tg.GetTalentGroup().pageNum != selectTalentItem.GetTalentGroup().pageNum) {
			selectTalentItem.SetTalentGroup(tg.GetTalentGroup());
			nowSelectTalentItem.SetState(1);
			nowSelectTalentItem = tg;
			nowSelectTalentItem.SetState(2);
            selectTemHeroData.talentPageNum = tg.GetTalentGroup().pageNum;
        }
        allTalentGroupNode.gameObject.SetActive(false);
    }

    /// <summary>
    /// Same as onNowSelectLook, but for entries of the all-pages list, writing into allInfoItem.
    /// </summary>
    void onSelectLook(SelectTalentItem tg) {
        talentGroupAllInfoNode.gameObject.SetActive(true);
        var talents = tg.GetTalentGroup().talentIds;
        for (int i = 0; i < talents.Count; i++) {
            var talent = TalentTable.Instance.Find(talents[i]);
            var item = allInfoItem[i];
            int tempState = (talents[i] == 0) ? 1 : 0;
            item.Init(tempState, i, talent);
        }
    }

    void onDeSelectLook(SelectTalentItem tg) {
        talentGroupAllInfoNode.gameObject.SetActive(false);
    }


    /// <summary>
    /// Switching hero restores that hero's stored talent page by replaying a click on the matching
    /// entry, then rebuilds the fashion strip for the hero.
    /// </summary>
    void onSelectEvent(SelectHeroItem shi) {
        selectHeroItem = shi;
        selectHeroValue = shi.heroValue;
        selectTemHeroData = GetHeroData(selectHeroValue);

        if (talentItemList != null)
        {
            foreach (var v in talentItemList)
            {
                if (v.GetTalentGroup().pageNum == selectTemHeroData.talentPageNum)
                {
                    onClickTalentGroup(v);
                }
            }
        }

        InitFashionList(shi.heroValue);
    }


    /// <summary>
    /// Shows the fashion name in its quality color and stores the fashion for the current hero.
    /// Once a hero item has been picked through onSelectEvent, it also updates that item and
    /// rebuilds the 3D preview.
    /// </summary>
    void onSelectFashionEvent(SelectFashionItem sfi)
    {
        textFashionName.text = sfi.fashionValue.sName;
        textFashionName.color = getFashionUseColor(sfi);
        selectFashionItem = sfi;
        selectFashionValue = sfi.fashionValue;
        selectTemHeroData.fashionId = sfi.fashionValue.id;
        if (selectHeroItem != null)
        {
            selectHeroItem.SetFashion(sfi.fashionValue);
            CreateHeroAndFashion(sfi.fashionValue.id);
        }
    }

    /// <summary>
    /// Clears the preview anchor, then loads the hero prefab by fashion id, scaled by 110 on each
    /// axis and placed at the anchor's origin.
    /// </summary>
    void CreateHeroAndFashion(int id)
    {
        for (int i = 0; i < create_point.childCount; i++)
        {
            Destroy(create_point.GetChild(i).gameObject);
        }

        var obj = AssetManager.Load<GameObject>(string.Format("animation/HeroPerfabs/Heros/Hero{0}", id));
        var t = Instantiate(obj);
        t.transform.localScale = new Vector3(110f, 110f, 110f);
        t.transform.SetParent(create_point, false);
        t.transform.localPosition = Vector2.zero;
    }

    //特定皮肤颜色赋值
    private Color getFashionUseColor(SelectFashionItem sfi)
    {
        // Quality 1, 2 and 3 map to color1, color2 and color3; any other quality keeps color1.
        Color color = color1;
        switch (sfi.fashionValue.iQuality)
        {
            case 1:
                color = color1;
                break;
            case 2:
                color = color2;
                break;
            case 3:
                color = color3;
                break;
            default:

                break;
        }
        return color;
    }

    /// <summary>
    /// mode 0 means a locked hero and any other value a locked fashion; both play the click sound
    /// and show the notice.
    /// </summary>
    public void ShowNotHave(int mode)
    {
        Sound.PlayClickSound();
        if (mode == 0)
        {
            textTip.text = "尚未解锁该英雄";
        }
        else
        {
            textTip.text = "尚未解锁该皮肤";
        }
        ShowNotice();
    }

    public void onBtnStartGame()
    {
        // Sends at most one battle-enter request at a time. isSendStart and the disabled button
        // block repeats until StartGameTimeout or a failed StartGameCallback reopens them. Both
        // the button and the countdown call this method.
        if (selectHeroValue == null)
        {
            DebugI.ShowTips("请选择英雄!");
            return;
        }
        if (isSendStart)
        {
            return;
        }
		// The hero and fashion are stored locally before the request goes out.
		UserData.Instance.SetLastUserHero(selectHeroValue.id);
		selectHeroValue.setUseFashion(selectFashionValue.id);
        isSendStart = true;
        btnEnterGame.enabled = false;
		var packet = new pbproto.CGS_BattleEnter();
        var heroInfo = new pbproto.DFightUseHeroInfo();
        heroInfo.heroId = selectHeroValue.id;
        heroInfo.fashionId = selectFashionValue.id;
        packet.heroInfo = heroInfo;
        packet.talentPage = selectTalentItem.GetTalentGroup().pageNum;
        //发送开始匹配
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, packet);
        // Waits for either SGC_BATTLE_ENTER or SYSTEM_TIP; the callback's result tells which reply
        // arrived.
        NetManager.Instance.ShowWaitWithListener(pbproto.PktType.SGC_BATTLE_ENTER, pbproto.PktType.SYSTEM_TIP, StartGameTimeout, StartGameCallback);
    }

    void StartGameTimeout()
    {
        DebugI.ShowTips("连接超时!");
        isSendStart = false;
        btnEnterGame.enabled = true;
    }

    /// <summary>
    /// On success it stores the game server host, the port as text and the connection type in
    /// GameData, then loads LoadingScene. On failure it shows the system tip and re-enables the
    /// button.
    /// </summary>
    void StartGameCallback(bool result,PacketData pd)
    {
        isSendStart = false;
        if (result)
        {
            var msg = NetManager.DeSerialize<pbproto.SGC_BattleEnter>(pd.buffer);
            print("进入游戏");
            GameData.gameServerIP = msg.host;
            GameData.gameServerPort = msg.port.ToString();
            GameData.gameServerProtocol = msg.connType;
            AssetManager.LoadScene("LoadingScene");
        }
        else
        {
            var msg = NetManager.DeSerialize<pbproto.SystemTip>(pd.buffer);
            DebugI.ShowSystemTips(msg);
            btnEnterGame.enabled = true;
        }
    }

    public void ShowNotice()
    {
		// Sets the exit trigger, then activates the animator's object to play the notice.
		animator.SetTrigger("exit");
		animator.gameObject.SetActive(true);
    }

    public void HideNotice()
    {
    }

    // Use this for initialization
    void Start () {
	}

    /// <summary>
    /// Remaining seconds round up: after 14.1 of 15 seconds the label shows 1. At 15 seconds or
    /// more the value clamps to 0 and sets isTimeOut, which calls onBtnStartGame once, since Update
    /// then stops calling here.
    /// </summary>
    void UpdateTime()
    {
        float nowTime = Time.time;
        float diffTime = nowTime - startTime;
        int iCdTime = Mathf.CeilToInt(waitTime - diffTime);
        if (iCdTime <= 0)
        {
            iCdTime = 0;
            isTimeOut = true;
        }
        if (time != iCdTime)
        {
            text_time.text = iCdTime.ToString();
            time = iCdTime;
        }
        if (isTimeOut)
        {
            onBtnStartGame();
        }
    }

    // Update is called once per frame
    void Update () {
        if (!isTimeOut)
        {
            UpdateTime();
        }
    }

    private void OnDestroy()
    {
       
    }
}

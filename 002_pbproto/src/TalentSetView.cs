/*
 * Manages the talent page panel: a dropdown of ten page slots, the selected page's name, and three
 * card sockets for that page. InitCardGroup builds the slots on first use and selects the first
 * stored page. SelectCardGroup moves state 1 from the old slot to the new one and redraws the
 * sockets through ShowSelectCardGroup and CreateCardForGroupShow. Changing a card goes out to the
 * talent layer's chooser and returns through ChangeTalentCardCallback. Renaming and adding a page
 * return through network callbacks that update TalentGroupTable and the matching slot.
 */
using pbproto;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class TalentSetView : MonoBehaviour
{
    public GameObject btnCardGroupItem;
    public Transform cardGroupNode;
    public GameObject talentGroupListNode;
    public RectTransform scrollViewContent;
    /// <summary>
    /// The slot currently shown. It stays null until InitCardGroup selects one, and that null is
    /// what makes InitCardGroup build the slots.
    /// </summary>
    CardGroupItem selectCardGroup;
    public Text selectBtnText;
    public Image selectArrow;

    public Text text_card_group_name;
    public UScaleButton btn_editor_group_name;

    public GameObject talent_show_item;
    public GameObject add_talent_card_item;
    public GameObject talent_not_use_item;

    public Transform card_position_1;
    public Transform card_position_2;
    public Transform card_position_3;

    public Button btn_AddGroup;

    [HideInInspector]
    public TalentCardBagLayer talentCardBagLayer;

    void Awake()
    {
        btn_editor_group_name.onClick.AddListener(onClickTalentGroupEditor);
        // The add button exists only while fewer than ten pages are stored, matching the ten slots
        // InitCardGroup creates. At ten pages it is destroyed and the field is set to null.
        if (TalentGroupTable.Instance.Data.Count < 10)
            btn_AddGroup.onClick.AddListener(onClickAddCardGroup);
        else
        {
            Destroy(btn_AddGroup.gameObject);
            btn_AddGroup = null;
        }
        hideTalentGroupList();
        // Subscribed here and removed in OnDestroy, so the handler lasts as long as the component,
        // not just while it is enabled.
        Messenger.AddListener("UpdateCardSet", UpdateCardSet);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener("UpdateCardSet", UpdateCardSet);
    }

    void OnDisable()
    {
        // Leaving the panel clears the new-socket markers and hides the red dot on the bag layer,
        // so talentCardBagLayer must be assigned before this object is disabled.
        RedDotManager.Instance.clearNewTalentPlace();
        talentCardBagLayer.red_talent_set.gameObject.SetActive(false);

    }

    void Start()
    {
        InitCardGroup();
    }

    private void UpdateCardSet()
    {
        // SelectCardGroup returns early when given the current page, so the card slots of the
        // selected page are redrawn directly.
        if (selectCardGroup != null)
            ShowSelectCardGroup(selectCardGroup);
    }

    /// <summary>
    /// 初始化天赋页
    /// </summary>
    public void InitCardGroup()
    {
        // Builds the slots only once. After a page has been selected, later calls just redraw the
        // sockets.
        if (selectCardGroup == null)
        {
            for (int i = 0; i < cardGroupNode.childCount; ++i)
            {
                GameObject.Destroy(cardGroupNode.GetChild(i).gameObject);
            }
            List<TalentGroup> data = TalentGroupTable.Instance.Data;
            // Always creates ten slots. With three stored pages, slot 0 gets state 1 and is
            // selected, slots 1 and 2 get state 2, and slots 3 to 9 get state 0 with no group.
            for (int j = 0; j < 10; ++j)
            {
                GameObject go = GameObject.Instantiate(btnCardGroupItem);
                CardGroupItem cgi = go.transform.GetComponent<CardGroupItem>();
                if (j < data.Count)
                {
                    // Only the first stored page is selected here. SelectCardGroup sets
                    // selectCardGroup, so every later page takes the else branch.
                    if (selectCardGroup == null)
                    {
                        cgi.SetTalentGroup(data[j], 1);
                        SelectCardGroup(cgi);
                    }
                    else
                        cgi.SetTalentGroup(data[j], 2);

                }
                else
                    cgi.SetTalentGroup(null, 0);
                go.transform.SetParent(cardGroupNode, false);
                // Every slot, including empty ones, reports clicks to CardGroupSelectEvent.
                cgi.SetClickListener(CardGroupSelectEvent);
            }
        }
        else
        {
            ShowSelectCardGroup(selectCardGroup);
        }
    }

    #region 天赋组选择
    public void onClickSelectTalentPage()
    {
        if (talentGroupListNode.gameObject.activeSelf)
        {
            hideTalentGroupList();
        }
        else
        {
            showTalentGroupList();
        }

    }
    void showTalentGroupList()
    {
        talentGroupListNode.SetActive(true);
        Vector3 localScale = selectArrow.transform.localScale;
        // The arrow is flipped vertically (y scale -1) while the list is open and restored to 1
        // when it closes.
        localScale.y = -1;
        selectArrow.transform.localScale = localScale;
    }

    public void hideTalentGroupList()
    {
        talentGroupListNode.SetActive(false);
        Vector3 localScale = selectArrow.transform.localScale;
        localScale.y = 1;
        selectArrow.transform.localScale = localScale;
    }

    /// <summary>
    /// 选择某组天赋
    /// </summary>
    /// <param name="cgi"></param>
    public void SelectCardGroup(CardGroupItem cgi)
    {
        if (selectCardGroup == cgi)
            return;
        if (selectCardGroup != null)
            selectCardGroup.SetGroupState(2);
        selectCardGroup = cgi;
        cgi.SetGroupState(1);
        // The same page name is shown in both the header and the dropdown button.
        text_card_group_name.text = selectCardGroup.GetTalentGroup().pageName;
        selectBtnText.text = selectCardGroup.GetTalentGroup().pageName;
        ShowSelectCardGroup(cgi);
    }
    #endregion
    public void CardGroupSelectEvent(CardGroupItem cgi)
    {
        switch (cgi.GetGroupState())
        {
            // State 0 is an empty slot, so clicking it starts adding a page. States 1 and 2 select
            // the page and close the list.
            case 0:

                onClickAddCardGroup();
                break;
            case 1:
                SelectCardGroup(cgi);
                hideTalentGroupList();
                break;
            case 2:
                SelectCardGroup(cgi);
                hideTalentGroupList();
                break;
            default:
                break;
        }
    }

    #region 天赋组 修改名字
    private void onClickTalentGroupEditor()
    {
        if (selectCardGroup == null)
        {
            DebugI.LogError("没有选择要修改的天赋页...");
        }
        // The rename layer receives the selected slot and reports back through
        // ChangeGroupNameCall.
        MainScene.Instance.talentLayer.setGroupNameLayer.Show(selectCardGroup, ChangeGroupNameCall);
    }
    private void ChangeGroupNameCall(PacketData pd)
    {
        // The table entry is looked up by the reply's pageNum. The slot and both labels updated
        // are whichever slot is selected when the reply arrives.
        SGC_TalentPageRename talentPageRename = NetManager.DeSerialize<SGC_TalentPageRename>(pd.buffer);
        TalentGroup tg = TalentGroupTable.Instance.Find(talentPageRename.pageNum);
        tg.pageName = talentPageRename.newName;
        selectCardGroup.SetGroupName(talentPageRename.newName);
        text_card_group_name.text = talentPageRename.newName;
        selectBtnText.text = talentPageRename.newName;
    }
    #endregion

    /// <summary>
    /// 根据角色等级显示天赋卡格子
    /// </summary>
    /// <param name="cgi"></param>
    void ShowSelectCardGroup(CardGroupItem cgi)
    {
        TalentGroup tg = cgi.GetTalentGroup();
        // Destroy takes effect at frame end, so these loops can index children by i up to
        // childCount without the count shrinking.
        for (int i = 0; i < card_position_1.childCount; i++)
        {
            GameObject.Destroy(card_position_1.GetChild(i).gameObject);
        }
        for (int i = 0; i < card_position_2.childCount; i++)
        {
            GameObject.Destroy(card_position_2.GetChild(i).gameObject);
        }
        for (int i = 0; i < card_position_3.childCount; i++)
        {
            GameObject.Destroy(card_position_3.GetChild(i).gameObject);
        }
        // Creates one card per socket, in order 0 to 2.
        for (int i = 0; i < 3; i++)
        {
            //按照位置依次创建
            CreateCardForGroupShow(i, tg);
        }
    }

    /// <summary>
    /// 创建显示天赋卡片组卡牌
    /// </summary>
    /// <param name="index"></param>
    /// <param name="tg"></param>
    void CreateCardForGroupShow(int index, TalentGroup tg)
    {
        int curLv = UserData.Instance.levelInfo.curLv;
        Transform parent;
        // An index outside 0 to 2 falls back to the first socket.
        switch (index)
        {
            case 0:
                parent = card_position_1;
                break;
            case 1:
                parent = card_position_2;
                break;
            case 2:
                parent = card_position_3;
                break;
            default:
                parent = card_position_1;
                break;
        }
        // Expected to hold at least three entries, one unlock level per socket index.
        List<int> unlockNums = ParamTable.Instance.GetTalentUnlockLv();

        bool isNew = RedDotManager.Instance.isNewTalentPlace(index);
        // The player's current level is compared with the unlock level at this index. For example,
        // with an unlock level of 10 and a current level of 9, the socket shows the locked item
        // labelled 10; at level 10 it opens.
        if (curLv >= unlockNums[index])
        {
            // The Count check guards the index, and an id of 0 marks an empty socket. In both
            // cases the add-card item is shown.
            if (tg.talentIds.Count >= index + 1 && tg.talentIds[index] != 0)
            {
                GameObject go = GameObject.Instantiate(talent_show_item);
                TalentShowItem tsi = go.GetComponent<TalentShowItem>();

                ItemValue itemValue = TalentTable.Instance.Find(tg.talentIds[index]);
                go.transform.SetParent(parent, false);
                tsi.Init(itemValue, index, tg, ToChangeTalentCard);
            }
            else
            {
                GameObject go = GameObject.Instantiate(add_talent_card_item);
                AddTalentCardItem atci = go.GetComponent<AddTalentCardItem>();
                atci.SetValue(index, isNew);
                // Clicking an empty socket opens the chooser with no current card, then clears its
                // new marker on screen and in RedDotManager.
                atci.AddClickListener(() =>
                {
                    ToChangeTalentCard(null, index, tg);
                    atci.SetNewEnable(false);
                    RedDotManager.Instance.RemoveNewTalentPlace(index);
                });
                go.transform.SetParent(parent, false);
            }
        }
        else
        {
            //未解锁的卡槽
            GameObject go = GameObject.Instantiate(talent_not_use_item);
            TalentNotUseItem tnui = go.GetComponent<TalentNotUseItem>();
            tnui.SetLv(unlockNums[index]);
            go.transform.SetParent(parent, false);
        }
    }
    #region 选择天赋卡
    /// <summary>
    /// Used by both filled and empty sockets. value is null when the socket had no card.
    /// </summary>
    public void ToChangeTalentCard(ItemValue value, int index, TalentGroup tg)
    {
        MainScene.Instance.talentLayer.ShowChoiceTalentCardView(index, value, tg, ChangeTalentCardCallback);
    }

    public void ChangeTalentCardCallback(ItemValue value, int index, TalentGroup tg)
    {
        // The bag-and-set view is restored before the null check, so backing out of the chooser
        // still restores it.
        MainScene.Instance.talentLayer.ShowBagAndSetView();
        if (value == null)//未装备天赋卡，点击返回不做处理
            return;
        ChangeTalentCard(value, index, tg);
    }

    /// <summary>
    /// 切换天赋卡
    /// </summary>
    /// <param name="value"></param>
    /// <param name="index"></param>
    public void ChangeTalentCard(ItemValue value, int index, TalentGroup tg)
    {
        // Replaces only the socket at index and leaves the other two alone. The new item is given
        // ToChangeTalentCard again, so the card can be swapped repeatedly.
        Transform parent;
        switch (index)
        {
            case 0:
                for (int i = 0; i < card_position_1.childCount; i++)
                {
                    GameObject.Destroy(card_position_1.GetChild(i).gameObject);
                }
                parent = card_position_1;
                break;
            case 1:
                for (int i = 0; i < card_position_2.childCount; i++)
                {
                    GameObject.Destroy(card_position_2.GetChild(i).gameObject);
                }
                parent = card_position_2;
                break;
            case 2:
                for (int i = 0; i < card_position_3.childCount; i++)
                {
                    GameObject.Destroy(card_position_3.GetChild(i).gameObject);
                }
                parent = card_position_3;
                break;
            // An out-of-range index clears and reuses the first socket, matching
            // CreateCardForGroupShow.
            default:
                for (int i = 0; i < card_position_1.childCount; i++)
                {
                    GameObject.Destroy(card_position_1.GetChild(i).gameObject);
                }
                parent = card_position_1;
                break;
        }
        GameObject go = GameObject.Instantiate(talent_show_item);
        TalentShowItem tsi = go.GetComponent<TalentShowItem>();
        go.transform.SetParent(parent, false);
        tsi.Init(value, index, tg, ToChangeTalentCard);
    }
    #endregion

    #region 增加天赋组

    public void onClickAddCardGroup()
    {
        int talentGroupCount = TalentGroupTable.Instance.Data.Count;
        int addCoinType = ParamTable.Instance.GeTalentAddPageCoinType();
        // The price depends on how many pages already exist, so each added page can cost a
        // different amount.
        int addCoinNumber = ParamTable.Instance.GeTalentAddPageCoinNumber(talentGroupCount);
        // The confirmation dialog opens only when CheckCoinNumber returns true. SendAddTalentPage
        // is handed to both calls.
        if (GameUntils.CheckCoinNumber(addCoinType, addCoinNumber, SendAddTalentPage))
        {
            MainScene.Instance.confirmDialog.Show(addCoinType, addCoinNumber, SendAddTalentPage);
        }
    }

    public void SendAddTalentPage()
    {
        MainScene.Instance.confirmDialog.Hide();
        // The request is sent with no fields set.
        CGS_TalentAddPage pageAdd = new CGS_TalentAddPage();
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, pageAdd);
        // AddPageCall receives a result flag and the packet. It reads true as the page-added reply
        // and false as a SystemTip; a timeout goes to AddPageTimeout instead.
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_TALENT_ADDPAGE,
            PktType.SYSTEM_TIP, AddPageTimeout, AddPageCall);
    }

    void AddPageTimeout()
    {
        DebugI.Log("添加天赋页超时...");
    }

    void AddPageCall(bool result, PacketData pd)
    {
        if (result)
        {
            SGC_TalentAddPage talentPageAdd = NetManager.DeSerialize<SGC_TalentAddPage>(pd.buffer);
            // The table is updated from the reply, and the returned group is placed into a free
            // slot.
            TalentGroup tg = TalentGroupTable.Instance.UpdateTalentGroup(talentPageAdd.pageInfo);
            UpdateTalentPage(tg);
        }
        else
        {
            SystemTip st = NetManager.DeSerialize<SystemTip>(pd.buffer);
            DebugI.ShowSystemTips(st);
        }
    }

    /// <summary>
    /// Takes the first slot with no group, gives it the new page in state 1 and selects it.
    /// Selecting it drops the previously selected slot to state 2.
    /// </summary>
    private void UpdateTalentPage(TalentGroup tg)
    {
        CardGroupItem cgi = null;
        for (int i = 0; i < cardGroupNode.childCount; i++)
        {
            Transform tran = cardGroupNode.GetChild(i);
            CardGroupItem searchCGI = tran.transform.GetComponent<CardGroupItem>();
            if (searchCGI.GetTalentGroup() == null)
            {
                cgi = searchCGI;
                break;
            }
        }
        cgi.SetTalentGroup(tg, 1);
        SelectCardGroup(cgi);
    }

    void addCardGroup(TalentGroup tg)
    {
    }
    #endregion
}

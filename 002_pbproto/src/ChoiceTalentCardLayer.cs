/*
 * Lets the player choose an owned talent card for one slot of a talent group. Show stores the slot
 * index, the current card, the group and a callback, then InitCardList rebuilds the grid from
 * owned cards not already in the group, sorts it by the saved mode and sizes the scroll content.
 * Picking a card sends CGS_TalentUse and waits for SGC_TALENT_USE or a system tip. On success the
 * updated group goes to the callback, or the talent layer's bag view is restored when there is no
 * callback. Close takes the same route with null values.
 */
using System.Collections.Generic;
using pbproto;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ChoiceTalentCardLayer : MonoBehaviour
{
    public Button btn_back;
    public Transform card_position;
    public RectTransform viewContent;
    public GameObject prefab_item;
    public GameObject talent_show_item;
    public GameObject add_talent_card_item;
    public GameObject topBar;
    public GameObject bottomBar;
    public GameObject noCardText;
    public Text textSort;
    
    /// <summary>
    /// Card items in display order. Sort reorders this list, and SortCardList reparents the items
    /// to match it.
    /// </summary>
    private List<TalentCardItem> haveTalentList;
    
    /// <summary>
    /// Receives the chosen card, the slot index and the updated group. When null, the talent
    /// layer's bag view is shown instead.
    /// </summary>
    private UnityAction<ItemValue, int, TalentGroup> action;

    private int index;

    private ItemValue itemValue;

    private ItemValue choiceItemValue;

    private TalentGroup talentGroup;
    
    private SORT_TYPE sortType;
    
    /// <summary>
    /// Must run after talentGroup is set, because isHave reads it.
    /// </summary>
    void InitCardList()
    {
        int i;

        // Destroy takes effect at the end of the frame, so looping by childCount here removes
        // every existing child.
        for (i = 0; i < card_position.childCount; i++)
        {
            Destroy(card_position.GetChild(i).gameObject);
        }

        for (i = 0; i < viewContent.childCount; i++)
        {
            Destroy(viewContent.GetChild(i).gameObject);
        }

        haveTalentList = new List<TalentCardItem>();

        List<ItemValue> talentList = TalentTable.Instance.Data;

        List<ItemValue> notTalentList = new List<ItemValue>();

        foreach (ItemValue value in talentList)
        {
            // Candidates are owned cards that are not already in the group; a card placed in
            // another slot of this group is left out even though it is owned.
            if (value.isHave() && !isHave(value.id))
            {
                notTalentList.Add(value);
            }
        }

        foreach (ItemValue value in notTalentList)
        {
            GameObject item = Instantiate(prefab_item);
            TalentCardItem item1 = item.transform.GetComponent<TalentCardItem>();
            haveTalentList.Add(item1);
            item1.AddChoiceCardListener(ChoiceCardListener);
            item1.UpdateInfo(value,false);
        }

        // Sorting before parenting lets the loop below add the items in sorted order.
        Sort();
      
        foreach (TalentCardItem item in haveTalentList)
        {
            item.transform.SetParent(viewContent,false);
        }

        // With no candidates, the sort bars are hidden and the no-card text is shown.
        if (notTalentList.Count == 0)
        {
            topBar.SetActive(false);
            bottomBar.SetActive(false);
            noCardText.SetActive(true);
        }
        else
        {
            topBar.SetActive(true);
            bottomBar.SetActive(true);
            noCardText.SetActive(false);
        }
        
        Vector2 size = viewContent.sizeDelta;

        // Cards sit two to a row. Rows are floor((count - 1) / 2) + 1, each 120 high plus 18
        // spacing, plus 26 padding; for example, 5 cards give 3 rows and a height of 440, and 0
        // cards give 0 rows and a height of 26.
        int num = Mathf.FloorToInt((haveTalentList.Count-1)/2f) +1 ;
        
        size.y = num *( 120 + 18)+26;
        
        viewContent.sizeDelta = size;

        for (i = 0; i < card_position.childCount; i++)
        {
            Destroy(card_position.GetChild(i).gameObject);
        }
        
        // A slot that already holds a card shows that card's current data from TalentTable; an
        // empty slot shows the add-card placeholder.
        if (null != itemValue)
        {
            GameObject item = Instantiate(talent_show_item);
            TalentShowItem item1 = item.GetComponent<TalentShowItem>();
            ItemValue value = TalentTable.Instance.Find(itemValue.id);
            item.transform.SetParent(card_position,false);
            item1.Init(value,index,null,null);
        }
        else
        {
            GameObject item = Instantiate(add_talent_card_item);
            Button btn = item.GetComponent<Button>();
            item.transform.SetParent(card_position,false);
        }
    }

    /// <summary>
    /// Zero entries mark empty slots and are skipped, so id 0 never counts as being in the group.
    /// </summary>
    public bool isHave(int id)
    {
        foreach (int i in talentGroup.talentIds)
        {
            if(i ==0) continue;
            
            if (i == id)
            {
                return true;
            }
        }

        return false;

    }
    
    
    public void Show(int i,ItemValue value,TalentGroup tg , UnityAction<ItemValue, int, TalentGroup> e)
    {
        
        // The sort mode is kept under "SORT_TYPE" and defaults to 1.
        sortType = (SORT_TYPE) UserData.GetInt("SORT_TYPE", 1);
        UpdateShowSortText();
        
        action = e;
        index = i;
        itemValue = value;
        talentGroup = tg;
        InitCardList();
        
        gameObject.SetActive(true);
    }


    /// <summary>
    /// Stores the chosen card so that Call, which runs when the server reply arrives, can pass it
    /// on.
    /// </summary>
    public void ChoiceCardListener(ItemValue value)
    {
        choiceItemValue = value;
        CGS_TalentUse talentUse = new CGS_TalentUse();
        talentUse.pageNum = talentGroup.pageNum;
        talentUse.index = index;
        
        talentUse.useId = value.id;
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, talentUse);
        
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_TALENT_USE, PktType.SYSTEM_TIP, Timeout, Call,
            true,string.Empty,WAITTING_BG_STYLE.NORMAL);
    }
   
    private void Timeout()
    {
        DebugI.Log("天赋卡替换超时...");
    }
    
    private void Call(bool result, PacketData pd)
    {
        if (result)
        {
            // The group table is updated from the reply's pageInfo, and the group it returns is
            // what the callback receives.
            SGC_TalentUse regs = NetManager.DeSerialize<SGC_TalentUse>(pd.buffer);
            TalentGroup lsTalentGroup =TalentGroupTable.Instance.UpdateTalentGroup(regs.pageInfo);
            DebugI.Log("选择的天赋卡:"+regs.useId);

            if (null != action)
            {
                action.Invoke(choiceItemValue,index,lsTalentGroup);
            }
            else
            {
                MainScene.Instance.talentLayer.ShowBagAndSetView();
            }
            
        }
        else
        {
            // A failure reply is read as a system tip and only logged, so the layer stays open.
            SystemTip systemTip = NetManager.DeSerialize<SystemTip>(pd.buffer);
            DebugI.Log("天赋卡更换失败:"+systemTip.tipId);
            foreach (var s in systemTip.paramList)
            {
                DebugI.Log(s);
            }
        }
    }

    public void ChangeOK()
    {
    }

    void Awake()
    {
        btn_back.onClick.AddListener(Close);
    }

    public void Close()
    {
        if (null != action)
        {
            action.Invoke(null, 0, null);
        }
        else
        {
            MainScene.Instance.talentLayer.ShowBagAndSetView();
        }
    }

    
    /// <summary>
    /// Switches between level and quality; none moves on to level but is never chosen again. The
    /// mode is saved, and the existing items are re-sorted without being rebuilt.
    /// </summary>
    public void onBtnClickSort()
    {
        switch (sortType)
        {
            case SORT_TYPE.none:
                sortType = SORT_TYPE.level;
                break;
            case SORT_TYPE.level :
                sortType = SORT_TYPE.quality;
                break;
            case SORT_TYPE.quality :
                sortType = SORT_TYPE.level;
                break;
            default:
                break;
        }
        UserData.SetInt("SORT_TYPE",(int)sortType);
        UpdateShowSortText();
        Sort();
    }
    
    private void UpdateShowSortText()
    {
        switch (sortType)
        {
            case SORT_TYPE.none:
                textSort.text = "默认排序";
                break;
            case SORT_TYPE.level :
                textSort.text = "按等级排序";
                break;
            case SORT_TYPE.quality :
                textSort.text = "按稀有度排序";
                break;
            default:
                break;
        }
    }
    
    
    public void Sort()
    {
        // Returning -1 puts a first. none orders by id, highest first; level orders by lv, then
        // num, then id, each highest first; quality compares iQuality before those. Any other mode
        // treats every pair as equal.
        haveTalentList.Sort((TalentCardItem a, TalentCardItem b) =>
        {
            int value = 0;
            switch (sortType)
            {
                case SORT_TYPE.none:
                    if (a.TalentCard.id < b.TalentCard.id) value = 1;
                    else if (a.TalentCard.id > b.TalentCard.id) value = -1;
                    break;
                case SORT_TYPE.level:
                    if (a.TalentCard.lv > b.TalentCard.lv) value = -1;
                    else if (a.TalentCard.lv < b.TalentCard.lv) value = 1;
                    else if (a.TalentCard.num > b.TalentCard.num) value = -1;
                    else if (a.TalentCard.num < b.TalentCard.num) value = 1;
                    else if (a.TalentCard.id < b.TalentCard.id) value = 1;
                    else if (a.TalentCard.id > b.TalentCard.id) value = -1;
                    break;
                case SORT_TYPE.quality:
                    if (a.TalentCard.iQuality > b.TalentCard.iQuality) value = -1;
                    else if (a.TalentCard.iQuality < b.TalentCard.iQuality) value = 1;
                    else if (a.TalentCard.lv > b.TalentCard.lv) value = -1;
                    else if (a.TalentCard.lv < b.TalentCard.lv) value = 1;
                    else if (a.TalentCard.num > b.TalentCard.num) value = -1;
                    else if (a.TalentCard.num < b.TalentCard.num) value = 1;
                    else if (a.TalentCard.id < b.TalentCard.id) value = 1;
                    else if (a.TalentCard.id > b.TalentCard.id) value = -1;
                    break;
                default:
                    break;
            }
            return value;
        });

        SortCardList();
    }

    /// <summary>
    /// Detaching every item and then reattaching them in list order makes the sibling order match
    /// the sorted list.
    /// </summary>
    void SortCardList()
    {
        foreach (TalentCardItem item in haveTalentList)
        {
            item.transform.SetParent(null,false);
        }
        
        foreach (TalentCardItem item in haveTalentList)
        {
            item.transform.SetParent(viewContent,false);
        }
    }
}

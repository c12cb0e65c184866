/*
 * Lists every sprint effect from the table as a selectable item in a three-column grid, with owned
 * effects first and then ordered by quality. The selected effect's image, name and description are
 * shown, together with either its price and buy button or its wear state. Purchases go through the
 * shared buy dialog. Both that dialog's callback and a "NewSprint" broadcast reach BuyOK, which
 * marks the effect owned, refreshes its item and re-sorts. Wearing sends a use request, and the
 * reply stores the new sprint id in UserData. The buttons read selectItem, so an item must be
 * selected first.
 */
using pbproto;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class RoleSprintPanel : MonoBehaviour
{
    public RectTransform scrollContent;
    public GameObject pTrailAndSprintItem;
    public ToggleGroup toggleGroup;

    public Image imgShow;
    public Text textName;
    public Text textDes;
    public CoinNumber coinNumber;
    public Button btnBuy;
    public Button btnSet;
    public Text textUseIng;

    List<TrailAndSprintItem> itemList;
    /// <summary>
    /// selectItem is the last item clicked. useItem is taken from the first selection, then
    /// replaced by the selected item after each successful wear.
    /// </summary>
    TrailAndSprintItem selectItem;
    TrailAndSprintItem useItem;

    private void Awake()
    {
        itemList = new List<TrailAndSprintItem>();
        List<TrailAndSprintValue> sprintList = TrailAndSprintTable.Instance.SprintList;

        foreach (TrailAndSprintValue hv in sprintList)
        {
            GameObject go = Instantiate(pTrailAndSprintItem);
            go.transform.SetParent(scrollContent, false);
            TrailAndSprintItem item = go.transform.GetComponent<TrailAndSprintItem>();
            // Each item shares the toggle group and reports clicks through onSelectItemEvent.
            item.SetValue(hv, toggleGroup, onSelectItemEvent);
            itemList.Add(item);
            if (hv.id == UserData.Instance.GetUseSprintId())
            {
                item.IsSelect = true;
            }
            else
            {
                item.IsSelect = false;
            }
        }
        Vector2 v = scrollContent.sizeDelta;
        // Rows of three, each 226 high, plus 30. For 7 items: (6/3+1)=3 rows, so 3*226+30=708. An
        // empty list gives -1/3=0, so 1 row and 256.
        v.y = ((sprintList.Count - 1) / 3 + 1) * 226 + 30;
        scrollContent.sizeDelta = v;
        SortItem();
        Messenger<int>.AddListener("NewSprint", BuyOK);
    }

    private void OnDestroy()
    {
        Messenger<int>.RemoveListener("NewSprint", BuyOK);
    }

    public void SelectItem(TrailAndSprintValue tsv)
    {
        if (itemList == null || itemList.Count == 0)
        {
            return;
        }
        foreach (TrailAndSprintItem item in itemList)
        {
            if (item.cardValue.id == tsv.id)
            {
                item.IsSelect = true;
            }
            else
            {
                item.IsSelect = false;
            }
        }
    }

    public void SortItem()
    {
        // Owned before not owned; within each group, lower iQuality comes first. Ties return 0,
        // and List.Sort is unstable, so tied items may swap between sorts.
        itemList.Sort((TrailAndSprintItem a, TrailAndSprintItem b) => {
            int r = 0;
            if (a.cardValue.IsHave)
            {
                if (b.cardValue.IsHave)
                {
                    if (b.cardValue.iQuality > a.cardValue.iQuality)
                    {
                        r = -1;
                    }
                    else if (b.cardValue.iQuality < a.cardValue.iQuality)
                    {
                        r = 1;
                    }
                    else
                    {
                        r = 0;
                    }
                }
                else
                {
                    r = -1;
                }
            }
            else
            {
                if (b.cardValue.IsHave)
                {
                    r = 1;
                }
                else
                {
                    if (b.cardValue.iQuality > a.cardValue.iQuality)
                    {
                        r = -1;
                    }
                    else if (b.cardValue.iQuality < a.cardValue.iQuality)
                    {
                        r = 1;
                    }
                    else
                    {
                        r = 0;
                    }
                }
            }
            return r;
        });

        // Each SetParent appends the item as the last child. Detaching all items and re-adding
        // them in list order makes the on-screen order match the sorted list.
        foreach (TrailAndSprintItem item in itemList)
        {
            item.transform.SetParent(null, false);
        }
        for (int i = 0; i < itemList.Count; i++)
        {
            itemList[i].transform.SetParent(scrollContent, false);
        }
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    private void onSelectItemEvent(TrailAndSprintItem item)
    {
        selectItem = item;
        // Filled only from the first selection, which need not be the worn sprint.
        if (useItem == null)
        {
            useItem = selectItem;
        }

        GameUntils.ChangeImageSprite(imgShow, string.Format("texture/mainScene/roleLayer/RO_dash_img_{0}", item.cardValue.id));
        textName.text = item.cardValue.sName;
        textDes.text = item.cardValue.sDesc;

        if (item.cardValue.IsHave)
        {
            btnBuy.gameObject.SetActive(false);
            coinNumber.gameObject.SetActive(false);

            if (item.cardValue.id == UserData.Instance.GetUseSprintId())
            {
                textUseIng.gameObject.SetActive(true);
                btnSet.gameObject.SetActive(false);
            }
            else
            {
                textUseIng.gameObject.SetActive(false);
                btnSet.gameObject.SetActive(true);
            }

        }
        else
        {
            textUseIng.gameObject.SetActive(false);
            btnSet.gameObject.SetActive(false);

            btnBuy.gameObject.SetActive(true);
            coinNumber.gameObject.SetActive(true);
            // Price strings go through int.Parse, so non-numeric table text throws.
            coinNumber.SetCoinNumber(int.Parse(item.cardValue.sCostMoneys), int.Parse(item.cardValue.sCostMoneyNums));
        }

    }

    public void onBtnBuyEvent()
    {
        // BuyOK is handed to the dialog as its callback.
        DialogBuy.Instance.ShowTrailBuy(selectItem.cardValue, BuyOK);
    }

    private void BuyOK(int id)
    {
        // Marks the table entry owned, so the IsHave checks in sorting and selection see the
        // purchase.
        TrailAndSprintValue tsv = TrailAndSprintTable.Instance.Find(id);
        if (tsv != null)
        {
            tsv.IsHave = true;
        }

        // If the bought effect is the selected one, the detail panel switches to the owned layout.
        // Otherwise only the matching item is refreshed.
        if (id == selectItem.cardValue.id)
        {
            btnBuy.gameObject.SetActive(false);
            coinNumber.gameObject.SetActive(false);

            if (selectItem.cardValue.id == UserData.Instance.GetUseSprintId())
            {
                textUseIng.gameObject.SetActive(true);
                btnSet.gameObject.SetActive(false);
            }
            else
            {
                textUseIng.gameObject.SetActive(false);
                btnSet.gameObject.SetActive(true);
            }

            selectItem.UpdateState();
        }
        else
        {
            foreach (TrailAndSprintItem item in itemList)
            {
                if (item.cardValue.id == id)
                {
                    item.UpdateState();
                    break;
                }
            }
        }
        // Re-sorting moves the newly owned item into the owned group.
        SortItem();

        
    }

    /// <summary>
    /// Applies a purchase reply to the table and the selected item, like BuyOK, but does not
    /// refresh other items or re-sort.
    /// </summary>
    private void BuyCallback(bool result, PacketData pd)
    {
        if (result)
        {
            SGC_SprintEffectBuy data = NetManager.DeSerialize<SGC_SprintEffectBuy>(pd.buffer);
            TrailAndSprintValue tsv = TrailAndSprintTable.Instance.Find(data.id);
            if (tsv != null)
            {
                tsv.IsHave = true;
            }
            if (data.id == selectItem.cardValue.id)
            {
                btnBuy.gameObject.SetActive(false);
                coinNumber.gameObject.SetActive(false);

                if (selectItem.cardValue.id == UserData.Instance.GetUseSprintId())
                {
                    textUseIng.gameObject.SetActive(true);
                    btnSet.gameObject.SetActive(false);
                }
                else
                {
                    textUseIng.gameObject.SetActive(false);
                    btnSet.gameObject.SetActive(true);
                }
                selectItem.UpdateState();
            }
        }
        else
        {
            SystemTip systemTip = NetManager.DeSerialize<SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(systemTip);
        }
    }

    public void onBtnUseEvent()
    {

        CGS_SprintEffectUse send = new CGS_SprintEffectUse();
        send.id = selectItem.cardValue.id;
        NetManager.Instance.SendPacket<CGS_SprintEffectUse>(CONN_TYPE.CONN_GATE, send);
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_SPRINT_EFFECT_USE, PktType.SYSTEM_TIP,  null, SetCallback, true, string.Empty, WAITTING_BG_STYLE.NORMAL);
    }

    private void SetCallback(bool result, PacketData pd)
    {
        if (result)
        {
            SGC_SprintEffectUse data = NetManager.DeSerialize<SGC_SprintEffectUse>(pd.buffer);
            // Stored first, so the comparison below and later selections see the new worn sprint.
            UserData.Instance.SetUseSprintId(data.id);

            if (data.id == selectItem.cardValue.id)
            {
                btnBuy.gameObject.SetActive(false);
                coinNumber.gameObject.SetActive(false);

                if (selectItem.cardValue.id == UserData.Instance.GetUseSprintId())
                {
                    textUseIng.gameObject.SetActive(true);
                    btnSet.gameObject.SetActive(false);
                }
                else
                {
                    textUseIng.gameObject.SetActive(false);
                    btnSet.gameObject.SetActive(true);
                }
            }
            // The old worn item is refreshed before useItem is replaced, so it can drop its in-use
            // state; the selected item then becomes useItem.
            useItem.UpdateState();
            selectItem.UpdateState();
            useItem = selectItem;
        }
        else
        {
            SystemTip systemTip = NetManager.DeSerialize<SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(systemTip);
        }
    }
}

/*
 * Builds the trail shop grid with one TrailAndSprintItem for each entry in TrailAndSprintTable's
 * TrailList. All cards share one ToggleGroup, and picking a card goes through onSelectItemEvent to
 * fill the preview image, name, description and the buy, set or in-use controls. SortItem sets the
 * card order, and BuyOK reruns it after a purchase reported by DialogBuy or by the "NewTrail"
 * message. Equipping sends CGS_PhantomUse, and SetCallback handles the reply by storing the new
 * trail id in UserData and refreshing the old and new in-use cards.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;

public class RoleTrailPanel : MonoBehaviour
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

    /// <summary>
    /// itemList keeps the cards in display order once SortItem has run; selectItem is the card
    /// picked last and useItem the card last known to be equipped, both pointing into this list.
    /// </summary>
    List<TrailAndSprintItem> itemList;
    TrailAndSprintItem selectItem;
    /// <summary>
    /// useItem is first set to whichever card is selected first and later moves only in
    /// SetCallback; it is the card whose in-use marker gets cleared when another trail is equipped.
    /// </summary>
    TrailAndSprintItem useItem;

    void Awake()
    {
        itemList = new List<TrailAndSprintItem>();
        List<TrailAndSprintValue> list = TrailAndSprintTable.Instance.TrailList;
        foreach (TrailAndSprintValue tsv in list)
        {
            // Instantiate runs the item's Awake, which registers its toggle listener, before
            // SetValue supplies the select callback.
            GameObject obj = Instantiate(pTrailAndSprintItem);
            obj.transform.SetParent(scrollContent, false);
            TrailAndSprintItem item = obj.transform.GetComponent<TrailAndSprintItem>();
            item.SetValue(tsv, toggleGroup, onSelectItemEvent);
            itemList.Add(item);
            // When this turns the saved trail's toggle on, the item's listener calls
            // onSelectItemEvent, so the preview opens on the equipped trail and useItem is set to
            // it.
            if (tsv.id == UserData.Instance.GetUseTrailId())
            {
                //存档记录的皮肤，默认设置为选择
                item.IsSelect = true;
            }
            else
            {
                item.IsSelect = false;
            }
        }
        Vector2 size = scrollContent.sizeDelta;
        // Three cards per row, 226 units per row plus 30 padding: 7 entries give (6/3+1) = 3 rows,
        // so 3*226+30 = 708. An empty list still yields one row (256), because -1/3 truncates to
        // 0.
        size.y = ((list.Count - 1) / 3 + 1) * 226 + 30;
        scrollContent.sizeDelta = size;
        SortItem();
        // Purchases made elsewhere broadcast the bought id under "NewTrail"; OnDestroy removes the
        // same handler so the messenger stops calling into this panel once it is destroyed.
        Messenger<int>.AddListener("NewTrail", BuyOK);
    }
    void OnDestroy()
    {
        Messenger<int>.RemoveListener("NewTrail", BuyOK);
    }

    /// <summary>
    /// Turns on the card whose id matches tsv and turns every other card off. Returns without doing
    /// anything if Awake has not built the list yet or the table was empty.
    /// </summary>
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
        // Owned cards come before unowned ones, and within each group a lower iQuality comes
        // first, so an owned quality-3 card precedes an unowned quality-1 card. Equal cards return
        // 0, and List.Sort is not stable, so their relative order may change between calls.
        itemList.Sort(delegate (TrailAndSprintItem a, TrailAndSprintItem b)
        {
            int result = 0;
            if (a.cardValue.IsHave)
            {
                if (b.cardValue.IsHave)
                {
                    if (b.cardValue.iQuality > a.cardValue.iQuality)
                    {
                        result = -1;
                    }
                    else if (b.cardValue.iQuality < a.cardValue.iQuality)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = 0;
                    }
                }
                else
                {
                    result = -1;
                }
            }
            else
            {
                if (b.cardValue.IsHave)
                {
                    result = 1;
                }
                else
                {
                    if (b.cardValue.iQuality > a.cardValue.iQuality)
                    {
                        result = -1;
                    }
                    else if (b.cardValue.iQuality < a.cardValue.iQuality)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = 0;
                    }
                }
            }
            return result;
        });
        // Detaching each card and then reattaching it in list order appends it as the last child
        // of scrollContent, so the sibling order ends up matching the sorted list.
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

    /// <summary>
    /// The very first card selected also becomes useItem.
    /// </summary>
    private void onSelectItemEvent(TrailAndSprintItem item)
    {
        selectItem = item;
        if (useItem == null)
        {
            useItem = selectItem;
        }
        GameUntils.ChangeImageSprite(imgShow, string.Format("texture/mainScene/roleLayer/RO_trail_img_{0}", item.cardValue.id));
        textName.text = item.cardValue.sName;
        textDes.text = item.cardValue.sDesc;
        // An owned card hides the price and buy button, then shows either the in-use label or the
        // set button depending on whether its id is the equipped trail id in UserData. An unowned
        // card shows only the buy button and price.
        if (item.cardValue.IsHave)
        {
            btnBuy.gameObject.SetActive(false);
            coinNumber.gameObject.SetActive(false);
            if (item.cardValue.id == UserData.Instance.GetUseTrailId())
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
            // Both price fields are strings read with int.Parse, which throws if either is not a
            // plain integer.
            coinNumber.SetCoinNumber(int.Parse(item.cardValue.sCostMoneys), int.Parse(item.cardValue.sCostMoneyNums));
        }
    }

    public void onBtnBuyEvent()
    {
        // DialogBuy receives BuyOK as its success callback, so buying there runs the same refresh
        // as a "NewTrail" message.
        DialogBuy.Instance.ShowTrailBuy(selectItem.cardValue, BuyOK, null);
    }
    /// <summary>
    /// Marks the table entry as owned. If the bought id is the selected card, it swaps the buy
    /// controls for set or in-use and refreshes that card; otherwise it refreshes only the matching
    /// card. Both paths resort, so the newly owned card moves up among the owned ones.
    /// </summary>
    private void BuyOK(int id)
    {
        TrailAndSprintValue tsv = TrailAndSprintTable.Instance.Find(id);
        if (tsv != null)
        {
            tsv.IsHave = true;
        }
        if (id == selectItem.cardValue.id)
        {
            btnBuy.gameObject.SetActive(false);
            coinNumber.gameObject.SetActive(false);
            if (selectItem.cardValue.id == UserData.Instance.GetUseTrailId())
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
            foreach (TrailAndSprintItem tasi in itemList)
            {
                if (tasi.cardValue.id == id)
                {
                    tasi.UpdateState();
                    break;
                }
            }
        }
        SortItem();
    }
    /// <summary>
    /// A true result decodes SGC_PhantomBuy and applies it like BuyOK, but without resorting and
    /// only for the selected card. A false result decodes a SystemTip and shows it.
    /// </summary>
    private void BuyCallback(bool result, PacketData pd)
    {
        if (result)
        {
            pbproto.SGC_PhantomBuy phantomBuy = NetManager.DeSerialize<pbproto.SGC_PhantomBuy>(pd.buffer);
            TrailAndSprintValue tsv = TrailAndSprintTable.Instance.Find(phantomBuy.id);
            if (tsv != null)
            {
                tsv.IsHave = true;
            }
            if (phantomBuy.id == selectItem.cardValue.id)
            {
                btnBuy.gameObject.SetActive(false);
                coinNumber.gameObject.SetActive(false);
                if (selectItem.cardValue.id == UserData.Instance.GetUseTrailId())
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
            pbproto.SystemTip systemTip = NetManager.DeSerialize<pbproto.SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(systemTip, null);
        }
    }
    public void onBtnUseEvent()
    {
        pbproto.CGS_PhantomUse phantomUse = new pbproto.CGS_PhantomUse();
        phantomUse.id = selectItem.cardValue.id;
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, phantomUse);
        // Waits for either SGC_PHANTOM_USE or SYSTEM_TIP and hands the packet to SetCallback,
        // whose result flag decides which message type it decodes.
        NetManager.Instance.ShowWaitWithListener(pbproto.PktType.SGC_PHANTOM_USE, pbproto.PktType.SYSTEM_TIP, null, SetCallback, true, string.Empty, WAITTING_BG_STYLE.NORMAL);
    }
    private void SetCallback(bool result, PacketData pd)
    {
        if (result)
        {
            pbproto.SGC_PhantomUse phantomUse = NetManager.DeSerialize<pbproto.SGC_PhantomUse>(pd.buffer);
            // The id must be stored before the UpdateState calls below, which read the equipped id
            // from UserData to place the in-use marker.
            UserData.Instance.SetUseTrailId(phantomUse.id);
            if (phantomUse.id == selectItem.cardValue.id)
            {
                btnBuy.gameObject.SetActive(false);
                coinNumber.gameObject.SetActive(false);
                if (selectItem.cardValue.id == UserData.Instance.GetUseTrailId())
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
            // Refreshing the previous useItem clears its marker and refreshing selectItem shows
            // it; only after both does selectItem become the new useItem.
            useItem.UpdateState();
            selectItem.UpdateState();
            useItem = selectItem;
        }
        else
        {
            pbproto.SystemTip systemTip = NetManager.DeSerialize<pbproto.SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(systemTip, null);
        }
    }
}

/*
 * Shows one skin card and its buy or wear actions. SetValue fills the background by quality, the
 * head image by id, the name and the cost, and picks the owned or not-owned panel. SetState then
 * chooses which of the buy button, wear button and tip text is visible. A card click plays the
 * click sound and passes the card's index to the one registered listener. Wearing sends a use
 * request over the gate connection; on success the hero table is updated and "SetFashion" is
 * broadcast with the hero id. SetValue must run before SetState case 4 and the button handlers,
 * because they read fashionValue.
 */
using pbproto;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
public class FashionCardItem : MonoBehaviour
{
    public CoinNumber2 coinNumber;
    public GameObject haveNode;
    public GameObject notHaveNode;
    public Image background;
    public Button button;
    public Image head;
    public Text haveName;
    public Text notHaveName;

    public GameObject btnBuy;
    public GameObject btnSet;

    public Text textTip;
    /// <summary>
    /// Position given to SetValue (0 by default); this is the value the click listener receives.
    /// </summary>
    int index;
    /// <summary>
    /// Only one listener is kept. setClickListener replaces any earlier one, and while it is null a
    /// click only plays the sound.
    /// </summary>
    UnityAction<int> action;

    public FashionValue fashionValue;

    private void Awake()
    {
        // Added once here, so later SetValue calls reuse the same handler instead of adding more
        // listeners.
        button.onClick.AddListener(onClickEvent);
    }

    public void SetValue(FashionValue fv, int n = 0)
    {
        fashionValue = fv;
        index = n;
        // Quality is placed after a fixed "0": iQuality 2 gives RO_role_card02B, and iQuality 10
        // would give card010B.
        GameUntils.ChangeImageSprite(background, string.Format("texture/mainScene/roleLayer/RO_role_card0{0}B",fv.iQuality));
        GameUntils.ChangeImageSprite(head, string.Format("texture/mainScene/roleLayer/role_head_{0}", fv.id));
        // A card with get-way 0 uses the owned layout even when the player does not own it.
        if (fv.isHave() || fv.iGetWay == 0)
        {
            haveNode.SetActive(true);
            notHaveNode.SetActive(false);
            haveName.text = fv.sName;
        }
        else
        {
            haveNode.SetActive(false);
            notHaveNode.SetActive(true);
            notHaveName.text = fv.sName;           
        }

        // The cost is set whichever panel is shown.
        coinNumber.SetCoinNumber(fv.CostMoneys, fv.CostMoneyNums);
    }

    /// <summary>
    /// Accepts 0 to 6. Any other value leaves the buttons and tip as they were.
    /// </summary>
    public void SetState(int state)
    {
        switch (state)
        {
            case 0:
                //未拥有英雄，需先获得英雄
                btnBuy.SetActive(false);
                btnSet.SetActive(false);
                textTip.gameObject.SetActive(true);
                textTip.text = "需要先获得英雄";
                break;
            case 1:
                //已拥有皮肤英雄并正在使用
                btnBuy.SetActive(false);
                btnSet.SetActive(false);
                textTip.gameObject.SetActive(true);
                textTip.text = "已穿戴";
                break;
            case 2:
                //未使用皮肤 可穿戴
                btnBuy.SetActive(false);
                btnSet.SetActive(true);
                textTip.gameObject.SetActive(false);
                break;
            case 3:
                //目前可购买状态
                btnBuy.SetActive(true);
                btnSet.SetActive(false);            
                textTip.gameObject.SetActive(false);
                break;
            case 4:
                //无法购买
                btnBuy.SetActive(false);
                btnSet.SetActive(false);
                textTip.gameObject.SetActive(true);
                // Shows the table's own text on how the skin is obtained, so fashionValue must
                // already be set.
                textTip.text = fashionValue.sWayExplain;
                break;
            case 5:
                //已拥有皮肤
                btnBuy.SetActive(false);
                btnSet.SetActive(false);
                textTip.gameObject.SetActive(true);
                textTip.text = "已拥有";
                break;
            case 6:
                //默认
                btnBuy.SetActive(false);
                btnSet.SetActive(false);
                textTip.gameObject.SetActive(false);
                break;
        }
    }
    private void onClickEvent()
    {
        Sound.PlayClickSound();
        if (action != null)
        {
            action(index);
        }
    }

    public void setClickListener(UnityAction<int> e)
    {
        action = e;
    }

    public void onBtnEventBuy()
    {
        DialogBuy.Instance.ShowFashionBuy(fashionValue);
    }

    public void onBtnEventSet()
    {
        CGS_HeroFashionUse send = new CGS_HeroFashionUse();
        send.heroId = fashionValue.iHeroId;
        send.fashionId = fashionValue.id;
        NetManager.Instance.SendPacket<CGS_HeroFashionUse>(CONN_TYPE.CONN_GATE, send);
        // Waits for either the use reply or a system tip; SetFashionCallback gets result true only
        // for the use reply.
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_HERO_FASHION_USE, PktType.SYSTEM_TIP,  null, SetFashionCallback, true, string.Empty, WAITTING_BG_STYLE.NORMAL);
    }

    private void SetFashionCallback(bool result, PacketData pd)
    {
        if (result)
        {
            // The hero and fashion ids come from the server reply, not from fashionValue.
            SGC_HeroFashionUse data = NetManager.DeSerialize<SGC_HeroFashionUse>(pd.buffer);
            //更新英雄数据皮肤数据
            HeroTable.Instance.SetUseFashion(data.heroId, data.fashionId);
            // Views listening for "SetFashion" refresh for this hero id.
            Messenger<int>.Broadcast("SetFashion", data.heroId);
            DebugI.Log("穿戴皮肤成功:" + data.heroId);
        }
        else
        {
            SystemTip systemTip = NetManager.DeSerialize<SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(systemTip);
        }
    }
}

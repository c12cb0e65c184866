/*
 * Shows one recharge package and runs its purchase flow on click. The click sends a pay-order
 * request to the gate server and waits for the order reply or a system tip. A good reply starts a
 * second wait for the payment-complete packet, then hands the order data to the payment service. A
 * failure at either step shows the server's tip.
 */
using UnityEngine;
using UnityEngine.UI;
using DCEngine;
using pbproto;

public class ShopTicketCardItem : MonoBehaviour {
    public Button btnCard;
    public Text textName;
    public Image imgIcon;
    public Text textNum;
    public GameObject giftNumNode;
    public Text textGiftNum;
    public Text textPrice;

    RechargeShopValue rechargeValue;

    void Awake() {
        btnCard.onClick.AddListener(onClickEvent);
    }

    public void SetValue(RechargeShopValue rv) {
        rechargeValue = rv;

        textName.text = rv.sName;
        GameUntils.ChangeImageSprite(imgIcon, string.Format("texture/ShopScene/SH_ticket_icon0{0}", rv.id));
        textNum.text = "x" + rv.iVoucherCount;
        // A zero bonus count hides the gift line.
        if (rv.iAdditionCount == 0) {
            giftNumNode.SetActive(false);
        } else {
            giftNumNode.SetActive(true);
            textGiftNum.text = string.Format("赠送{0}点券", rv.iAdditionCount);
        }
        textPrice.text = string.Format("{0}元", rv.iRechargeCount);
    }

    void onClickEvent() {
        RequestOrder();
    }

    void RequestOrder() {
        CGS_PayOrderRequest p = new CGS_PayOrderRequest();
        p.storeGoodsId = rechargeValue.id;
        NetManager.Instance.SendPacket<CGS_PayOrderRequest>(CONN_TYPE.CONN_GATE, p);
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_PAY_ORDER_REQUEST, PktType.SYSTEM_TIP, null, requestOrderCallback);
    }

    void requestOrderCallback(bool result, PacketData pd) {
        if (result) {
            // The wait for the completion packet is registered first, so it is in place before
            // DoPay begins the payment.
            NetManager.Instance.ShowWaitWithListener(PktType.SGC_PAY_ORDER_OK, PktType.SYSTEM_TIP, null, payCallback);
            var response = NetManager.DeSerialize<SGC_PayOrderRequest>(pd.buffer);
            LORMEVIOService.Instance.DoPay(rechargeValue.sProductCode, rechargeValue.sName, response.info, response.notifyUrl);
        } else {
            var response = NetManager.DeSerialize<SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(response);
        }
    }

    /// <summary>
    /// On success this only logs each granted item id and count; the card itself does not change.
    /// </summary>
    void payCallback(bool result, PacketData pd) {
        if (result) {
            var response = NetManager.DeSerialize<SGC_PayOrderOk>(pd.buffer);
            DebugI.Log("######支付成功...");
            for (int i = 0; i < response.produce.Count; i++) {
                DebugI.Log("id:" + response.produce[i].itemId + "  num:" + response.produce[i].itemNum);
            }
        } else {
            var response = NetManager.DeSerialize<SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(response);
        }
    }
}

/*
 * Builds and runs the daily sign-in panel. Show reads the user's sign-in id and picks layout 1 or
 * 2; for any other id it hides the panel. InitLayerType1 and InitLayerType2 then fetch that id's
 * SignValue rows, clear each anchor point and spawn one card per row from a prefab chosen by
 * reward type. Every card routes its click to requestSignin, which sends a sign-in packet and
 * waits. On success the callback saves the new count, marks today signed, broadcasts SIGN_IN,
 * refreshes every card and shows the rewards; on failure it shows the returned tip.
 */
using System.Collections.Generic;
using UnityEngine;

public class SigninLayer : MonoBehaviour {
    public GameObject pCoinCardItem;
    public GameObject pHeroCardItem;
    public GameObject pTrailCardItem;
    public GameObject pFashionCardItem;

    public GameObject layerType1;
    public GameObject layerType2;

    /// <summary>
    /// Anchors for layout 1: row i goes under point1[i], and rows past the end of the array are not
    /// built.
    /// </summary>
    public Transform[] point1;
    public Transform[] point2;

    public Transform dialog;

    /// <summary>
    /// Holds the cards from the last build. It is cleared at the start of each build and walked by
    /// signinCallback to refresh their states.
    /// </summary>
    public System.Collections.Generic.List<SigninCardItem> cardItemList;

    public void Show() {
        if (UserData.Instance.GetSigninId() == 1) {
            layerType1.SetActive(true);
            layerType2.SetActive(false);
            InitLayerType1();
        }
        else if (UserData.Instance.GetSigninId() == 2) {
            layerType1.SetActive(false);
            layerType2.SetActive(true);
            InitLayerType2();
        }
        else {
            layerType1.SetActive(false);
            layerType2.SetActive(false);
            this.gameObject.SetActive(false);
            return;
        }

        // Reached only for ids 1 and 2. The panel is activated after its cards are built, and then
        // its dialog plays the open animation.
        this.gameObject.SetActive(true);
        ExtensionClass.ShowAnimation(dialog);
    }

    private void InitLayerType1() {
        if (cardItemList == null) {
            cardItemList = new System.Collections.Generic.List<SigninCardItem>();
        }
        else {
            cardItemList.Clear();
        }

        int signid = UserData.Instance.GetSigninId();

        System.Collections.Generic.List<SignValue> valueList = SignTable.Instance.GetValueForSignId(signid);
        for (int i = 0; i < valueList.Count; i++) {

            // Example: with 7 rows and 5 anchors, only rows 0 to 4 get cards.
            if (i >= point1.Length) {
                break;
            }

            // Removes cards left by an earlier Show. Destroy is deferred until the end of the
            // frame, so childCount stays the same while this loop runs.
            for (int j = 0; j < point1[i].childCount; j++) {
                Destroy(point1[i].GetChild(j).gameObject);
            }

            SignValue value = valueList[i];

            // Any iType other than 12 to 15 leaves this anchor empty and adds nothing to
            // cardItemList.
            if (value.rewardValue.iType == 12) { //金币

                GameObject objCardItem = GameObject.Instantiate(pCoinCardItem);
                // Passing false for worldPositionStays makes the card take its local layout from
                // the anchor.
                objCardItem.transform.SetParent(point1[i], false);
                // The prefab needs a SigninCardItem or a subclass of it, such as
                // SigninCoinCardItem, or SetValue below fails.
                SigninCardItem item = objCardItem.transform.GetComponent<SigninCardItem>();
                item.SetValue(valueList[i]);

                item.AddClickEvent(onClickCardEvent);
                cardItemList.Add(item);

            }
            else if (value.rewardValue.iType == 13) { //卡牌

                GameObject objCardItem = GameObject.Instantiate(pHeroCardItem);
                objCardItem.transform.SetParent(point1[i], false);
                SigninCardItem item = objCardItem.transform.GetComponent<SigninCardItem>();
                item.SetValue(valueList[i]);

                item.AddClickEvent(onClickCardEvent);
                cardItemList.Add(item);
            }
            else if (value.rewardValue.iType == 14) { //星之轨迹

                GameObject objCardItem = GameObject.Instantiate(pTrailCardItem);
                objCardItem.transform.SetParent(point1[i], false);
                SigninCardItem item = objCardItem.transform.GetComponent<SigninCardItem>();
                item.SetValue(valueList[i]);

                item.AddClickEvent(onClickCardEvent);
                cardItemList.Add(item);
            }
            else if (value.rewardValue.iType == 15) { //时装

                GameObject objCardItem = GameObject.Instantiate(pFashionCardItem);
                objCardItem.transform.SetParent(point1[i], false);
                SigninCardItem item = objCardItem.transform.GetComponent<SigninCardItem>();
                item.SetValue(valueList[i]);

                item.AddClickEvent(onClickCardEvent);
                cardItemList.Add(item);
            }
        }
    }

    /// <summary>
    /// Same steps as InitLayerType1, but cards go under point2 for layout 2.
    /// </summary>
    private void InitLayerType2() {
        if (cardItemList == null) {
            cardItemList = new System.Collections.Generic.List<SigninCardItem>();
        }
        else {
            cardItemList.Clear();
        }

        int signid = UserData.Instance.GetSigninId();

        System.Collections.Generic.List<SignValue> valueList = SignTable.Instance.GetValueForSignId(signid);
        for (int i = 0; i < valueList.Count; i++) {

            if (i >= point2.Length) {
                break;
            }

            for (int j = 0; j < point2[i].childCount; j++) {
                Destroy(point2[i].GetChild(j).gameObject);
            }

            SignValue value = valueList[i];

            if (value.rewardValue.iType == 12) { //金币

                GameObject objCardItem = GameObject.Instantiate(pCoinCardItem);
                objCardItem.transform.SetParent(point2[i], false);
                SigninCardItem item = objCardItem.transform.GetComponent<SigninCardItem>();
                item.SetValue(valueList[i]);

                item.AddClickEvent(onClickCardEvent);
                cardItemList.Add(item);

            }
            else if (value.rewardValue.iType == 13) { //卡牌

                GameObject objCardItem = GameObject.Instantiate(pHeroCardItem);
                objCardItem.transform.SetParent(point2[i], false);
                SigninCardItem item = objCardItem.transform.GetComponent<SigninCardItem>();
                item.SetValue(valueList[i]);

                item.AddClickEvent(onClickCardEvent);
                cardItemList.Add(item);
            }
            else if (value.rewardValue.iType == 14) { //星之轨迹

                GameObject objCardItem = GameObject.Instantiate(pTrailCardItem);
                objCardItem.transform.SetParent(point2[i], false);
                SigninCardItem item = objCardItem.transform.GetComponent<SigninCardItem>();
                item.SetValue(valueList[i]);

                item.AddClickEvent(onClickCardEvent);
                cardItemList.Add(item);
            }
            else if (value.rewardValue.iType == 15) { //时装

                GameObject objCardItem = GameObject.Instantiate(pFashionCardItem);
                objCardItem.transform.SetParent(point2[i], false);
                SigninCardItem item = objCardItem.transform.GetComponent<SigninCardItem>();
                item.SetValue(valueList[i]);

                item.AddClickEvent(onClickCardEvent);
                cardItemList.Add(item);
            }
        }
    }

    /// <summary>
    /// The clicked value is ignored, and every click sends the same request. Only a card whose
    /// Button UpdateState enabled can be clicked.
    /// </summary>
    public void onClickCardEvent(SignValue sv) {
        requestSignin();
    }


    private void requestSignin() {
        pbproto.CGS_SignIn req = new pbproto.CGS_SignIn();
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, req);

        // Waits for either an SGC_SIGN_IN or a SYSTEM_TIP packet. signinCallback reads pd as
        // SGC_SignIn when result is true and as SystemTip otherwise.
        NetManager.Instance.ShowWaitWithListener(pbproto.PktType.SGC_SIGN_IN, pbproto.PktType.SYSTEM_TIP, null, signinCallback);
    }

    private void signinCallback(bool result, PacketData pd) {
        if (result == true) {
            Sound.PlayRewardSound();

            pbproto.SGC_SignIn sgc = NetManager.DeSerialize<pbproto.SGC_SignIn>(pd.buffer);
            // Count and today flag are set before the UpdateState loop, so every card recomputes
            // from the new values. The signed day dims, and no card is left clickable.
            UserData.Instance.SetSigninCount(sgc.signCount);
            UserData.Instance.SetTodaySignin(true);

            Messenger.Broadcast("SIGN_IN");

            foreach (SigninCardItem item in cardItemList) {
                item.UpdateState();
            }

            BuySuccessLayer.ShowRewardList(sgc.produces, "签到成功");
        }
        else {
            pbproto.SystemTip st = NetManager.DeSerialize<pbproto.SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(st);
        }
    }

    /// <summary>
    /// Only hides the panel; the cards stay under their anchors until the next Show clears them.
    /// </summary>
    public void onBtnCloseEvent() {
        this.gameObject.SetActive(false);
    }

}

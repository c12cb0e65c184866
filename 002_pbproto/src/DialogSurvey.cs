/*
 * Runs a survey popup whose button label and click action follow the survey status saved in
 * UserData. On the first click in Doing status, it sends a Completed status to the gate server.
 * The reply opens the survey page, and five seconds later it saves the returned status and
 * refreshes the label. Later Doing clicks open the page directly. In Completed status a click
 * requests the reward, and the reply saves the new status, shows the rewards, broadcasts
 * "SurveyState" and hides the popup. The static state field holds the last status returned by the
 * server, and OnDestroy saves it only when it is Completed.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;
using pbproto;

public class DialogSurvey : MonoBehaviour
{
    /// <summary>
    /// Static, so it is shared by every instance of this dialog. Both server callbacks overwrite
    /// it.
    /// </summary>
    public static EQuestDailyStatus state = EQuestDailyStatus.Discontented;
    public Text textBtnContent;
    public Image light2;
    public Transform dialog;

    /// <summary>
    /// Set after the first status request. Because it is static, later dialog instances skip that
    /// request and open the page straight away.
    /// </summary>
    public static bool isSend;

    private void Awake()
    {
        // Each 6-second linear loop turns light2 by another 180 degrees (LoopType.Incremental),
        // and -1 makes it loop forever, so it spins steadily.
        Vector3 endValue = new Vector3(0, 0, 180);
        var index = DOTween.To(() => light2.transform.localRotation, r => light2.transform.localRotation = r, endValue, 6).SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
    }

    void OnDestroy()
    {
        // Unity stops coroutines when the object is destroyed, so a Completed status that the
        // 5-second coroutine never got to save is written here.
        if (state == EQuestDailyStatus.Completed)
        {
            UserData.Instance.SetSurveyState(state);
        }
    }

    public void Show()
    {
        // The label comes from the saved status, not from the static field.
        EQuestDailyStatus state = UserData.Instance.GetSurveyState();
        switch (state)
        {
            case EQuestDailyStatus.Doing:
                textBtnContent.text = "填写问卷";
                break;
            case EQuestDailyStatus.Completed:
                textBtnContent.text = "领取奖励";
                break;
            case EQuestDailyStatus.Rewarded:
                textBtnContent.text = "已领取";
                break;
            case EQuestDailyStatus.Discontented:
                textBtnContent.text = "未满足条件";
                break;
        }

        dialog.ShowAnimation(null);
    }

    public void onCloseEvent()
    {
        Destroy(gameObject);
    }

    public void onClickEvent()
    {
        EQuestDailyStatus state = UserData.Instance.GetSurveyState();
        switch (state)
        {
            case EQuestDailyStatus.Doing:
                // The first click only sends the request and returns. The page is then opened by
                // SendSurveyStateCallback.
                if (!isSend)
                {
                    SendSurveyState();
                    isSend = true;
                    return;
                }
                Application.OpenURL("https://www.wjx.cn/jq/25748595.aspx");
                break;
            case EQuestDailyStatus.Completed:
                SendRecviceReward();
                break;
            default:
                break;
        }
    }

    private void SendRecviceReward()
    {
        CGS_SurveyRec req = new CGS_SurveyRec();
        NetManager.Instance.SendPacket<CGS_SurveyRec>(CONN_TYPE.CONN_GATE, req);
        // Waits for either the reward reply or a system tip. The callback's result flag says which
        // arrived and how pd.buffer must be deserialized.
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_SURVEY_REC, PktType.SYSTEM_TIP, null, this.SendRecviceRewardCallback, true, string.Empty, WAITTING_BG_STYLE.NORMAL);
    }

    private void SendRecviceRewardCallback(bool result, PacketData pd)
    {
        if (result)
        {
            SGC_SurveyRec sgc = NetManager.DeSerialize<SGC_SurveyRec>(pd.buffer);
            UserData.Instance.SetSurveyState(sgc.surveyState);
            state = sgc.surveyState;

            DialogManager.ShowRewardDialog(sgc.produces, null);
            Messenger.Broadcast("SurveyState");
            // Deactivating rather than destroying means OnDestroy does not run at this point.
            gameObject.SetActive(false);
        }
        else
        {
            var msg = NetManager.DeSerialize<SystemTip>(pd.buffer);

            AssertDialog.Instance.ShowSystemTip(msg, null);
        }
    }

    private void SendSurveyState()
    {
        CGS_SurveyState req = new CGS_SurveyState();
        // Completed is reported before the survey page is even opened.
        req.surveyState = EQuestDailyStatus.Completed;
        NetManager.Instance.SendPacket<CGS_SurveyState>(CONN_TYPE.CONN_GATE, req);
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_SURVEY_STATE, PktType.SYSTEM_TIP, null, this.SendSurveyStateCallback, true, string.Empty, WAITTING_BG_STYLE.NORMAL);
    }

    private void SendSurveyStateCallback(bool result, PacketData pd)
    {
        if (result)
        {
            SGC_SurveyState sgc = NetManager.DeSerialize<SGC_SurveyState>(pd.buffer);
            // Only the static field is updated here. UserData is updated after the delay in
            // changStateToCompleted.
            state = sgc.surveyState;


            Application.OpenURL("https://www.wjx.cn/jq/25748595.aspx");
            StartCoroutine(changStateToCompleted());   
        }
        else
        {
            var msg = NetManager.DeSerialize<SystemTip>(pd.buffer);

            AssertDialog.Instance.ShowSystemTip(msg, null);
        }
    }

    IEnumerator changStateToCompleted()
    {
        // If the dialog is closed or deactivated within these 5 seconds, the coroutine stops and
        // the rest never runs.
        yield return new WaitForSeconds(5.0f);
        UserData.Instance.SetSurveyState(state);
        EQuestDailyStatus state2 = UserData.Instance.GetSurveyState();
        // Uses the same label mapping as Show, applied to the status just saved.
        switch (state2)
        {
            case EQuestDailyStatus.Doing:
                textBtnContent.text = "填写问卷";
                break;
            case EQuestDailyStatus.Completed:
                textBtnContent.text = "领取奖励";
                break;
            case EQuestDailyStatus.Rewarded:
                textBtnContent.text = "已领取";
                break;
            case EQuestDailyStatus.Discontented:
                textBtnContent.text = "未满足条件";
                break;
        }
    }

}

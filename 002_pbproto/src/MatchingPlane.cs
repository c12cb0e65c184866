/*
 * Shows the matchmaking countdown and handles the player's cancel request. MainScene starts it
 * with two callbacks: End fires the cancel callback once and plays the "end" animation, and Hide
 * fires the end callback once and hides the panel. Cancelling sends a request to the server and
 * turns off the close button until a reply or timeout, so the request cannot be sent twice.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using pbproto;

public class MatchingPlane : MonoBehaviour {
    public Animator animator;
    public Text text_time;
    public Button btnClose;

    private float startTime;
    private int showTime;


    private UnityEngine.Events.UnityAction endMatchListener;
    private UnityEngine.Events.UnityAction cancelMatchListener;

    /// <summary>
    /// Resets the clock and stores both callbacks; a later StartMatch replaces any callbacks not
    /// yet fired.
    /// </summary>
    public void StartMatch(UnityEngine.Events.UnityAction action, UnityEngine.Events.UnityAction action2)
    {
        btnClose.enabled = true;
        startTime = Time.time;
        showTime = 0;
        text_time.text = "00:00";
        endMatchListener = action;
        cancelMatchListener = action2;
        gameObject.SetActive(true);
        animator.SetTrigger("show");
    }

    /// <summary>
    /// The close button stays disabled until the server confirms, reports an error, or times out.
    /// </summary>
    public void EndMatch()
    {
        Sound.PlayClickSound();
        btnClose.enabled = false;
        CGS_MatchCancel proto = new CGS_MatchCancel();
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, proto);
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_NTF_MATCH_CANCEL, PktType.SYSTEM_TIP, EndMatchTimeout, EndMatchCallback, true);
    }

    private void EndMatchTimeout()
    {
        btnClose.enabled = true;
    }

    private void EndMatchCallback(bool result, PacketData pd)
    {
        if (result)
        {
            SGC_NTF_MatchCancel proto = NetManager.DeSerialize<SGC_NTF_MatchCancel>(pd.buffer);
            End();
        }
        else
        {
            btnClose.enabled = true;
            SystemTip proto = NetManager.DeSerialize<SystemTip>(pd.buffer);
            DebugI.ShowSystemTips(proto);
        }
    }

    /// <summary>
    /// Called both after a confirmed cancel and from MainScene when a match is found; nulling the
    /// listener stops it firing twice.
    /// </summary>
    public void End()
    {
        animator.SetTrigger("end");
        if (cancelMatchListener != null)
        {
            cancelMatchListener();
            cancelMatchListener = null;
        }
    }

    public void Hide()
    {
        if (endMatchListener != null)
        {
            endMatchListener();
            endMatchListener = null;
        }
        gameObject.SetActive(false);
    }

    void Start () {
	
	}

	// Update is called once per frame
	void Update () {
        // The text is rewritten only when the whole-second count changes; 125 seconds gives 125/60
        // = 2 and 125 % 60 = 5, shown as "02:05".
        float seconds = Time.time - startTime;
        int newTime = Mathf.FloorToInt(seconds);
        if ( newTime != showTime)
        {
            showTime = newTime;
            string str = string.Format("{0:D2}:{1:D2}", Mathf.FloorToInt(showTime/ 60), showTime % 60);
            text_time.text = str;
        }
	}
}

/*
 * Rename dialog for a talent page. Show fills the input with the current name and wires both
 * buttons; Ok sends the page number with the new name to the server.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class SetGroupNameLayer : MonoBehaviour {
    public Image mask = null;
	public Transform dialog = null;
	public InputField inputField = null;
	public Button btn_cancel = null;
	public Button btn_ok = null;

	UnityAction<PacketData> action = null;
    TalentGroup tg = null;

    public void Show(CardGroupItem cgi,UnityAction<PacketData> e) {
        tg = cgi.GetTalentGroup();
        action = e;
        inputField.text = tg.pageName;
		// Listeners are added on each Show and removed by Hide, so repeated opens do not stack
		// handlers.
		btn_cancel.onClick.AddListener(onClickCloseEvent);
		btn_ok.onClick.AddListener(onClickOkEvent);
		gameObject.SetActive(true);
		ExtensionClass.ShowAnimation(dialog,mask);

    }
	
	public void onClickCloseEvent() {
		Hide();
	}

	public void onClickOkEvent() {
		Ok();
	}
	
	public void Hide() {
		btn_cancel.onClick.RemoveAllListeners();
		btn_ok.onClick.RemoveAllListeners();
		gameObject.SetActive(false);
	}

    public void Ok() {
        var msg = new pbproto.CGS_TalentPageRename();
        msg.pageNum = tg.pageNum;
		msg.newName = inputField.text;
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, msg);
        NetManager.Instance.ShowWaitWithListener(pbproto.PktType.SGC_TALENTPAGE_RENAME, pbproto.PktType.SYSTEM_TIP, null, ChangeGroupNameCall);

    }

    /// <summary>
    /// On success it passes the reply to the callback given to Show and closes. On failure it shows
    /// the tip and leaves the dialog open for another try.
    /// </summary>
    void ChangeGroupNameCall(bool result,PacketData pd) {
        if (result) {
            action(pd);
			Hide();
        }else {
            var msg = NetManager.DeSerialize<pbproto.SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(msg);
        }
    }
}

/*
 * Avatar picker. Start builds one SetHeadItem per HeadTable row, lets owned avatars send a use
 * request, and grays out and disables the rest. UpdateHead, reached through the SetHeadLayer
 * message, refreshes one tile when its ownership changes; OnDestroy removes that listener. The
 * close button's enabled flag guards against closing twice and is re-armed by UpdateLayer.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;

public class SetHeadLayer : CustomLayer {
    public GameObject prefabHead = null;
    public RectTransform headLayoutNode = null;
    public Button btnClose = null;
    UnityAction<int> action = null;
    List<SetHeadItem> itemList = null;

    private void Awake()
    {
        this.transform.iphoneXAdaptation();
    }

    // Use this for initialization
    void Start () {
        btnClose.onClick.AddListener(onClickClose);
        itemList = new List<SetHeadItem>();
        var tableDatas = HeadTable.Instance.Data;
        foreach(var v in tableDatas)
        {
            var t = Instantiate(prefabHead);
            t.transform.SetParent(headLayoutNode,false);
            var script = t.transform.GetComponent<SetHeadItem>();
            script.SetHead(v.itemValue.id);
            if (v.isHave)
            {
                script.AddClickListener(onSelectHead);
                script.btnClick.enabled = true;
            }else
            {
                var im = t.transform.GetComponentsInChildren<Image>();
                for(int i =0;i< im.Length;i++)
                {
                    im[i].SetImageToGray();
                }
                script.btnClick.enabled = false;
            }
            itemList.Add(script);
        }
        Vector2 tempSize = headLayoutNode.sizeDelta;
        // Five tiles per row at 148 units each plus 28 of padding: 12 avatars give (12-1)/5+1 = 3
        // rows and a height of 472.
        tempSize.y = ((tableDatas.Count - 1) / 5 + 1) * 148 + 28;
        headLayoutNode.sizeDelta = tempSize;
        Messenger<HeadValue>.AddListener("SetHeadLayer", UpdateHead);
    }

    public void UpdateHead(HeadValue head) {
        foreach(var v in itemList)
        {
            if (v.headId == head.itemValue.id) {
                v.SetHead(head.itemValue.id);
                if (head.isHave) {
                    // AddClickListener ignores a second callback, so repeated ownership updates
                    // leave onSelectHead in place.
                    v.AddClickListener(onSelectHead);
                    v.btnClick.enabled = true;
                    // Removes the gray material applied while the avatar was locked.
                    var im = v.transform.GetComponentsInChildren<Image>();
                    for (int i = 0; i < im.Length; i++) {
                        im[i].RemoveImageMaterial();
                    }
                }else {
                    var im = v.transform.GetComponentsInChildren<Image>();
                    for (int i = 0; i < im.Length; i++) {
                        im[i].SetImageToGray();
                    }
                    v.btnClick.enabled = false;
                }
                break;
            }
        }
    }

    public override void UpdateLayer()
    {
        if (itemList != null) {
            foreach (var v in itemList) {
                v.UpdateValue();
            }
        }
        btnClose.enabled = true;
    }

    public void AddSelectListener(UnityAction<int> e)
    {
        action = e;
    }

    /// <summary>
    /// Requests the avatar by id. On success selectHeadCallback passes the server's head id to the
    /// AddSelectListener callback and closes the layer.
    /// </summary>
    public void onSelectHead(SetHeadItem headItem)
    {
        //发送
        var msg = new pbproto.CGS_HeadUse();
        msg.headId = headItem.headId;
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, msg);
        NetManager.Instance.ShowWaitWithListener(pbproto.PktType.SGC_HEAD_USE, pbproto.PktType.SYSTEM_TIP, null, selectHeadCallback);
    }

    void selectHeadCallback(bool result,PacketData pd) {
        if (result) {
            var msg = NetManager.DeSerialize<pbproto.SGC_HeadUse>(pd.buffer);
            if (action != null)
            {
                action(msg.headId);
            }
            onClickClose();
        }else {
            var msg = NetManager.DeSerialize<pbproto.SystemTip>(pd.buffer);
            DebugI.ShowSystemTips(msg);
        }
        
    }

    public void onClickClose ()
    {
        // The disabled button blocks a second BackToFrontLayer call until UpdateLayer enables it
        // again.
        if (!btnClose.enabled)
            return;
        btnClose.enabled = false;
        MainScene.Instance.BackToFrontLayer();
    }

    private void OnDestroy()
    {
        Messenger<HeadValue>.RemoveListener("SetHeadLayer", UpdateHead);
    }

    /// <summary>
    /// Leaving the layer clears the new-avatar list and refreshes the main scene's red dot.
    /// </summary>
    void OnDisable()
    {
        RedDotManager.Instance.clearNewHeadList();
        MainScene.Instance.UpdateHeadRedDot();
    }

}

/*
 * Holds one pending request: the tip text and timeout action used by UIWaitRequestLayer, the
 * packet types it waits for, the reply callback and the start time that AddWait stamps.
 */
using System;
using pbproto;

public class WaitData
{
    private Action timeoutCallback;
    private string _tipText;

    /// <summary>
    /// 发超时回调
    /// </summary>
    public Action TimeoutCallback
    {
        get { return timeoutCallback; }
        set { timeoutCallback = value; }
    }

    /// <summary>
    /// 提示
    /// </summary>
    public string TipText
    {
        get { return _tipText; }
        set { _tipText = value; }
    }

    /// <summary>
    /// 监听协议
    /// </summary>
    public PktType[] ptList;
    public Callback<PacketData> callback;
    public float time;

    public WaitData(string tipText, Action timeoutCallback)
    {
        TipText = tipText;
        TimeoutCallback = timeoutCallback;
    }

    /// <summary>
    /// Must run before AddListener or RemoveListener, which loop over ptList and register or remove
    /// the same handler under every listed type.
    /// </summary>
    public void ListenPacketData(Callback<PacketData> e, PktType[] pt)
    {
        ptList = pt;
        callback = e;
    }

    public void AddListener(Callback<PacketData> call)
    {
        for (int i = 0; i < ptList.Length; i++)
        {
            MessageManager.RegiestListenter(ptList[i], call);
        }
    }

    public void RemoveListener(Callback<PacketData> call)
    {
        for (int i = 0; i < ptList.Length; i++)
        {
            MessageManager.RemoveListener(ptList[i], call);
        }
    }
}

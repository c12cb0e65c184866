/*
 * Tracks requests that are waiting for a reply packet. Each LISTENTER_PKT holds the reply type, an
 * optional error reply type, two callbacks and the time it was created, and ListenterPktMgr keeps
 * a list of them. Registering a type that is already awaited is refused. OnPktRecv fires and drops
 * the entries whose reply arrives. UpdateTimeout, which the caller must invoke periodically, drops
 * the entries older than the limit and fires their timeout callback. An entry fires at most one
 * callback, because it leaves the list before its callback runs.
 */
using System;

using UnityEngine;

using pbproto;

//监听类
internal struct LISTENTER_PKT
{
	/// <summary>
	/// Timestamp uses unscaled real time, so timeouts are measured in seconds and ignore
	/// Time.timeScale.
	/// </summary>
	public LISTENTER_PKT(PktType pktType, PktType? errPktType, Action<bool, PacketData> recvCallback, Action timeoutCallback)
	{
		ListenerPktType = pktType;
		ListenerErrorPktType = errPktType;
		RecvCallback = recvCallback;
		TimeoutCallback = timeoutCallback;
		Timestamp = Time.realtimeSinceStartup;
	}
    public bool Match(PktType pktType)
    {
        //是否是该消息监听
        if (ListenerPktType == pktType || (ListenerErrorPktType.HasValue && ListenerErrorPktType.Value == pktType))
        {
            return true;
        }

        return false;
    }
    public void RunRecvCallback(PacketData packetData)
    {
        //是否成功
        bool bSuccess = false;
        // The flag is true only for the success type; a packet that matched through the error type
        // reaches the callback with false.
        if (ListenerPktType == packetData.PktType)
        {
            bSuccess = true;
        }

        //执行回调
        if (null != RecvCallback)
        {
            RecvCallback(bSuccess, packetData);
        }
    }
    public void RunTimeoutCallback()
    {
        if (null != TimeoutCallback)
        {
            TimeoutCallback();
        }
    }

    public bool CheckIsTimeout(float timeoutLength)
    {
        // The test is strictly greater: with Timestamp 100.0 and a 10-second limit, 110.0 is not
        // yet timed out but 110.5 is.
        if (Time.realtimeSinceStartup - Timestamp > timeoutLength)
        {
            return true;
        }

        return false;
    }


    public PktType ListenerPktType;         //监听的消息号
    public PktType? ListenerErrorPktType;   //监听的错误返回错误号， 为null则不属于监听范围
    public Action<bool, PacketData> RecvCallback;   //收到时执行的回调
    public Action TimeoutCallback; //超时执行的回调

    public float Timestamp;         //发送时间戳
}

internal class ListenterPktMgr
{
    public ListenterPktMgr()
    {

    }

    public void RegiestListenter(PktType pktType, PktType? errPktType, Action<bool, PacketData> recvCallback, Action timeoutCallback)
    {
		// A new wait whose success or error type matches an existing entry's success or error type
		// is refused, not queued.
		if(CheckRepeat(pktType) || (errPktType.HasValue && CheckRepeat(errPktType.Value)))
		{
			DebugI.LogWarning("ListenterPktMgr RegiestListenter fail, " + pktType + " is existed.");
			return;
		}

        LISTENTER_PKT newListenter = new LISTENTER_PKT(pktType, errPktType, recvCallback, timeoutCallback);
        m_listenterPkts.Add(newListenter);

    }
	private bool CheckRepeat(PktType pktType)
	{
		for (int i = m_listenterPkts.Count - 1; i >= 0; --i)
		{
			if (m_listenterPkts[i].Match(pktType))
			{
				return true;
			}
		}

		return false;
	}

    public void OnPktRecv(PacketData packetData)
    {
        // Walking backwards stops RemoveAt from shifting entries not yet visited. Every matching
        // entry is removed, and removal comes before the callback, so a callback may register the
        // same type again.
        for (int i = m_listenterPkts.Count - 1; i >= 0; --i)
        {
            LISTENTER_PKT info = m_listenterPkts[i];
            if (info.Match(packetData.PktType))
            {
                m_listenterPkts.RemoveAt(i);

                info.RunRecvCallback(packetData);
            }
        }
    }

    public void UpdateTimeout()
    {
        for (int i = m_listenterPkts.Count - 1; i >= 0; --i)
        {
            LISTENTER_PKT info = m_listenterPkts[i];
            if (info.CheckIsTimeout(m_timeoutLength))
            {
                m_listenterPkts.RemoveAt(i);

                info.RunTimeoutCallback();

            }
        }
    }

    ///根据协议类型提前移除超时监听
    public void OnPktTimeout(PktType pktType)
    {
        for (int i = m_listenterPkts.Count - 1; i >= 0; --i)
        {
            LISTENTER_PKT info = m_listenterPkts[i];
            if (info.Match(pktType))
            {
                m_listenterPkts.RemoveAt(i);

                info.RunTimeoutCallback();
            }
        }
    }


    /// <summary>
    /// Seconds, compared against differences of realtimeSinceStartup.
    /// </summary>
    private float m_timeoutLength = 10;

    private System.Collections.Generic.List<LISTENTER_PKT> m_listenterPkts = new System.Collections.Generic.List<LISTENTER_PKT>();
}

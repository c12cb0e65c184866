/*
 * Keeps one persistent Unity component that owns a login and a gate socket connector and sends
 * packets through them by connection type. SendPacket prefixes each protobuf message with a
 * two-byte type and hands it to SendData. Incoming packets arrive through OnPacketNotify, reach
 * ListenterPktMgr and clear any pending reply entry. Gate sends that expect a reply are tracked in
 * ackPktDict by reply type. AckListenerRun, called from Update every 30th frame, expires one entry
 * per run, resends its packet when no notify ID is set, then advances listener timeouts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;
using pbproto;

public class NetMgr : MonoBehaviour
{
    /// <summary>
    /// 应答网络包数据结构
    /// </summary>
    private struct ACK_PKT_DATA
    {
        public float regTime;           //注册应答包的注册时间
        public PacketData regData;      //注册应答包时原始待发送的包数据
        public string tipWords;         //通讯异常状态信息提示
        public string btnTipWords;     //通讯异常弹框按钮提示内容
        public object notifyID;         //通讯异常弹框需要的ID(需要根据各种流程提供需要的信息)

        /// <summary>
        /// The caller passes Time.realtimeSinceStartup as time; AckListenerRun compares against it
        /// and resends regData unchanged.
        /// </summary>
        public ACK_PKT_DATA(float time, PacketData data, string tip, string btnWords, object notifyId)
        {
            regTime = time;
            regData = data;
            tipWords = tip;
            notifyID = notifyId;
            btnTipWords = btnWords;
        }
    }

    //网络通讯服务器配置变量
    private SocketConnectorNew loginConnector;
    /// <summary>
    /// Both connectors are created in Awake, and each method that uses them checks for null first.
    /// A null connector gives a no-op or a false result.
    /// </summary>
    private SocketConnectorNew gateConnector;

    //数据发送监听器
    private ListenterPktMgr listenterPktMgr = new ListenterPktMgr();

    //非监听器，发送的数据必须有应答包(待应答的包字典)
    private Dictionary<PktType, ACK_PKT_DATA> ackPktDict = new Dictionary<PktType, ACK_PKT_DATA>();
    //已经应答的包的应答包类型
    private PktType preRemoveAckPkt = PktType.GATESVR_END;

    //网络包应答超时时间
    private int NETWORK_ACK_TIMEOUT = 3;
    private bool NETWORK_ACK_TIMEOUT_LOADED = false;

    private bool isQuit = false;
    public bool isPause = false;

    #region single instance
    private static NetMgr _instance;
    private static bool initialized = false;
    /// <summary>
    /// Creates the component on first access in play mode. In edit mode it returns _instance as it
    /// stands, possibly null.
    /// </summary>
    public static NetMgr Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    private static void Initialize()
    {
        if (!initialized)
        {
            if (!Application.isPlaying)
            {
                return;
            }

            // The flag is set before AddComponent. AddComponent runs Awake immediately, and Awake
            // then adopts the new component because _instance is still null.
            initialized = true;

            GameObject obj = new GameObject("NetMgr");
            _instance = obj.AddComponent<NetMgr>();
        }
    }
    #endregion

    #region 网络初始化管理
    public void Awake()
    {
        // A duplicate NetMgr is destroyed before it creates connectors, so the first instance
        // keeps ownership of the sockets.
        if (_instance != null && _instance != this)
        {
            Destroy(this.gameObject);
            return;
        }
        else
        {
            _instance = this;
            initialized = true;
        }

        // Survives scene loads, so connectors opened in one scene stay owned by this component.
        DontDestroyOnLoad(this.gameObject);

        loginConnector = new SocketConnectorNew();
        gateConnector = new SocketConnectorNew();
    }
    #endregion

    void Start()
    {
    }

    // Update is called once per frame
    public void Update()
    {
        // This frame check calls AckListenerRun, so pending reply entries here are timed out or
        // resent from Update.
        if (Time.frameCount % 30 == 0)
        {
            AckListenerRun();
        }
    }

    void OnApplicationQuit()
    {
        DebugI.Log("NetMgr.OnApplicationQuit");
        isQuit = true;
        // Close runs through ThreadLoom.RunAsync. Only connectors reporting IsConnected are
        // closed, and the gate is closed first.
        ShutdownConnectors();
    }

    private void ShutdownConnectors()
    {
        ThreadLoom.RunAsync(() =>
        {
            if (gateConnector != null && gateConnector.IsConnected)
            {
                gateConnector.Close();
            }

            if (loginConnector != null && loginConnector.IsConnected)
            {
                loginConnector.Close();
            }
        });
    }

    #region 网络服务器连接

    /// <summary>
    /// 连接动作
    /// </summary>
    /// <param name="connType">服务器连接类型</param>
    /// <param name="ip">服务器IP地址</param>
    /// <param name="port">服务器端口</param>
    public void Connect(CONN_TYPE connType, string ip, int port)
    {
        StartConnect(connType, ip, port);
    }

    /// <summary>
    /// 开始启动连接
    /// </summary>
    private void StartConnect(CONN_TYPE connType, string ip, int port)
    {
        DebugI.Log(string.Format("Connect begin: {0} {1} {2}", connType, ip, port));
        // The lambda captures the arguments, and Start is called through ThreadLoom.RunAsync
        // instead of directly. Only a missing login connector is logged; a missing gate connector
        // or an unknown type is skipped silently.
        ThreadLoom.RunAsync(() =>
        {
            DebugI.Log("connType: " + connType);
            switch (connType)
            {
                case CONN_TYPE.CONN_LOGIN:
                    if (loginConnector != null)
                    {
                        loginConnector.Start(ip, port, connType);
                    }
                    else
                    {
                        DebugI.Log("loginConnector为空");
                    }
                    break;
                case CONN_TYPE.CONN_GATE:
                    if (gateConnector != null)
                    {
                        gateConnector.Start(ip, port, connType);
                    }
                    break;
                default:
                    break;
            }
        });
    }
    #endregion

    #region 网络断线重连
    /// <summary>
    /// 开始网络服务器重连
    /// </summary>
    /// <param name="connType">服务器类型</param>
    public void Reconnect(CONN_TYPE connType)
    {
        StartCoroutine(StartReconnect(connType));
    }

    IEnumerator StartReconnect(CONN_TYPE connType)
    {
        // Delays one frame, so the connector's Reconnect runs on a later frame and not inside the
        // caller.
        yield return null;
        switch (connType)
        {
            case CONN_TYPE.CONN_LOGIN:
                if (loginConnector != null)
                {
                    loginConnector.Reconnect();
                }
                break;
            case CONN_TYPE.CONN_GATE:
                if (gateConnector != null)
                {
                    gateConnector.Reconnect();
                }
                break;
            default:
                break;
        }
    }
    #endregion

    /// <summary>
    /// 网络发送包数据
    /// </summary>
    public void SendData(CONN_TYPE connType, PacketData pktData)
    {
        // For the gate, the pending-reply entry is registered before Send, so it exists when
        // OnPacketNotify processes the reply and removes it.
        switch (connType)
        {
            case CONN_TYPE.CONN_LOGIN:
                if (loginConnector != null)
                {
                    loginConnector.Send(pktData);
                }
                break;
            case CONN_TYPE.CONN_GATE:
                if (gateConnector != null)
                {
                    PktType ackPkt = PktType.GATESVR_END;
                    string msgTip = string.Empty;
                    string btnWordsContent = null;
                    object notifyId = null;
                    if (CheckPktACKType(pktData.PktType, out ackPkt, out msgTip, out btnWordsContent, out notifyId))
                    {
                        AddAckPktListener(ackPkt, pktData, msgTip, btnWordsContent, notifyId);
                    }
                    gateConnector.Send(pktData);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// The message type must expose a property named pktType. Otherwise GetProperty returns null
    /// and the reflection call throws before anything is sent.
    /// </summary>
    public void SendPacket<T>(CONN_TYPE connType, T pkt) where T : IExtensible
    {
        using (var stream = new MemoryStream())
        {
            BinaryWriter writer = new BinaryWriter(stream);
            int pktType = (int)pkt.GetType().GetProperty("pktType").GetValue(pkt, null);
            // The header goes into the stream before Serialize appends the body. The ushort is
            // little-endian, so 3001 (0x0BB9) is written as B9 0B; anything above 65535 is
            // truncated by the cast.
            writer.Write((ushort)pktType);
            Serializer.Serialize<T>(stream, pkt);
            PacketData pktData = new PacketData();
            pktData.pktType = (ushort)pktType;
            // ToArray copies header plus body into a new array that stays valid after the stream
            // is disposed.
            pktData.buffer = stream.ToArray();
            SendData(connType, pktData);
        }
    }

    #region 强制关闭连接
    /// <summary>
    /// 强制关闭连接
    /// </summary>
    public void ForceCloseConn(CONN_TYPE connType, bool isQuickClose)
    {
        // ForceClose is called directly on the caller's thread, unlike CloseConn. Unknown types
        // fall through with no effect.
        switch (connType)
        {
            case CONN_TYPE.CONN_LOGIN:
                if (loginConnector != null)
                {
                    loginConnector.ForceClose();
                }
                break;
            case CONN_TYPE.CONN_GATE:
                if (gateConnector != null)
                {
                    gateConnector.ForceClose();
                }
                break;
        }
    }
    #endregion

    #region 正常关闭连接
    /// <summary>
    /// 正常关闭连接
    /// </summary>
    public void CloseConn(CONN_TYPE connType, bool isQuickClose)
    {
        // Close is handed to ThreadLoom.RunAsync rather than called directly.
        ThreadLoom.RunAsync(() =>
        {
            switch (connType)
            {
                case CONN_TYPE.CONN_LOGIN:
                    if (loginConnector != null)
                    {
                        loginConnector.Close();
                    }
                    break;
                case CONN_TYPE.CONN_GATE:
                    if (gateConnector != null)
                    {
                        gateConnector.Close();
                    }
                    break;
                default:
                    break;
            }
        });
    }
    #endregion

    /// <summary>
    /// 返回当前连接是否通讯异常
    /// </summary>
    /// <param name="connType"></param>
    public bool CheckSocketFailed(CONN_TYPE connType)
    {
        // Returns the connector's IsSocketFailed, the same value IsConnectedFail reads, and false
        // for an unknown type or null connector.
        bool isFailed = false;
        switch (connType)
        {
            case CONN_TYPE.CONN_LOGIN:
                if (loginConnector != null) isFailed = loginConnector.IsSocketFailed;

                break;
            case CONN_TYPE.CONN_GATE:
                if (gateConnector != null)
                    isFailed = gateConnector.IsSocketFailed;

                break;
        }
        return isFailed;
    }

    /// <summary>
    /// 外围监听网络是否连接状态
    /// </summary>
    /// <param name="connType"></param>
    /// <returns></returns>
    public bool IsConnected(CONN_TYPE connType)
    {
        // False for an unknown connType or a null connector.
        bool isConnected = false;
        switch (connType)
        {
            case CONN_TYPE.CONN_LOGIN:
                if (loginConnector != null)
                {
                    isConnected = loginConnector.IsConnected;
                }
                break;
            case CONN_TYPE.CONN_GATE:
                if (gateConnector != null)
                {
                    isConnected = gateConnector.IsConnected;
                }
                break;
        }
        return isConnected;
    }

    /// <summary>
    /// 外围监听网络是否异常
    /// </summary>
    /// <param name="connType"></param>
    /// <returns></returns>
    public bool IsConnectedFail(CONN_TYPE connType)
    {
        bool isConnectFail = false;

        switch (connType)
        {
            case CONN_TYPE.CONN_LOGIN:
                if (loginConnector != null)
                {
                    isConnectFail = loginConnector.IsSocketFailed;
                }
                break;
            case CONN_TYPE.CONN_GATE:
                if (gateConnector != null)
                {
                    isConnectFail = gateConnector.IsSocketFailed;
                }
                break;
        }
        return isConnectFail;
    }

    #region 等待监听器管理
    /// <summary>
    /// 等待界面监听协议返回的响应
    /// </summary>
    public void ShowWaitWithListener(PktType packetType, PktType? errorPktType = null, System.Action timeoutCallback = null, System.Action<bool, PacketData> listenerNotify = null, bool timeoutMsgTip = true, string tipWords = "", WAITTING_BG_STYLE style = WAITTING_BG_STYLE.NORMAL)
    {
        DebugI.Log("ShowWaitWithListener  暂未实现...");
    }
    #endregion

    /// <summary>
    /// 注册一个监听器
    /// </summary>
    /// <param name="pktType">关注的包类型</param>
    /// <param name="errPktType">关注的错误响应包类型</param>
    /// <param name="recvCallback">接收到响应包的回调 bool:关注的包是否返回</param>
    /// <param name="timeoutCallback">超时回调</param>
    public void RegiestListenter(PktType pktType, PktType? errPktType, System.Action<bool, PacketData> recvCallback, System.Action timeoutCallback)
    {
        // Timeouts for these listeners advance only when AckListenerRun calls UpdateTimeout, once
        // every 30 frames.
        listenterPktMgr.RegiestListenter(pktType, errPktType, recvCallback, timeoutCallback);
    }

    /// <summary>
    /// Native层数据到达接口实现
    /// </summary>
    /// <param name="packetData"></param>
    public void OnPacketNotify(PacketData packetData)
    {
        // Listeners are notified first. Any pending entry keyed by the arriving packet's type,
        // which is the reply type, is then removed, so no resend happens for it.
        listenterPktMgr.OnPktRecv(packetData);
        //只要该应答包注册过监听器,这里一定要注销掉，应该不会出现注销后到达的情况
        if (ackPktDict.ContainsKey(packetData.PktType))
        {
            TryRemovePktListener(packetData.PktType);
        }
    }

    #region 应答类型协议监听管理设计
    /// <summary>
    /// 检查待发送包的应答包监听类型
    /// </summary>
    /// <param name="targetPkt">待发送的包协议类型</param>
    /// <param name="ackPkt">返回需要监听的应答类型,如果返回GATESVR_END表示不需要注册</param>
    /// <param name="msgTip">应答超时后,需要提示的流程内容,可以为null</param>
    /// <returns></returns>
    private bool CheckPktACKType(PktType targetPkt, out PktType ackPkt, out string msgTip, out string btnWords, out object notifyId)
    {
        bool result = false;
        ackPkt = PktType.GATESVR_END;
        msgTip = string.Empty;
        btnWords = null;
        notifyId = null;
        return result;
    }

    /// <summary>
    /// 注册一个有应答包的监听器
    /// </summary>
    /// <param name="ackType">将要接收的应答包</param>
    /// <param name="targetData">发送的数据包</param>
    /// <param name="msgTip">接收应答包超时后的提示信息</param>
    private void AddAckPktListener(PktType ackType, PacketData targetData, string msgTip, string btnWords, object notifyId)
    {
        // One pending entry per reply type. A repeat registration keeps the first entry's
        // timestamp and packet and only logs, so its deadline is not extended.
        if (!ackPktDict.ContainsKey(ackType))
        {
            ackPktDict[ackType] = new ACK_PKT_DATA(Time.realtimeSinceStartup, targetData, msgTip, btnWords, notifyId);
        }
        else
        {
            DebugI.LogWarning(string.Format("该应答协议已被注册监听：{0},上一次通讯流程尚未结束", ackType));
        }
    }

    /// <summary>
    /// 移除一个已经注册的应答包的监听器
    /// </summary>
    /// <param name="ackType">移除的应答包类型</param>
    public bool TryRemovePktListener(PktType ackType)
    {
        // Returns true only if an entry existed and was removed.
        bool result = false;
        if (ackPktDict.ContainsKey(ackType))
        {
            ackPktDict.Remove(ackType);
            result = true;
        }
        return result;
    }

    /// <summary>
    /// 轮训执行
    /// </summary>
    private void AckListenerRun()
    {
        // Each run handles at most one expired entry, the last key the delegate stored in
        // preRemoveAckPkt; others wait for later runs about 30 frames apart. GATESVR_END means
        // none expired.
        if (ackPktDict.Count > 0)
        {
            preRemoveAckPkt = PktType.GATESVR_END;
            ackPktDict.Loop(
                delegate (KeyValuePair<pbproto.PktType, ACK_PKT_DATA> singleItem)
                {
                    // Strict comparison with a 3-second limit. Registered at 20.0 s, an entry is
                    // still pending at a check at 23.0 s and expires at a check at 23.5 s.
                    if (Time.realtimeSinceStartup - singleItem.Value.regTime > NETWORK_ACK_TIMEOUT)
                    {
                        preRemoveAckPkt = singleItem.Key;
                        return true;
                    }
                    return false;
                }
                );
            if (preRemoveAckPkt != PktType.GATESVR_END)
            {
                // Read and removed before SendData. A resend that registers the same reply type
                // again would be refused while the old entry remained.
                var ackData = ackPktDict[preRemoveAckPkt];
                ackPktDict.Remove(preRemoveAckPkt);
                if (ackData.notifyID == null)
                {
                    // The resent packet passes SendData's ack check again and may get a fresh
                    // entry and timestamp.
                    SendData(CONN_TYPE.CONN_GATE, ackData.regData);
                }
                else
                {
                }
                // The timeout is reported to the listener manager whether or not a resend
                // happened.
                listenterPktMgr.OnPktTimeout(preRemoveAckPkt);
            }
        }
        //监听器超时必须放在这里,ack监听器超时需要重新发送
        listenterPktMgr.UpdateTimeout();
    }
    #endregion
}

/*
 * Runs one persistent Unity component that owns a login and a gate socket connector and routes
 * packets through them by connection type. SendPacket frames protobuf messages with a two-byte
 * type header and passes them to SendData; incoming packets enter through OnPacketNotify and go to
 * ListenterPktMgr. Every 30th frame, AckListenerRun expires pending gate sends kept in ackPktDict,
 * resends them when they have no notify ID, and reports the timeout. A NET_SOCKET_FAILED message
 * for the gate starts a reconnect; on success a relogin packet is sent, the session key is
 * replaced and the heartbeat resumes.
 */
using ProtoBuf;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using pbproto;

public class NetManager : MonoBehaviour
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
        /// The caller passes Time.realtimeSinceStartup as time, so AckListenerRun can measure the
        /// entry's age and resend the same PacketData.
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

    //数据发送监听器
    private ListenterPktMgr listenterPktMgr = new ListenterPktMgr();

    //非监听器，发送的数据必须有应答包(待应答的包字典)
    private Dictionary<PktType, ACK_PKT_DATA> ackPktDict = new Dictionary<PktType, ACK_PKT_DATA>();
    //已经应答的包的应答包类型
    private PktType preRemoveAckPkt = PktType.GATESVR_END;

    //网络包应答超时时间
    private int NETWORK_ACK_TIMEOUT = 3;
    private bool NETWORK_ACK_TIMEOUT_LOADED = false;

    //网络通讯服务器配置变量
    private SocketConnectorNew loginConnector;
    /// <summary>
    /// Both connectors are created in Awake. Every method that uses them checks for null first, so
    /// a missing connector turns a call into a no-op or a false result.
    /// </summary>
    private SocketConnectorNew gateConnector;

    private bool isQuit = false;
    public bool isPause = false;

    #region single instance
    private static NetManager _instance;
    private static bool initialized = false;
    /// <summary>
    /// In play mode this creates the component on first access. Outside play mode it returns
    /// whatever _instance holds, which may be null.
    /// </summary>
    public static NetManager Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    /// <summary>
    /// The initialized flag, not _instance, decides whether to create. Once it is set, here or in
    /// Awake, no second GameObject is made by this path.
    /// </summary>
    private static void Initialize()
    {
        if (!initialized)
        {
            if (!Application.isPlaying)
            {
                return;
            }

            initialized = true;

            GameObject obj = new GameObject("NetManager");
            // AddComponent runs Awake at once. Awake finds _instance null, adopts the new
            // component, creates the connectors and registers for socket failures; this assignment
            // then stores the same component.
            _instance = obj.AddComponent<NetManager>();
        }
    }
    #endregion

    #region 网络初始化管理
    public void Awake()
    {
        // A second NetManager, for example one placed in a scene, is destroyed before it creates
        // connectors or registers for socket failures. This leaves only the first instance
        // handling network events.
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

        // The component and its connectors survive scene changes, including the UpdateScene load
        // used by the failure dialogs below.
        DontDestroyOnLoad(this.gameObject);

        loginConnector = new SocketConnectorNew();
        gateConnector = new SocketConnectorNew();

        //增加远程客户端对该节点执行时发现已为空的问题出现处理
        MessageManager.RegiestListenter<CONN_TYPE>(MESSAGE_TYPE.NET_SOCKET_FAILED, NetSocketFailed);
    }

    void OnDestroy()
    {
        MessageManager.RemoveListener<CONN_TYPE>(MESSAGE_TYPE.NET_SOCKET_FAILED, NetSocketFailed);
    }

    /// <summary>
    /// 网络断线，gate重连处理
    /// </summary>
    private void NetSocketFailed(CONN_TYPE cType)
    {
        // Only gate failures trigger an automatic reconnect; a failure reported for the login
        // connector is ignored here.
        if (cType == CONN_TYPE.CONN_GATE)
        {
            GateReconnect();
        }
    }
    #endregion

    // Update is called once per frame
    public void Update()
    {
        // The ack poll runs on frames 0, 30, 60 and so on. At 60 fps that is about every 0.5 s, so
        // an expired 3-second reply wait can be noticed up to one interval late.
        if (Time.frameCount % 30 == 0)
        {
            AckListenerRun();
        }
    }

    void OnApplicationQuit()
    {
        isQuit = true;
        ShutdownConnectors();
    }

    private void ShutdownConnectors()
    {
        // Closing is handed to ThreadLoom.RunAsync rather than done inline. Only connectors that
        // report IsConnected are closed, and the gate is closed first.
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
        // The lambda captures connType, ip and port, and Start is called through
        // ThreadLoom.RunAsync instead of directly. An unknown connType does nothing.
        ThreadLoom.RunAsync(() =>
        {
            switch (connType)
            {
                case CONN_TYPE.CONN_LOGIN:
                    if (loginConnector != null)
                    {
                        loginConnector.Start(ip, port, connType);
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
        // Waiting one frame means the connector's Reconnect runs on a later frame, not inside the
        // caller, which can be the NET_SOCKET_FAILED handler via GateReconnect.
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
        // Login packets are sent as they are. For gate packets, any pending-reply entry is added
        // before Send, so it already exists when OnPacketNotify handles the reply.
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
    /// The packet type is read by reflection from a property named pktType. For a message type
    /// without that property, GetProperty returns null and the call throws.
    /// </summary>
    public void SendPacket<T>(CONN_TYPE connType, T pkt) where T : IExtensible
    {
        using (var stream = new MemoryStream())
        {
            BinaryWriter writer = new BinaryWriter(stream);
            int pktType = (int)pkt.GetType().GetProperty("pktType").GetValue(pkt, null);
            // The header is written before Serialize appends the body to the same stream.
            // BinaryWriter stores the ushort little-endian, so type 3001 (0x0BB9) becomes the
            // bytes B9 0B, and values above 65535 are cut by the cast.
            writer.Write((ushort)pktType);
            Serializer.Serialize<T>(stream, pkt);
            PacketData pktData = new PacketData();
            pktData.pktType = (ushort)pktType;
            // ToArray copies the stream's bytes, so buffer is header plus body and outlives the
            // disposed stream.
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
        // Unlike CloseConn, this calls ForceClose directly on the caller's thread instead of
        // through ThreadLoom.RunAsync. An unknown connType falls through with no effect.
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
        // Close is handed to ThreadLoom.RunAsync instead of being called before this method
        // returns.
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
        // Reads the same IsSocketFailed flag as IsConnectedFail. An unknown connType or a null
        // connector reports false.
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
        // An unknown connType or a null connector reports false.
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
    /// <param name="packetType">关注的网络协议返回类型</param>
    /// <param name="errorPktType">关注的错误响应包类型</param>
    /// <param name="timeoutCallback">本次等待中,超时后需要外围处理的回调方法</param>
    /// <param name="listenerNotify">关注的网络协议返回后响应的回调方法</param>
    public void ShowWaitWithListener(PktType packetType, PktType? errorPktType = null, System.Action timeoutCallback = null, System.Action<bool, PacketData> listenerNotify = null, bool timeoutMsgTip = true, string tipWords = "", WAITTING_BG_STYLE style = WAITTING_BG_STYLE.NORMAL)
    {
        // Accepted reply types lie between 3000 and 5999 inclusive. A type of 2999 or 6000, for
        // the reply or the error type, is logged and no wait is shown, so no callback fires for
        // that call.
        if ((int)packetType < 3000 || (int)packetType > 5999)
        {
            DebugI.LogError(string.Format("PacketType注册了客户端无法接收的协议类型:{0}", packetType));
            return;
        }
        if (errorPktType != null)
        {
            if ((int)errorPktType < 3000 || (int)errorPktType > 5999)
            {
                DebugI.LogError(string.Format("ErrorPktType注册了客户端无法接收的协议类型:{0}", errorPktType));
                return;
            }
        }

        WaitData waitData = new WaitData(tipWords, timeoutCallback);
        //外围直连的网络时,监听网络流程和网络断开流程
        waitData.ListenPacketData((PacketData pktData) =>
        {
            if (listenerNotify != null)
            {
                listenerNotify(pktData.PktType == packetType, pktData);
            }
        }, errorPktType == null ? new PktType[] { packetType } : new PktType[] { packetType, (PktType)errorPktType });
        UIWaitRequestLayer.AddWait(waitData, style);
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
        // Listener timeouts are advanced by AckListenerRun's call to UpdateTimeout, which runs
        // every 30 frames.
        listenterPktMgr.RegiestListenter(pktType, errPktType, recvCallback, timeoutCallback);
    }

    /// <summary>
    /// Native层数据到达接口实现
    /// </summary>
    /// <param name="packetData"></param>
    public void OnPacketNotify(PacketData packetData)
    {
        // Listeners see the packet first. The pending ack entry is then dropped, keyed by the
        // arriving type, which is the reply type AddAckPktListener stored, so AckListenerRun will
        // not resend it.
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
        // There is one pending entry per reply type. A second send that expects the same reply
        // keeps the first entry's time and packet and only logs a warning, so the deadline is not
        // pushed back.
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
        // Returns true only when an entry was actually removed.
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
        // Only one expired entry is handled per call, because preRemoveAckPkt holds the single key
        // the delegate last marked. Several expired replies are therefore cleared on successive
        // runs, about 30 frames apart. GATESVR_END marks "nothing expired".
        if (ackPktDict.Count > 0)
        {
            preRemoveAckPkt = PktType.GATESVR_END;
            ackPktDict.Loop(
                delegate (KeyValuePair<pbproto.PktType, ACK_PKT_DATA> singleItem)
                {
                    // The comparison is strictly greater. An entry registered at 10.0 s expires at
                    // a check at 13.5 s (3.5 > 3), but not at a check at exactly 13.0 s.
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
                // The entry is read and removed before SendData below. That call may register the
                // same reply type again, which AddAckPktListener refuses while an entry exists.
                var ackData = ackPktDict[preRemoveAckPkt];
                ackPktDict.Remove(preRemoveAckPkt);
                if (ackData.notifyID == null)
                {
                    // The resend goes through SendData's ack check again, so it can start a new
                    // wait with a fresh timestamp.
                    SendData(CONN_TYPE.CONN_GATE, ackData.regData);
                }
                else
                {
                }
                // The listener manager is told about the timeout whether or not the packet was
                // resent.
                listenterPktMgr.OnPktTimeout(preRemoveAckPkt);
            }
        }
        //监听器超时必须放在这里,ack监听器超时需要重新发送
        listenterPktMgr.UpdateTimeout();
    }
    #endregion

    /// <summary>
    /// 解码
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="msg"></param>
    /// <returns></returns>
    public static T DeSerialize<T>(byte[] msg)
    {
        // Copies msg into a fresh stream and rewinds it, because writing leaves Position at the
        // end. Any exception, including a null msg, yields default(T), which is null for message
        // classes.
        try
        {
            using (var stream = new MemoryStream())
            {
                stream.Write(msg, 0, msg.Length);
                stream.Position = 0;
                T result = Serializer.Deserialize<T>(stream);
                return result;
            }
        }
        catch (System.Exception)
        {
            return default(T);
        }
    }

    /// <summary>
    /// 开始心跳
    /// </summary>
    public void StartHeartBeat()
    {

        // The IsInvoking guard stops a second call from adding another timer and a duplicate
        // HEART_BEAT_ANSWER listener. Nothing starts unless the gate reports connected.
        if (IsInvoking("SendHeartBeat"))
            return;
        if (gateConnector != null && gateConnector.IsConnected)
        {
            // The first beat is sent after 30 s, then one every 30 s.
            InvokeRepeating("SendHeartBeat", 30, 30);//每30s间隔发起一次
            MessageManager.RegiestListenter<PacketData>(PktType.HEART_BEAT_ANSWER, HeartCallback);
        }
    }


    public void SendHeartBeat()
    {
        if (gateConnector != null && gateConnector.IsConnected && !gateConnector.IsSocketFailed)
        {
            HeartBeat heartbeatPkt = new HeartBeat();
            heartbeatPkt.timestamp = GameUntils.GetTime();
            NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, heartbeatPkt);
        }
        else
        {
            // A heartbeat tick on a lost or failed gate stops the timer; a successful relogin
            // (ReconnectCallback) starts it again.
            StopHeartBeat();
        }
    }

    public void StopHeartBeat()
    {

        // Cancels the timer and removes the listener StartHeartBeat added, so a later
        // StartHeartBeat can register both again.
        CancelInvoke("SendHeartBeat");
        MessageManager.RemoveListener<PacketData>(PktType.HEART_BEAT_ANSWER, HeartCallback);
    }

    private void HeartCallback(PacketData pd)
    {
    }

    /// <summary>
    /// 网路gate断线重连  网络断线异常时，请求网络再次连接
    /// </summary>
    public void GateReconnect()
    {
        // The CONNECTED listener is added before the reconnect starts. GateReconnectResult removes
        // it on its first call, so each GateReconnect handles one result.
        MessageManager.RegiestListenter<bool>(MESSAGE_TYPE.CONNECTED, GateReconnectResult);
        Reconnect(CONN_TYPE.CONN_GATE);
        DebugI.Log("外围重连GateReconnect");
    }

    private void GateReconnectResult(bool result)
    {
        MessageManager.RemoveListener<bool>(MESSAGE_TYPE.CONNECTED, GateReconnectResult);
        if (result)
        {
            DebugI.Log("重连成功1!");
            this.SendReconnect();
        }
        else
        {
            // On failure a dialog is shown; its button closes the gate connection and then loads
            // UpdateScene.
            DialogData dd = new DialogData();
            dd.tip_text = "连接服务器失败!";
            dd.right_text = "确定";
            dd.right_action = () =>
            {
                this.CloseConn(CONN_TYPE.CONN_GATE, false);
                AssetManager.LoadScene("UpdateScene");
            };
            AssertDialog.Instance.ShowDialog(dd);
        }
    }
    /// <summary>
    /// 重连 gate
    /// </summary>
    private void SendReconnect()
    {
        // Relogin sends the stored session key, character id and account. ReconnectCallback
        // replaces the session key on success.
        CG_AuthGateRelogin cPkg = new CG_AuthGateRelogin();
        cPkg.sessionKey = NetData.Instance.sessionKey;
        cPkg.charUid = UserData.Instance.CharUid;
        cPkg.account = NetData.Instance.account;
        this.SendPacket(CONN_TYPE.CONN_GATE, cPkg);
        // Waits for OK or FAIL. Both the timeout and a FAIL reply end in ReconnectFail, and
        // "重连中..." is shown while waiting.
        ShowWaitWithListener(PktType.GC_AUTH_GATE_RELOGIN_OK, PktType.GC_AUTH_GATE_RELOGIN_FAIL, ReconnectTimeout, ReconnectCallback, false, "重连中...", WAITTING_BG_STYLE.NORMAL);
    }

    private void ReconnectTimeout()
    {
        ReconnectFail();
    }

    /// <summary>
    /// 监听 GC_AuthGateReloginOk（重连 gate 返回成功）
    /// </summary>
    private void ReconnectCallback(bool result, PacketData pd)
    {
        if (result)
        {
            DebugI.Log("重连成功2!");
            GC_AuthGateReloginOk pkt = DeSerialize<GC_AuthGateReloginOk>(pd.buffer);
            // The new session key is stored before the heartbeat restarts, so a later relogin
            // sends the key from this reply.
            NetData.Instance.sessionKey = pkt.sessionKey;
            // The timer starts only if the gate reports connected and no heartbeat timer is
            // already running.
            StartHeartBeat();
            Messenger.Broadcast("RELOGIN_SUCCESS");
        }
        else
        {
            ReconnectFail();
        }

    }
    /// <summary>
    ///  重连失败,请重新登录!
    /// </summary>
    private void ReconnectFail()
    {
        // Shares its dialog action with a failed reconnect in GateReconnectResult: the gate is
        // closed, then UpdateScene is loaded.
        DialogData dd = new DialogData();
        dd.tip_text = "重连失败,请重新登录!";
        dd.right_text = "确定";
        dd.right_action = () =>
        {
            this.CloseConn(CONN_TYPE.CONN_GATE, false);
            AssetManager.LoadScene("UpdateScene");
        };
        AssertDialog.Instance.ShowDialog(dd);
    }

    public void LoginReconnect()
    {
        // Only loads UpdateScene; neither connector is closed or restarted here.
        AssetManager.LoadScene("UpdateScene");
    }
}

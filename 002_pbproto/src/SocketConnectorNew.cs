/*
 * Keeps one TCP connection to a game server, with a receive thread and a send thread. The receive
 * thread first reads a handshake that picks the cipher, then reads framed packets and passes them
 * to the main thread. The send thread writes framed, encrypted packets from a queue. The send
 * thread waits on firstPktRecvEvent until the handshake is read, so nothing is encrypted before
 * the key arrives. Close wakes both threads through their events and waits for both end events
 * before clearing state; results reach the main thread only through ThreadLoom.QueueOnMainThread
 * broadcasts.
 */
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;

/// <summary>
/// 提供与游戏服务器进行 Socket 通讯方法，实现数据包的 加密，打包，发送，接收，解包等。
/// </summary>
public class SocketConnectorNew
{
    /// <summary>
    /// Socket's socket.
    /// </summary>
    private Socket socket;

    /// <summary>
    /// Set true by either worker thread when its I/O fails; cleared in the constructor and at each
    /// Start.
    /// </summary>
    private bool isSocketFailed = false;

    /// <summary>
    /// Gets a value indicating whether this <see cref="SocketConnectorNew"/> is connected.
    /// </summary>
    /// <value><c>true</c> if is connected; otherwise, <c>false</c>.</value>
    public bool IsConnected
    {
        // Stays true from a successful connect until Close, even after a worker thread has failed;
        // IsSocketFailed covers that case.
        get { return (socket != null); }
    }

    public SocketConnectorNew()
    {
        isSocketFailed = false;
        // Registered once per instance; the finalizer removes it.
        Messenger.AddListener("RELOGIN_SUCCESS", OnReloginSuccess);
    }

    public bool IsSocketFailed
    {
        get
        {
            return isSocketFailed
                || socket == null
                || !socket.Connected;
        }
    }

    ~SocketConnectorNew()
    {
        // The finalizer does not run on the main thread, so the listener removal is queued through
        // ThreadLoom instead of run here.
        ThreadLoom.QueueOnMainThread(() =>
        {
            Messenger.RemoveListener("RELOGIN_SUCCESS", OnReloginSuccess);
        });
    }

    void OnReloginSuccess()
    {
        // Only gate connections keep a packet that failed to send, and only that one packet is
        // held.
        if (connType == CONN_TYPE.CONN_GATE)
        {
            if (pktSendFailed != null)
            {
                Send(pktSendFailed.Value);
                // Cleared after the resend so a later relogin does not send it twice; Send stores
                // it again if the socket is still down.
                pktSendFailed = null;
            }
        }
    }
    /// <summary>
    /// Socket's host.
    /// </summary>
    private string host;

    /// <summary>
    /// Socket's port.
    /// </summary>
    private int port;

    /// <summary>
    /// Type of the conn.
    /// </summary>
    private CONN_TYPE connType;

    /// <summary>
    /// Start the specified host, port and connType.
    /// </summary>
    /// <param name="host">Host.</param>
    /// <param name="port">Port.</param>
    /// <param name="connType">Conn type.</param>
    public void Start(string host, int port, CONN_TYPE connType)
    {
        // Close waits for the old threads to end before these fields are reused for the new
        // connection.
        Close();

        lastClearStatsDateTime = DateTime.Now;
        sendPacketStats.Clear();

        this.connType = connType;
        curPacketId = 0;

        // Reset so the new send thread blocks until the new handshake has been read.
        firstPktRecvEvent.Reset();
        isSocketFailed = false;

        // Connnet blocks on a synchronous connect; on failure no threads start and CONNECTED is
        // broadcast with false.
        bool isOK = Connnet(host, port);
        if (!isOK) {

            ThreadLoom.QueueOnMainThread(() =>
            {
                MessageManager.OnBroadcasting(MESSAGE_TYPE.CONNECTED, false);
            });
            
            return;
        }


        BeginRecvThread();
        BeginSendThread();

        ThreadLoom.QueueOnMainThread(() =>
        {
            MessageManager.OnBroadcasting(MESSAGE_TYPE.CONNECTED, true);
        });
    }

    /// <summary>
    /// 增加强制关闭
    /// </summary>
    public void ForceClose()
    {
        // Unlike Close, this does not set isClosing or wait for the threads, so the errors the
        // threads then hit are broadcast as NET_SOCKET_FAILED.
        socket.Close();
    }

    public void Close()
    {
        if (socket==null ) {

            return;
        }
        // Suppresses NotifySocketFailed while both threads fail on the socket that is being closed
        // on purpose.
        isClosing=true;
        socket.Close();
        // Wakes a send thread blocked on either event; it then sees the socket is not connected
        // and exits, setting sendEndEvent.
        sendDataReadyEvent.Set();
        firstPktRecvEvent.Set();

        // The receive thread ends when its blocking read fails on the closed socket, which sets
        // recvEndEvent.
        sendEndEvent.WaitOne();
        recvEndEvent.WaitOne();
        socket = null;
        Reset();
    }

    private void Reset ()
    {
        isClosing=false;
        lastClearStatsDateTime = DateTime.Now;
        sendPacketStats.Clear();
        firstPktRecvEvent.Reset();
        curPacketId = 0;
        recvQueue.Clear();
        lock(sendQueue){
            sendQueue.Clear();
        }
    }

    /// <summary>
    /// 发送数据到游戏服务器，走Socket流程。
    /// </summary>
    /// <param name="pktData">Pkt.</param>
    public void Send(PacketData pktData)
    {
        // When the socket is down, a gate connection keeps the packet (except type 1051) for
        // OnReloginSuccess and asks for a gate reconnect; other connection types only broadcast
        // the failure.
        if (socket==null || !socket.Connected) {
            if (connType == CONN_TYPE.CONN_GATE){
                if(pktData.pktType != 1051){
                    pktSendFailed = pktData;
                }
                NetManager.Instance.GateReconnect();
            }
            else {
                NotifySocketFailed();
            }
            return;
        }

        // The event is set and the packet queued under the same lock that the send thread holds
        // while it resets the event and drains the queue, so a packet is never left queued with
        // the event cleared.
        lock (sendQueue) {
            sendDataReadyEvent.Set();
            sendQueue.Enqueue(pktData);
        }

    }

    public void Reconnect()
    {
        // Start runs off the caller's thread because both connecting and Close block; host and
        // port are the values Connnet last stored, so a rewritten address is reused.
        ThreadLoom.RunAsync(delegate { Start(host, port, connType); });
    }

    /// <summary>
    /// 连接服务器
    /// </summary>
  
    bool Connnet(string host, int port)
    {
        AddressFamily addrFamily = AddressFamily.InterNetwork;
        try
        {
            String newServerIp = string.Empty;
            // The helper returns a replacement address and the address family; if it throws
            // SocketException, host is kept as given.
            IPv6SupportMidleware.getIPType(host, port.ToString(), out newServerIp, out addrFamily);

            if (!string.IsNullOrEmpty(newServerIp))
            {
                host = newServerIp;
            }
            DebugI.ThreadLog("Socket AddressFamily :" + addrFamily.ToString() + " ServerIp:" + host);
        }
        catch(SocketException e)
        {
            DebugI.ThreadLog("连接游戏服务器异常！详细描述：" + e.Message);
        }

        this.host = host;
        this.port = port;

        socket = new Socket(addrFamily, SocketType.Stream, ProtocolType.Tcp);

        DebugI.ThreadLog(string.Format("Connecting {0}:{1}", host, port));

        try
        {
            // IPAddress.Parse needs a literal address, so a host name that was not replaced fails
            // here and returns false.
            var ip = new IPEndPoint(IPAddress.Parse(host), port);
            socket.Connect(ip);
            return true;
        }
        catch (System.Exception e)
        {
            DebugI.ThreadLog(e.ToString());

            // Cleared so IsConnected reports false and Close returns at once.
            socket = null;
            return false;
        }
    }

    void InitCryptMode(CRYPT_MODE cryptMode, byte[] byteKey)
    {
        this.cryptMode = cryptMode;

        // Any mode not handled here falls back to no encryption.
        switch (this.cryptMode) {
        case CRYPT_MODE.CRYPT_NONE:
            cryptTool = new NoneCryptTool();
            break;

        case CRYPT_MODE.CRYPT_BLOWFISH:
            cryptTool = new BlowfishCryptTool();
            cryptTool.Init(byteKey);
            break;

        default:
            DebugI.ThreadLog(string.Format("[InitCryptMode] Unknown crypt mode: {0}", cryptMode));
            cryptTool = new NoneCryptTool();
            break;
        }

        if( cryptTool != null)
        {
            DebugI.ThreadLog(string.Format("[InitCryptMode] cryptMode: {0} keyLen: {1}", cryptMode, byteKey.Length));
        }else {
            DebugI.ThreadLog(string.Format("[InitCryptMode] cryptTool null err: {0}", cryptMode));
        }
    }


    private void NotifySocketFailed()
    {
        if(isClosing){
            return;
        }
        ThreadLoom.QueueOnMainThread(() =>
        {
            MessageManager.OnBroadcasting(MESSAGE_TYPE.NET_SOCKET_FAILED, connType);
        });
    }

    #region 接收数据 与 解析数据

    /// <summary>
    /// 接收数据的子线程
    /// </summary>
    void RecvThreadFunc() {
        // A timeout of 0 means reads block until data arrives or the socket is closed.
        socket.ReceiveTimeout = 0;
        NetworkStream ns = new NetworkStream(socket);
        BinaryReader binReader = new BinaryReader(ns);
        recvEndEvent.Reset();

        try {
            // The handshake must come before any packet: it sets cryptTool, which both packet
            // paths need.
            ReadConnInfo(binReader);
            // Releases the send thread, which has been waiting for the cipher to be set.
            firstPktRecvEvent.Set();
            while (true) {
                // 一个数据包的参数
                ushort mark;
                ushort bufLen;
                ushort protoLen;
                ulong id;
                byte[] recvBuffer = null;

                // 读取过程不加锁，只有写入recvQueue队列的时候加锁
                try{
                    // Header, read little-endian: mark (2), total length bufLen (2), protoLen (2),
                    // id (8), 14 bytes in all; the body is bufLen - 14 bytes, e.g. bufLen 30 gives
                    // a 16-byte encrypted body.
                    mark = binReader.ReadUInt16();
                    if (mark != PKT_MARK_VAL) {
                        throw PKT_MARK_ERR;
                    }

                    bufLen = binReader.ReadUInt16();
                    // Rejects lengths below 2 before the body is read.
                    if (bufLen < PKT_PROTO_LEN) {
                        throw PKT_BUFF_LEN_ERR;
                    }

                    protoLen = binReader.ReadUInt16();
                    id = binReader.ReadUInt64();
                    recvBuffer = binReader.ReadBytes(bufLen - PKT_HEAD_LEN);
                    var pktData = ReadPacketBuffer(recvBuffer, protoLen);
                    if (pktData.HasValue) {
                        BroadcastPktData(pktData.Value);
                    }

                }catch(System.Exception e){
                    // Any read or decode error ends this thread after marking the socket failed
                    // and broadcasting it, unless Close is in progress.
                    DebugI.ThreadLog(string.Format("{0}:{1} {2}", host, port, e.ToString()));
                    DebugI.ThreadLog(string.Format("{0}:{1} 连接异常", host, port));
                    recvBuffer = null;
                    ns.Close();
                    binReader.Close();
                    isSocketFailed = true;
                    NotifySocketFailed();
                    return;
                }
            }
        }catch(System.Exception e){
            DebugI.ThreadLog(string.Format("{0}:{1} {2}", host, port, e.ToString()));
            isSocketFailed = true;
            NotifySocketFailed();
        }finally{
            // Runs on every exit, so recvEndEvent is always set and Close can finish waiting.
            ns.Close();
            binReader.Close();
            recvEndEvent.Set();
            DebugI.ThreadLog("Recv thread end");
        }
    }

    void BeginRecvThread() {
        recvThread = new Thread(RecvThreadFunc);
        recvThread.Start();
    }


    void BeginSendThread() {
        sendThread = new Thread(SendThreadFunc);
        sendThread.Start();
    }

    void SendThreadFunc() {
        
        sendEndEvent.Reset();

        Queue freeSendQueue = new Queue();
        try{
            // Blocks until the handshake sets cryptTool; Close also sets this event so a thread
            // still waiting here can exit.
            firstPktRecvEvent.WaitOne();

            while (true) {
                try{
                    // Set by Send when data is queued and by Close when shutting down.
                    sendDataReadyEvent.WaitOne();
                    
                    // 判断 socket 是否连接
                    if (!socket.Connected) {
                        isSocketFailed = true;
                        NotifySocketFailed();
                        throw SOCKET_CLOSE_ERR;
                    }
                    
                    // 把 sendQueue 中的数据移到 freeSendQueue
                    lock (sendQueue) {
                        sendDataReadyEvent.Reset();
                        while(sendQueue.Count > 0){
                            freeSendQueue.Enqueue(sendQueue.Dequeue());
                        }
                    }

                    // The stats dictionary is cleared on the first pass after more than 1000 ms,
                    // so it counts packets per key over roughly the last second.
                    if ((System.DateTime.Now - lastClearStatsDateTime).TotalMilliseconds > 1000)
                    {
                        sendPacketStats.Clear();
                        lastClearStatsDateTime = System.DateTime.Now;
                    }

                    // 按顺序发送每一个协议包
                    while (freeSendQueue.Count > 0) {
                        PacketData pktData = default(PacketData);

                        pktData = (PacketData)freeSendQueue.Dequeue();

                        // A Send failure throws to the catch below; packets still in the local
                        // queue are dropped when the thread returns.
                        SendPacketData(pktData);
                    }
                }catch(Exception e){
                    if (connType == CONN_TYPE.CONN_GATE){
                        DebugI.ThreadLog(string.Format("[FlushSendQueue] err: {0}", e.ToString()));
                    }

                    isSocketFailed = true;
                    NotifySocketFailed();
                    return;
                }
            }
        }finally{
            sendEndEvent.Set();
        }
    }

    /// <summary>
    /// 广播服务器下发数据包
    /// </summary>
    /// <param name="pktData">Pk.</param>
    void BroadcastPktData(PacketData pktData) {
        DebugI.Log(" BroadcastPktData  pktData:"+pktData.pktType);

        // Only types 3001 to 5998 are passed on; others are logged and dropped.
        if ((int)pktData.PktType <= 3000 || (int)pktData.PktType >= 5999) {
            DebugI.ThreadLog(string.Format("PktType err: {0}", pktData.PktType.ToString()));
            return;
        }

		// Type 3033 is not forwarded: it shows a dialog whose confirm closes the gate connection
		// and loads UpdateScene.
		if (pktData.pktType == 3033)
        {
            ThreadLoom.QueueOnMainThread(() =>
            {
                AssertDialog.Instance.Show("你的账号在另一个客户端登陆!",()=>
                {
                    NetManager.Instance.CloseConn(CONN_TYPE.CONN_GATE, false);

                    AssetManager.LoadScene("UpdateScene");
                });
            });
            ThreadLoom.RunAsync(Close); // not on this receive thread: Close waits for it to end
        } else {
            // Logged size is payload + 14 header bytes + 2 type bytes, e.g. 20 payload bytes logs
            // len:36.
            PrintPacket((pbproto.PktType)pktData.pktType, pktData.buffer.Length + PKT_HEAD_LEN + 2, 0, false);
            // NetManager receives the packet before MessageManager listeners, both on the main
            // thread.
            ThreadLoom.QueueOnMainThread(() =>
            {
                // 向 NetManager 发送协议
                OnPacketNotify(pktData);
                // 向 MessageManager 发送协议
                MessageManager.OnBroadcasting(pktData.PktType, pktData);
                
            });
        }
    }
    void PrintPacket(pbproto.PktType pktType, int pktSize, ulong pktId, bool isSendOrRecv) {
        if (isSendOrRecv){
            DebugI.ThreadLog(string.Format("[SEND] ({0}) {1}({2}) len:{3} id:{4}", connType.ToString(), pktType.ToString(), (int)pktType, pktSize, pktId));
        }else{
            DebugI.ThreadLog(string.Format("[RECV] ({0}) {1}({2}) len:{3}", connType.ToString(), pktType.ToString(), (int)pktType, pktSize));
        }
    }

    void OnPacketNotify(PacketData pktData) {
        NetManager.Instance.OnPacketNotify(pktData);
    }

    void ReadConnInfo(BinaryReader binReader) {
        // The first handshake byte is read and discarded.
        binReader.ReadByte();

        CRYPT_MODE cryptMode = (CRYPT_MODE)binReader.ReadByte();

        byte keyLen = binReader.ReadByte();
        byte[] byteKey = binReader.ReadBytes((int)keyLen);

        InitCryptMode(cryptMode, byteKey);
    }

    /// <summary>
    /// The decrypted body holds a 2-byte type and then protoLen - 2 payload bytes; bytes after that
    /// are ignored, e.g. protoLen 12 keeps 10 payload bytes.
    /// </summary>
    private PacketData? ReadPacketBuffer(byte[] recvBuffer, int protoLen) {
        if(cryptTool == null)
        {
            DebugI.ThreadLog("[ReadPacket] err: cryptTool null");
            return null;
        }
        var decodeBuffer = cryptTool.Decrypt(recvBuffer);
        BinaryReader binReader = new BinaryReader(new MemoryStream(decodeBuffer));

        PacketData pktData = new PacketData();
        pktData.pktType = binReader.ReadUInt16();
        pktData.buffer = binReader.ReadBytes(protoLen - PKT_PROTO_LEN);

        return pktData;
    }

    #endregion

    #region 发送数据 与 打包数据

    /// <summary>
    /// Runs only on the send thread, which is the only caller of socket.Send and the only writer of
    /// curPacketId.
    /// </summary>
    void SendPacketData(PacketData pktData) {
        if(cryptTool == null)
        {
            DebugI.ThreadLog("[SendPacketData] err: cryptTool null");
            return;
        }
        RecordSendPacket(pktData);
        var encryptBuffer = cryptTool.Encrypt(pktData.buffer);
        // The total length field is a ushort, so the encrypted body is capped at 65000 bytes,
        // keeping body plus 14 header bytes below 65535; larger packets are logged and not sent.
        if(encryptBuffer.Length > 65000) {
            ThreadLoom.QueueOnMainThread(() =>
            {
                DebugI.LogError(string.Format("协议数据过大 pktType:{0} {1}>{2}",(pbproto.PktType)pktData.pktType,encryptBuffer.Length,65000));
            });
            return;
        }
        var sendData = new byte[PKT_HEAD_LEN + encryptBuffer.Length];

        BinaryWriter binWriter = new BinaryWriter(new MemoryStream(sendData));
        binWriter.Write(PKT_MARK_VAL);
        binWriter.Write((ushort)(PKT_HEAD_LEN + encryptBuffer.Length));
        // The unencrypted length goes in the protoLen field; the receive side uses this field to
        // trim decrypted data.
        binWriter.Write((ushort)pktData.buffer.Length);
        // Post-increment, so the first packet after Start or Reset has id 0.
        ulong thisPacketId = curPacketId++;
        binWriter.Write(thisPacketId);

        encryptBuffer.CopyTo(sendData, PKT_HEAD_LEN);
        socket.Send(sendData);
        PrintPacket((pbproto.PktType)pktData.PktType, sendData.Length, thisPacketId, true);
    }

    /// <summary>
    /// Counts sends per GetUniqueCode key; the send thread clears the counts about once a second.
    /// </summary>
    void RecordSendPacket(PacketData pktData) {
        if (sendPacketStats == null) return;

        string key = pktData.GetUniqueCode();

        if (!sendPacketStats.ContainsKey(key))
            sendPacketStats[key] = 0;
        sendPacketStats[key] = sendPacketStats[key] + 1;
    }

    #endregion

    #region socket数据

    const int PKT_MARK_LEN = 2;					// 数据包的 mark 版本号所占字节数
    const int PKT_BUFF_LEN = 2;					// 数据包的 buff 长度所占字节数
    const int PKT_PROTO_LEN = 2;					// 数据包的 proto 长度所占字节数
    const int PKT_ID_LEN = 8;					// 数据包的 id 所占字节数
    const int PKT_TYPE_LEN = 2;					// 数据包的 type 类型所占字节数
    /// <summary>
    /// 14 bytes; the type field is not part of the header but sits at the start of the encrypted
    /// body.
    /// </summary>
    const int PKT_HEAD_LEN = PKT_MARK_LEN + PKT_BUFF_LEN + PKT_PROTO_LEN + PKT_ID_LEN;	    // 包头
    const ushort PKT_MARK_VAL = 2018;				// 数据包的 mark 内容

    const int CLOSE_TIMEOUT = 1000;

    const int FRAME_PKT_COUNT_MAX = 2;

    /// <summary>
    /// Shared exception instances thrown by the worker threads to jump to their catch blocks.
    /// </summary>
    static readonly Exception PKT_MARK_ERR = new System.Exception("PKT_MARK_ERR");
    static readonly Exception PKT_BUFF_LEN_ERR = new System.Exception("PKT_BUFF_LEN_ERR");
    static readonly Exception SOCKET_CLOSE_ERR = new System.Exception("SOCKET_CLOSE_ERR");
    #endregion

    // 接收线程
    private Thread recvThread;
    // 接收队列
    Queue recvQueue = Queue.Synchronized(new Queue());

    // 发送数据的线程
    private Thread sendThread;
    /// <summary>
    /// Locked in Send, in the send thread and in Reset; the send thread moves its items into a
    /// local queue before sending.
    /// </summary>
    Queue sendQueue = Queue.Synchronized(new Queue());

    /// <summary>
    /// Set in each worker thread's finally block; Close waits on both before clearing the socket.
    /// </summary>
    ManualResetEvent recvEndEvent = new ManualResetEvent(false);	
    ManualResetEvent sendEndEvent = new ManualResetEvent(false);	
    ManualResetEvent sendDataReadyEvent = new ManualResetEvent(false);

    private CRYPT_MODE cryptMode;
    private ICryptTool cryptTool;

    private bool isClosing;
    private int lastTipTime;
    
    private Nullable <PacketData> pktSendFailed = null;
    int sendMsgMaxRate = -1;
    DateTime lastClearStatsDateTime = DateTime.Now;
    Dictionary<string, int> sendPacketStats = new Dictionary<string,int >();
    private ulong curPacketId;

    /// <summary>
    /// Set once the handshake is read, or by Close; reset at Start and Reset so each connection's
    /// send thread waits for its own handshake.
    /// </summary>
    ManualResetEvent firstPktRecvEvent = new ManualResetEvent(false);
}

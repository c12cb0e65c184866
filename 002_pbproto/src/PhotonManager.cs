/*
 * Owns the Photon connection to the game server and routes its traffic. Start creates and connects
 * the peer only on the instance where isMe is true. Update keeps the peer serviced and retries
 * Connect while disconnected, but only once a FightReceiver exists. Events and responses carry a
 * sub code and go to the FightReceiver when their code is FightCode. A connect resets resources,
 * UI and pools and announces the player online. A disconnect not started by Disconnect does the
 * same reset and returns to LoadingScene.
 */
using System.Collections.Generic;
using ExitGames.Client.Photon;
using UnityEngine;
using MoBaCommon;
using MoBaCommon.Code;

public class PhotonManager : Singleton<PhotonManager>, IPhotonPeerListener
{
    /// <summary>
    /// Built once at field initialization from GameData, in the form host:port.
    /// </summary>
    string serverAddress = GameData.gameServerIP + ":" + GameData.gameServerPort;
    string applicationName = "MOBA";
    ConnectionProtocol protocol = (ConnectionProtocol)GameData.gameServerProtocol;

    public FightView bView;
    public int ping = 0;
    public int pingCount = 0;
    public int allPing = 0;

    public int StatisticsPingCount = 0;
    public int StatisticsAllPing = 0;
    public int HeightestPing = 0;

    public int p200Time = 0;
    public int p420Time = 0;

  

    /// <summary>
    /// Set by Disconnect, so the resulting status skips the reload path and Update stops servicing
    /// the peer.
    /// </summary>
    bool disconnectSelf;


    public GameObject loadingPanel;
    public bool recieveInfo;
    public bool disconnectAndTryReconnect;

    /// <summary>
    /// The receivers below are found lazily with FindObjectOfType and cached. While none exists,
    /// each access searches again.
    /// </summary>
    private AccountReceiver account;
    public AccountReceiver Account
    {
        get
        {
            if (account == null)
            {
                account = GameObject.FindObjectOfType<AccountReceiver>();
            }
            return account;
        }
    }
    private PlayerReceiver player;
    public PlayerReceiver Player
    {
        get
        {
            if (player == null)
            {
                player = GameObject.FindObjectOfType<PlayerReceiver>();
            }
            return player;
        }
    }

    private SelectReceiver select;
    public SelectReceiver Select
    {
        get
        {
            if (select == null)
            {
                select = GameObject.FindObjectOfType<SelectReceiver>();
            }
            return select;
        }
    }

    public FightReceiver fight;
    public FightReceiver Fight
    {
        get
        {
            if (fight == null)
            {
                fight = GameObject.FindObjectOfType<FightReceiver>();
            }
            return fight;
        }
    }



    PhotonPeer peer;

    bool isConnect;

    public void DebugReturn(DebugLevel level, string message)
    {

    }

    public void OnEvent(EventData eventData)
    {
        byte code = eventData.Code;
        // The sub code travels as a parameter keyed by SubCodeOpParameter.SubCode, the same key
        // Request writes.
        byte SubCode = (byte)eventData[(byte)SubCodeOpParameter.SubCode];
        switch (code)
        {
            case (byte)OpCode.FightCode:
                if (Fight != null)
                    Fight.OnReceive(SubCode, eventData);
                break;
            default:
                break;
        }
    }

    public void OnOperationResponse(OperationResponse operationResponse)
    {
        byte code = operationResponse.OperationCode;
        byte SubCode = (byte)operationResponse[(byte)SubCodeOpParameter.SubCode];
        switch (code)
        {
            case (byte)OpCode.FightCode:
                if (Fight != null)
                    Fight.OnReceive(SubCode, operationResponse);
                break;
            default:
                break;
        }
    }

    public void OnStatusChanged(StatusCode statusCode)
    {
        switch (statusCode)
        {
            case StatusCode.Connect:
                isConnect = true;
                Log.Debug("链接成功");
                if (fight == null)
                {
                    fight = GameObject.FindObjectOfType<FightReceiver>();
                }
                // Clears cached resources, the UI name dictionary and the pools before going
                // online, so a reconnect starts from a fresh state.
                Singleton<ResourcesManager>.Instance.ReleaseAll();
                Singleton<UIManager>.Instance.nameUIDict.Clear();
                PoolManager.Instance.InitAllPool();
                GameData.Player.id = UserData.Instance.CharUid;
				GameData.mPlayerID = UserData.Instance.CharUid;
				MoBaCommon.Dto.TPlayerIDModel model = new MoBaCommon.Dto.TPlayerIDModel(UserData.Instance.CharUid);
                // Announces this player's id to the server. The serialized model becomes parameter
                // 0 of the request.
                Request((byte)OpCode.FightCode, (byte)OpFight.OnLine, MoBaCommon.Dto.Tool.SerializeAndDeSerialize.Serilize(model));
                break;
            case StatusCode.Disconnect:
                isConnect = false;
                Log.Debug("断开链接");
                if (disconnectSelf)
                {
                   
                }
               else
                {
                    // Shows the loading panel and turns off multi-touch, then runs the same reset
                    // as on connect before loading LoadingScene.
                    loadingPanel.SetActive(true);
                    Input.multiTouchEnabled = false;
                    Singleton<ResourcesManager>.Instance.ReleaseAll();
                    Singleton<UIManager>.Instance.nameUIDict.Clear();
                    PoolManager.Instance.InitAllPool();
                    AssetManager.LoadScene("LoadingScene");
                }
                
                break;
            default:
                break;
        }
    }

    protected override void Awake()
    {
        base.Awake();
    }

    void Start()
    {

        // Only the isMe instance creates a peer, and it zeroes the ping counters when it does.
        if (isMe)
        {
            peer = new PhotonPeer(this, protocol);
            peer.Connect(serverAddress, applicationName);
            disconnectSelf = false;
            recieveInfo = false;
            ping = 0;
            pingCount = 0;
            allPing = 0;
            StatisticsPingCount = 0;
            StatisticsAllPing = 0;
            HeightestPing = 0;

            p200Time = 0;
            p420Time = 0;
        }
    }

    public void Disconnect()
    {
        disconnectSelf = true;
        peer.Disconnect();
    }

    void Update()
    {
        if (disconnectSelf)
        {
            return;
        }
        // Nothing is serviced and no connect is retried until a FightReceiver is found in the
        // scene.
        if (Fight == null)
        {
            return;
        }
        if (isMe)
        {
        }
        else
        {
            // Instances where isMe is false drop any peer they hold and disable themselves.
            if (peer != null)
                peer.Disconnect();
            this.enabled = false;
            return;
        }
     
        if (!isConnect)
        {

            Log.Debug("尝试连接");
            // Retries every frame while isConnect is false, which turns true only on a Connect
            // status.
            peer.Connect(serverAddress, applicationName);
        }
        else
        {
            
        }
        // Sends queued operations and dispatches received events and status changes to the
        // callbacks above, on the main thread.
        peer.Service();
    }

    void OnApplicationQuit()
    {  
        peer.Disconnect();
        this.enabled = false;
    }

    public void Request(byte code, byte SubCode, params object[] parameters)
    {
        Dictionary<byte, object> dic = new Dictionary<byte, object>();

        // Example: Request(FightCode, OnLine, data) sends {SubCode: OnLine, 0: data}. Parameters
        // take keys 0, 1, 2 and so on by position, and the request is sent reliably.
        dic[(byte)SubCodeOpParameter.SubCode] = SubCode;
        for (int i = 0; i < parameters.Length; i++)
        {
            dic[(byte)i] = parameters[i];
        }

        peer.OpCustom(code, dic, true);
    }
}

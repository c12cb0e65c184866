using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using pbproto;
using LORMEVIO;

public class LoginScene : MonoBehaviour
{
    public Button loginButton;
    public InputField loginAccount;
    
    public InputField createNameField;
    public GameObject createRolePanel;
    public Text assertText;
    public Text textNameLimit;

    public GameObject loginPlane;

    private Coroutine wwwRequest;

    private void Awake()
    {
        Messenger<string, LORMEVIOJsonData>.AddListener("LOGIN_LORMEVIO", LoginCallback);
        UserData.Instance.InitGameData();
    }

    private void OnDestroy()
    {
        Messenger<string, LORMEVIO.LORMEVIOJsonData>.RemoveListener("LOGIN_LORMEVIO", LoginCallback);
    }

    void Start()
    {
        InitData.Init();
        loginAccount.text = PlayerPrefs.GetString("user_account",string.Empty);
        int[] limitData = ParamTable.Instance.GetNameLengthLimit();
        textNameLimit.text = string.Format("{0}~{1}个中英文，数字字符", limitData[0], limitData[1]);
        wwwRequest = StartCoroutine(RequestSystemNotityfication());
        Invoke("RequestSystemNotityficationTimeOut", 5.0f);
    }


    void RequestSystemNotityficationTimeOut()
    {
        if(wwwRequest != null)
        {
            StopCoroutine(wwwRequest);
            wwwRequest = null;
        }
        StartLogin();
    }

    IEnumerator RequestSystemNotityfication()
    {
        WWW data = new WWW(GameConfig.NoticeUrl + "?vs" + GameUntils.GetTime());
        yield return data;
        CancelInvoke("RequestSystemNotityficationTimeOut");
        if (data.error != null)
        {
            DebugI.Log("公告请求错误:" + data.error);
            StartLogin();
        }
        else
        {
            DialogManager.ShowAnnouncementDialog(data.text, ()=> {
                StartLogin();
            });
        }
    }

    void StartLogin()
    {
        loginPlane.SetActive(false);
        Login();
    }

    void Login()
    {
        LORMEVIOService.Instance.DoLogin();
    }

    private void LoginCallback(string code, LORMEVIOJsonData data)
    {
        if ("0".Equals(code))
        {
            DebugI.Log("SDK登陆成功!");
            LORMEVIOUserData.Instance.uuid = data["uuid"].ToString();
            LORMEVIOUserData.Instance.token = data["token"].ToString();
            LORMEVIOUserData.Instance.platform = data["platform"].ToString();
            LORMEVIOUserData.Instance.uid = data["uid"].ToString();
            LORMEVIOUserData.Instance.nickname = data["nickname"].ToString();
            LORMEVIOUserData.Instance.username = data["username"].ToString();
            LORMEVIOUserData.Instance.ext = data["ext"];
            if (LORMEVIOUserData.Instance.ext.Contains("pay_type"))
            {
                LORMEVIOUserData.Instance.payType = LORMEVIOUserData.Instance.ext["pay_type"].ToString();
            }

#if UNITY_EDITOR
            if ("iap".Equals(LORMEVIOUserData.Instance.payType))
            {
                LORMEVIOUserData.Instance.payType = "ipay";
            }
#endif
            DebugI.Log("uuid:" + LORMEVIOUserData.Instance.uuid);
            DebugI.Log("platform:" + LORMEVIOUserData.Instance.platform);
            DebugI.Log("uid:" + LORMEVIOUserData.Instance.uid);
            DebugI.Log("nickname:" + LORMEVIOUserData.Instance.nickname);
            DebugI.Log("username:" + LORMEVIOUserData.Instance.username);
            DebugI.Log("pay_type:" + LORMEVIOUserData.Instance.payType);

            ServerLogin();
        }
        else if ("10002".Equals(code))
        {
            DebugI.Log("登陆取消");
            Login();
        }
        else
        {
            DebugI.Log("登陆失败");
            Login();
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnBtnEventLogin()
    {
        ServerLogin();
    }

    void ServerLogin()
    {
        if (!NetManager.Instance.IsConnected(CONN_TYPE.CONN_LOGIN) || NetManager.Instance.IsConnectedFail(CONN_TYPE.CONN_LOGIN))
        {
            AssetManager.LoadScene("UpdateScene");
            return;
        }
        DebugI.Log("uuid:" + LORMEVIOUserData.Instance.uuid);
        DebugI.Log("platform:" + LORMEVIOUserData.Instance.platform);
        DebugI.Log("uid:" + LORMEVIOUserData.Instance.uid);
        DebugI.Log("nickname:" + LORMEVIOUserData.Instance.nickname);
        DebugI.Log("username:" + LORMEVIOUserData.Instance.username);
        DebugI.Log("pay_type:" + LORMEVIOUserData.Instance.payType);

        AuthLogin al = new AuthLogin();
        LoginData ld = new LoginData();
        al.loginData = ld;
        ld.account = LORMEVIOUserData.Instance.uuid;
        ld.token = LORMEVIOUserData.Instance.token;
        ld.loginType = 3;
        ld.loginInfo = "登录";
        ld.deviceUid = LORMEVIOService.Instance.GetDeiceIdForUnity();
        ld.dranovexChannelId = LORMEVIOService.Instance.GetChannelId();
        ld.dranovexDeviceId = LORMEVIOService.Instance.GetDeviceId();
        SDKUserInfo sDKUserInfo = new SDKUserInfo();
        ld.userInfo = sDKUserInfo;
        sDKUserInfo.Uuid = LORMEVIOUserData.Instance.uuid;
        sDKUserInfo.UserId = LORMEVIOUserData.Instance.uid;
        sDKUserInfo.UserName = LORMEVIOUserData.Instance.username;
        sDKUserInfo.NickName = LORMEVIOUserData.Instance.nickname;
        sDKUserInfo.Platform = LORMEVIOUserData.Instance.platform;
        sDKUserInfo.Ext = LORMEVIOUserData.Instance.ext.ToString();

        NetManager.Instance.SendPacket(CONN_TYPE.CONN_LOGIN, al);
        NetManager.Instance.ShowWaitWithListener(PktType.AUTH_LOGIN_OK,  PktType.AUTH_LOGIN_FAIL, timeOut, AuthLoginCallback);
        NetManager.Instance.ShowWaitWithListener(PktType.AUTH_SERVER_LIST, null, null, AuthServerList);
    }

    void timeOut()
    {
        DebugI.ShowTips("请求超时!");
        LORMEVIOService.Instance.DoSwitchAccount();
    }

    void AuthLoginCallback(bool b, PacketData pd)
    {
        if (b)
        {
            DebugI.Log("登陆成功..");
            AuthLoginOk o = NetManager.DeSerialize<AuthLoginOk>(pd.buffer);
            NetData.Instance.sessionKey = o.sessionKey;
            NetData.Instance.expireTime = o.expireTime;
            NetData.Instance.regionUid = o.regionUid;
            NetData.Instance.account = o.accountName;
            PlayerPrefs.SetString("user_account", NetData.Instance.account);//登录成功后保存下UUID
        }
        else
        {
            DebugI.Log("登陆失败..");
            LORMEVIOService.Instance.DoSwitchAccount();
        }
    }

    void AuthServerList(bool b, PacketData pd)
    {
        DebugI.Log("服务器列表..：" + b + pd.pktType);
        if (b)
        {
            AuthServerList serverList = NetManager.DeSerialize<AuthServerList>(pd.buffer);
            foreach (AuthServerInfo info in serverList.serverList)
            {
                DebugI.Log("regionId:" + info.regionId + "  regionName:" + info.regionName + "  gateHost:" + info.gateHost + " gatePost:" + info.gatePort);
                ConnectWithGate(info.gateHost, info.gatePort);
                break;
            }
        }
    }

    void ConnectWithGate(string ip, int port)
    {
        MessageManager.RegiestListenter<bool>(MESSAGE_TYPE.CONNECTED, ConnectGateCall);
        NetManager.Instance.Connect(CONN_TYPE.CONN_GATE, ip, port);
    }

    void ConnectGateCall(bool b)
    {
        MessageManager.RemoveListener<bool>(MESSAGE_TYPE.CONNECTED, ConnectGateCall);
        if (!b)
        {
            DialogData data;
            data = new DialogData();
            data.tip_text = "连接网关服务器失败!";
            data.right_text = "重试";
            data.right_action = () =>
            {
                AssetManager.LoadScene("UpdateScene");
            };
            AssertDialog.Instance.ShowDialog(data);
        }
        else
        {
            CheckVersionForGate();
        }

    }

    void CheckVersionForGate()
    {
        CheckVersion cv = new CheckVersion();
        cv.authVersion = 80;
        cv.gameVersion = 177;
        cv.clientVersion = "1.0.0.0";
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, cv);
        NetManager.Instance.ShowWaitWithListener(PktType.VERSION_OK, PktType.VERSION_FAIL, timeOut, CheckVersionCallbackForGate);
    }

    void CheckVersionCallbackForGate(bool b, PacketData pd)
    {
        VersionOk vo = NetManager.DeSerialize<VersionOk>(pd.buffer);
        NetManager.Instance.StartHeartBeat();
        ThreadLoom.QueueOnMainThread(() => {
            AuthGateLogin();
        });
        
    }

    void AuthGateLogin()
    {
        pbproto.AuthGateLogin al = new pbproto.AuthGateLogin();
        al.sessionKey = NetData.Instance.sessionKey;
        al.account = NetData.Instance.account;
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, al);
        NetManager.Instance.ShowWaitWithListener(PktType.AUTH_CHAR_INFO_LIST, null, timeOut, AuthGateLoginCall);
    }

    void AuthGateLoginCall(bool b, PacketData pd)
    {
        
        AuthCharInfoList acil = NetManager.DeSerialize<AuthCharInfoList>(pd.buffer);
        if (acil.charInfoList.Count > 0)
        {
            
            NetData.Instance.charInfo = acil.charInfoList;
            WorldEnterRequest();
        }
        else
        {
            ShowCreateRolePanel();
        }
    }

    void ShowCreateRolePanel()
    {
        createRolePanel.SetActive(true);
    }

    public void OnBtnEventForCreateRole()
    {
        CreateRole();
    }

    void CreateRole()
    {
        pbproto.AuthCharCreateRequest cc = new pbproto.AuthCharCreateRequest();
        CharCreateInfo cci = new CharCreateInfo();
        cci.Name = createNameField.text;
        cc.pushPlatform = 0;
        cc.createInfo = cci;
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, cc);
        NetManager.Instance.ShowWaitWithListener(PktType.AUTH_CHAR_INFO_LIST, PktType.SYSTEM_TIP, timeOut, CreateRoleCall);
        assertText.gameObject.SetActive(false);
    }

    void CreateRoleCall(bool b, PacketData pd)
    {
        if (b)
        {
            AuthCharInfoList acil = NetManager.DeSerialize<AuthCharInfoList>(pd.buffer);
            if (acil.charInfoList.Count > 0)
            {
                NetData.Instance.charInfo = acil.charInfoList;
                WorldEnterRequest();
            }
            else
            {
                ShowCreateRolePanel();
            }
        }
        else
        {
            SystemTip st = NetManager.DeSerialize<SystemTip>(pd.buffer);
            int tipId = st.tipId;
            string tipContent = string.Empty;
            SystemTipValue tipValue = SystemTipTable.Instance.Find(tipId);
            if (tipValue != null)
            {
                tipContent = string.Format(tipValue.sContent, st.paramList.ToArray());
            }
            else
            {
                tipContent = "未知错误!错误ID:" + tipId;
            }
            assertText.text = tipContent;
            assertText.gameObject.SetActive(true);
        }
    }

    void WorldEnterRequest()
    {
        ThreadLoom.QueueOnMainThread(()=> {
            AuthWorldEnterRequest awer = new AuthWorldEnterRequest();
            awer.charUid = NetData.Instance.charInfo[0].CharUid;
            awer.mapId = 0;
            NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, awer);
            NetManager.Instance.ShowWaitWithListener(PktType.AUTH_WORLD_ENTER_OK, PktType.AUTH_WORLD_ENTER_FAIL, timeOut, WorldEnterRequestCall);
            NetManager.Instance.ShowWaitWithListener(PktType.SGC_LOAD_OK, null, null, WorldEnterRequestOk);
        });
    }

    void WorldEnterRequestCall(bool b, PacketData pd)
    {
        if (b)
        {
            AuthWorldEnterOk awes = NetManager.DeSerialize<AuthWorldEnterOk>(pd.buffer);

        }
        else
        {
            AuthWorldEnterFail awef = NetManager.DeSerialize<AuthWorldEnterFail>(pd.buffer);
            if(awef.reason == 2)
            {
                DebugI.ShowTips("服务器无效");
            }
            else if (awef.reason == 3)
            {
                DebugI.ShowTips("角色加载失败");
            }
        }
    }

    void WorldEnterRequestOk(bool b, PacketData pd)
    {
        if (b)
        {
            SGC_NTF_LoadOk sno = NetManager.DeSerialize<SGC_NTF_LoadOk>(pd.buffer);

            

            UserData.Instance.loginServerTime = sno.serverTime;
            UserData.Instance.loginTime = Time.time;

            LORMEVIOService.Instance.EnterGame();
            LORMEVIOService.Instance.doServiceInit(LORMEVIOUserData.Instance.uuid, 
                "1",
                UserData.Instance.CharUid.ToString(), GameConfig.GameVersion);
            int isGuide = UserData.GetInt("IsGuide", 0);
            if(isGuide != 1)
            {
                Sound.StopMusic();
                AssetManager.LoadScene("GuideScene");
            }
            else
            {
                AssetManager.LoadScene("MainScene");
            }
        }
    }

    /// <summary>
    /// 退后台
    /// </summary>
    private void OnApplicationPause(bool pauseStatus)
    {
        if (!pauseStatus)
        {
            if (!NetManager.Instance.IsConnected(CONN_TYPE.CONN_LOGIN) || NetManager.Instance.IsConnectedFail(CONN_TYPE.CONN_LOGIN))
            {
                DebugI.Log("连接已经断开或错误,重新登录!");
                NetManager.Instance.LoginReconnect();
            }
        }
    }
}

/*
 * Receives SDK results as JSON strings, one public method per event, and reacts to them inside the
 * game. Each handler parses the text with LORMEVIOJsonMapper, reads "code" and treats "0" as
 * success. Init and customer-service results set static flags on LORMEVIOService. Init and login
 * results are also broadcast through Messenger under INIT_LORMEVIO and LOGIN_LORMEVIO. Awake keeps
 * the object alive across scene loads so the handlers stay reachable.
 */
using UnityEngine;
using LORMEVIO;


public class LORMEVIOBridgeCallback : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {

    }

    void Awake()
    {
        // Without this, loading UpdateScene or any other scene would destroy the receiver, and
        // later results would have no target.
        DontDestroyOnLoad(this);
    }

    /// <summary>
    /// SDK初始化回调
    /// </summary>
    /// <param name="infoJson">Info json.</param>
    public void InitCallback(string infoJson)
    {
        LORMEVIOJsonData jsonObj = LORMEVIOJsonMapper.ToObject(infoJson);
        string codeStr = jsonObj["code"].ToString();
        string codeDesc = jsonObj["desc"].ToString();

        if ("0".Equals(codeStr))
        {
            // The flag is set before the broadcast, so listeners of INIT_LORMEVIO already see the
            // new value.
            LORMEVIOService.LormeVioInitialized = true;
            Messenger<bool>.Broadcast("INIT_LORMEVIO", true); 
        }
        else
        {
            LORMEVIOService.LormeVioInitialized = false;
            Messenger<bool>.Broadcast("INIT_LORMEVIO", false); 
        }
    }

    /// <summary>
    /// SDK登录回调
    /// </summary>
    /// <param name="infoJson">Info json.</param>
    public void LoginCallback(string infoJson)
    {
        //这里登录回调成功之后，玩家拿到账号信息（uid,token），就可以走游戏自己的登录流程
        LORMEVIOJsonData jsonObj = LORMEVIOJsonMapper.ToObject(infoJson);
        string codeStr = jsonObj["code"].ToString();
        string codeDesc = jsonObj["desc"].ToString();
        // The data object is passed on unchanged to LOGIN_LORMEVIO, on success and on failure
        // alike.
        LORMEVIOJsonData jsonData = jsonObj["data"];

        if ("0".Equals(codeStr))
        {
            // If this is the same account as the one already stored, the method returns silently
            // and no second LOGIN_LORMEVIO is sent.
            if (!string.IsNullOrEmpty(LORMEVIOUserData.Instance.uuid) && LORMEVIOUserData.Instance.uuid.Equals(jsonData["uuid"].ToString()))
            {
                return;
            }
            else if (!string.IsNullOrEmpty(LORMEVIOUserData.Instance.uuid))
            {
                // If a different account arrives while one is stored, the stored uuid is cleared,
                // the gate session is logged out and closed, and UpdateScene is loaded instead of
                // broadcasting.
                LORMEVIOUserData.Instance.uuid = null;
                pbproto.CG_GS_AuthGateLogout req = new pbproto.CG_GS_AuthGateLogout();
                req.charUid = UserData.Instance.CharUid;
                req.sessionKey = NetData.Instance.sessionKey;
                // The logout packet is sent before the connection is closed, so it still goes out
                // over the open gate connection.
                NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, req);
                NetManager.Instance.CloseConn(CONN_TYPE.CONN_GATE, false);
                AssetManager.LoadScene("UpdateScene");
                return;
            }



            // This is reached on success only when LORMEVIOUserData holds no uuid.
            Messenger<string, LORMEVIOJsonData>.Broadcast("LOGIN_LORMEVIO", codeStr, jsonData);

        }
        else
        {
            // On failure the raw code is broadcast, so listeners can tell it apart from "0".
            Messenger<string, LORMEVIOJsonData>.Broadcast("LOGIN_LORMEVIO", codeStr, jsonData);
        }



    }

    /// <summary>
    /// 切换帐号回调
    /// </summary>
    /// <param name="infoJson">Info json.</param>
    public void LogoutCallback(string infoJson)
    {
        LORMEVIOJsonData jsonObj = LORMEVIOJsonMapper.ToObject(infoJson);
        string codeStr = jsonObj["code"].ToString();
        string codeDesc = jsonObj["desc"].ToString();

        if ("0".Equals(codeStr))
        {
        }
        else
        {
        }
    }

    /// <summary>
    /// 支付接口回调函数
    /// </summary>
    /// <param name="infoJson">Info json.</param>
    public void PayCallback(string infoJson)
    {
        LORMEVIOJsonData jsonObj = LORMEVIOJsonMapper.ToObject(infoJson);
        string codeStr = jsonObj["code"].ToString();
        string codeDesc = jsonObj["desc"].ToString();
        LORMEVIOJsonData jsonData = jsonObj["data"];
        // order_id is read before the code is checked, so every result, success or not, needs
        // data.order_id.
        string orderID = jsonData["order_id"].ToString();
        if ("0".Equals(codeStr))
        {

        }
        else if ("11003".Equals(codeStr))
        {
        }
        else
        {
        }
    }

    /// <summary>
    /// 暂停页面回调函数
    /// </summary>
    /// <param name="infoJson">Info json.</param>
    public void PausePageCallback(string infoJson)
    {
    }

    /// <summary>
    /// 游戏退出回调
    /// </summary>
    /// <param name="infoJson">Info json.</param>
    public void ExitGameCallback(string infoJson)
    {
        LORMEVIOJsonData jsonObj = LORMEVIOJsonMapper.ToObject(infoJson);
        string codeStr = jsonObj["code"].ToString();
        if ("0".Equals(codeStr))
        {
            // Code "0" ends the app directly, and any other code goes through GameUntils.ExitGame.
            Application.Quit();
        }
        else
        {
            GameUntils.ExitGame();
        }
    }

    /// <summary>
    /// 防沉迷回调
    /// </summary>
    /// <param name="infoJson">Info json.</param>
    public void AntiAddictionCallback(string infoJson)
    {
    }

    /// <summary>
    /// 检测支付结果回调
    /// </summary>
    /// <param name="infoJson">Info json.</param>
    public void CheckChargeCallback(string infoJson)
    {
        LORMEVIOJsonData jsonObj = LORMEVIOJsonMapper.ToObject(infoJson);
        string codeStr = jsonObj["code"].ToString();
        string codeDesc = jsonObj["desc"].ToString();
        if ("0".Equals(codeStr))
        {
        }
        else
        {
        }
    }

    /// <summary>
    /// 客服SDK初始化回调
    /// </summary>
    /// <param name="infoJson">Info json.</param>
    public void InitServiceCallback(string infoJson)
    {
        LORMEVIOJsonData jsonObj = LORMEVIOJsonMapper.ToObject(infoJson);
        string codeStr = jsonObj["code"].ToString();
        string codeDesc = jsonObj["desc"].ToString();
        string codeHint = jsonObj["hint"].ToString();
        DebugI.Log("客服中心初始化回调:");
        DebugI.Log("code:" + codeStr);
        DebugI.Log("desc:" + codeDesc);
        DebugI.Log("hint:" + codeHint);
        if ("0".Equals(codeStr))
        {
            // Stores the result in a static flag on LORMEVIOService; a failure sets it back to
            // false, so a repeated init reflects the latest result.
            LORMEVIOService.FYServiceSdkInitialized = true;
        }
        else
        {
            LORMEVIOService.FYServiceSdkInitialized = false;
        }
    }
}

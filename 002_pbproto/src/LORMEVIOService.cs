using LORMEVIO;

/// <summary>
/// The game's side of the LORMEVIO login/payment SDK. Every call goes to the SDK through
/// LORMEVIOBridge: Init through DoInit, the others through CallFunc with the method's own name as
/// the function name and a JSON object of string values (or no parameter). The SDK answers
/// asynchronously through LORMEVIOBridgeCallback (InitCallback, LoginCallback, LogoutCallback,
/// PayCallback, ExitGameCallback, InitServiceCallback); the Get* calls take the SDK's return value.
/// </summary>
public class LORMEVIOService
{
    /// <summary>
    /// Set by LORMEVIOBridgeCallback.InitCallback.
    /// </summary>
    public static bool LormeVioInitialized = false;

    /// <summary>
    /// Set by LORMEVIOBridgeCallback.InitServiceCallback (customer service SDK).
    /// </summary>
    public static bool FYServiceSdkInitialized = false;

    private static LORMEVIOService instance;

    public static LORMEVIOService Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new LORMEVIOService();
            }
            return instance;
        }
    }

    /// <summary>
    /// 初始化SDK, answered by InitCallback.
    /// </summary>
    public void Init(string gameVersion)
    {
        LORMEVIOJsonData info = new LORMEVIOJsonData();
        info["game_version"] = gameVersion;
        LORMEVIOBridge.GetInstance().DoInit(info);
    }

    /// <summary>
    /// 登录, answered by LoginCallback.
    /// </summary>
    public void DoLogin()
    {
        LORMEVIOBridge.GetInstance().CallFunc("DoLogin", null);
    }

    /// <summary>
    /// 切换帐号, answered by LogoutCallback, then LoginCallback with the account signed in.
    /// </summary>
    public void DoSwitchAccount()
    {
        LORMEVIOBridge.GetInstance().CallFunc("DoSwitchAccount", null);
    }

    /// <summary>
    /// 退出游戏, answered by ExitGameCallback.
    /// </summary>
    public void DoExitGame()
    {
        LORMEVIOBridge.GetInstance().CallFunc("DoExitGame", null);
    }

    /// <summary>
    /// 用户中心
    /// </summary>
    public void DoUserCenter()
    {
        LORMEVIOBridge.GetInstance().CallFunc("DoUserCenter", null);
    }

    /// <summary>
    /// 支付: hands the order the server created to the SDK, answered by PayCallback (data.order_id).
    /// Currencies arrive from the server once it confirms the order.
    /// </summary>
    public void DoPay(string productCode, string productName, pbproto.DPayOrderInfo order, string notifyUrl)
    {
        LORMEVIOJsonData info = new LORMEVIOJsonData();
        info["product_code"] = productCode;
        info["product_name"] = productName;
        info["order_id"] = order.OrderUid.ToString();
        info["server_id"] = order.ServerId.ToString();
        info["uuid"] = order.Uuid;
        info["account_id"] = order.AccountId.ToString();
        info["role_id"] = order.CharUid.ToString();
        info["pay_info"] = order.PayInfo;
        info["pay_amount"] = order.PayAmount.ToString();
        info["sandbox"] = order.Sandbox.ToString();
        info["notify_url"] = notifyUrl;
        LORMEVIOBridge.GetInstance().CallFunc("DoPay", info);
    }

    /// <summary>
    /// Reports the role that entered the game world.
    /// </summary>
    public void EnterGame()
    {
        LORMEVIOJsonData info = new LORMEVIOJsonData();
        info["role_id"] = UserData.Instance.CharUid.ToString();
        info["role_name"] = UserData.Instance.GetNickName();
        info["role_level"] = UserData.Instance.levelInfo.curLv.ToString();
        LORMEVIOBridge.GetInstance().CallFunc("EnterGame", info);
    }

    /// <summary>
    /// Reports the role's new level.
    /// </summary>
    public void UpdateRole(int level)
    {
        LORMEVIOJsonData info = new LORMEVIOJsonData();
        info["role_id"] = UserData.Instance.CharUid.ToString();
        info["role_name"] = UserData.Instance.GetNickName();
        info["role_level"] = level.ToString();
        LORMEVIOBridge.GetInstance().CallFunc("UpdateRole", info);
    }

    /// <summary>
    /// 初始化客服SDK, answered by InitServiceCallback.
    /// </summary>
    public void doServiceInit(string uuid, string serverId, string roleId, string gameVersion)
    {
        LORMEVIOJsonData info = new LORMEVIOJsonData();
        info["uuid"] = uuid;
        info["server_id"] = serverId;
        info["role_id"] = roleId;
        info["game_version"] = gameVersion;
        LORMEVIOBridge.GetInstance().CallFunc("doServiceInit", info);
    }

    /// <summary>
    /// 打开客服中心
    /// </summary>
    public void showService(string uuid, string serverId, string roleId, string roleName, string roleLevel, string vipLevel, string gameVersion)
    {
        LORMEVIOJsonData info = new LORMEVIOJsonData();
        info["uuid"] = uuid;
        info["server_id"] = serverId;
        info["role_id"] = roleId;
        info["role_name"] = roleName;
        info["role_level"] = roleLevel;
        info["vip_level"] = vipLevel;
        info["game_version"] = gameVersion;
        LORMEVIOBridge.GetInstance().CallFunc("showService", info);
    }

    /// <summary>
    /// 渠道ID
    /// </summary>
    public string GetChannelId()
    {
        return LORMEVIOBridge.GetInstance().CallFunc("GetChannelId", null);
    }

    /// <summary>
    /// 设备ID, as the SDK reports it.
    /// </summary>
    public string GetDeviceId()
    {
        return LORMEVIOBridge.GetInstance().CallFunc("GetDeviceId", null);
    }

    /// <summary>
    /// 设备ID for the game's own login data (LoginData.deviceUid).
    /// </summary>
    public string GetDeiceIdForUnity()
    {
        return LORMEVIOBridge.GetInstance().CallFunc("GetDeiceIdForUnity", null);
    }
}

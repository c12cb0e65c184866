using LORMEVIO;

/// <summary>
/// The account the LORMEVIO SDK signed in (LoginScene.LoginCallback copies it from the SDK's login
/// data). Init empties it, so that the next SDK login is taken as a new one
/// (LORMEVIOBridgeCallback.LoginCallback ignores a login of the uuid already held).
/// </summary>
public class LORMEVIOUserData
{
    private static LORMEVIOUserData instance;

    public static LORMEVIOUserData Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new LORMEVIOUserData();
            }
            return instance;
        }
    }

    public string uuid;
    public string token;
    public string platform;
    public string uid;
    public string nickname;
    public string username;
    public LORMEVIOJsonData ext;
    public string payType;

    public void Init()
    {
        uuid = string.Empty;
        token = string.Empty;
        platform = string.Empty;
        uid = string.Empty;
        nickname = string.Empty;
        username = string.Empty;
        ext = null;
        payType = string.Empty;
    }
}

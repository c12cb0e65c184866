/// <summary>
/// 消息中心的事件名：与 NetData 等处广播的字符串相同
/// </summary>
public static class MessengerType
{
    public const string UpdateUserLevel = "UpdateUserLevel";
    public const string MainUserInfo = "MainUserInfo";
}

/// <summary>
/// 连接类型：登录服 / 网关服
/// </summary>
public enum CONN_TYPE
{
    CONN_LOGIN,
    CONN_GATE,
}

/// <summary>
/// 连接建立时服务器告知的加密方式（以一个字节发送）
/// </summary>
public enum CRYPT_MODE : byte
{
    CRYPT_NONE = 0,
    CRYPT_BLOWFISH = 1,
}

/// <summary>
/// 网络层通过消息中心广播的事件
/// </summary>
public enum MESSAGE_TYPE
{
    CONNECTED,
    NET_SOCKET_FAILED,
}

/// <summary>
/// 等待应答时遮罩的样式
/// </summary>
public enum WAITTING_BG_STYLE
{
    NORMAL,
    BATTLE_RECONNECT,
}

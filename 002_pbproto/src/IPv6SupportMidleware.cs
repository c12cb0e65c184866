/*
 * A literal address is kept as given, keeping its own family (for example "::1" gives
 * InterNetworkV6). A host name goes through DNS, and the first IPv4 result wins over the list's
 * first entry.
 */
using System.Net;
using System.Net.Sockets;

/// <summary>
/// 解析服务器地址：给出可供 IPAddress.Parse 使用的地址及其地址族（IPv4 优先）
/// </summary>
public static class IPv6SupportMidleware
{
    public static void getIPType(string serverIp, string serverPorts, out string newServerIp, out AddressFamily mIPType)
    {
        IPAddress address;
        if (!IPAddress.TryParse(serverIp, out address))
        {
            // Dns.GetHostAddresses throws when the name cannot be resolved, and an empty result
            // makes addresses[0] throw.
            IPAddress[] addresses = Dns.GetHostAddresses(serverIp);
            address = addresses[0];
            foreach (IPAddress a in addresses)
            {
                if (a.AddressFamily == AddressFamily.InterNetwork)
                {
                    address = a;
                    break;
                }
            }
        }
        newServerIp = address.ToString();
        mIPType = address.AddressFamily;
    }
}

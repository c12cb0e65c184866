/*
 * Serializable data mirroring the server map for the client: the map size plus named items and
 * grass areas with positions. MapCreator fills it and writes it to JSON.
 */
using MoBaCommon.Map;
using MoBaCommon.Dto.Tool;

/// <summary>
/// 客户端模拟服务器上的Map数据。  序列化后
/// </summary>
[System.Serializable]
public class ClientMap
{
    public double mapWidth;
    public double mapHeight;
    public ClientMapItem[] clientMapItems;
    public ClientGrassItem[] clientGrassItems;
}
public class ClientMapItem
{
    public string pName;
    public PointModel position;

}

public class ClientGrassItem
{
    public string pName;
    public PointModel position;
    public float width;
    public float height;
    /// <summary>
    /// Defaults to -1 when no tag is assigned.
    /// </summary>
    public int tag = -1;
}

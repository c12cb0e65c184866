/*
 * Builds the map data from objects placed in the scene and writes it as two JSON files. Start
 * turns walls, traps and grasses into a server Map, taking sizes and offsets from each object's
 * BoxCollider2D. It then builds a ClientMap that lists every placed object by name and position.
 * Both are serialized with LitJson.
 */
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using MoBaCommon.Map;
using LitJson;
using MoBaCommon;

/// <summary>
/// 请将此脚本挂载在一个空物体上
/// 请将陷阱，墙，草分别放入对应列表中
/// 运行后会在Assets下生成ServerMapJson.txt，在Resources/Table下生成ClientMapJson.txt
/// </summary>
public class MapCreator : MonoBehaviour
{
    public double mapwidth;
    public double mapHeight;

    /// <summary>
    /// Filled entirely in Start from the three lists below.
    /// </summary>
    public Map map = new Map();

    public List<WallObj> wallList = new List<WallObj>();
    public List<GameObject> trapList = new List<GameObject>();
    public List<GameObject> grassList = new List<GameObject>();





    void Start()
    {
        map.mapWidth = mapwidth;
        map.mapHeight = mapHeight;

        // Each WallObj contributes four server walls, so it needs at least four entries in walls,
        // each with a BoxCollider2D.
        map.walls = new MoBaCommon.Map.Wall[wallList.Count * 4];
        map.traps = new MoBaCommon.Map.Trap[trapList.Count];
        map.grasses = new MoBaCommon.Map.Grass[grassList.Count];
        for (int i = 0; i < wallList.Count; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                map.walls[i * 4 + j] = new MoBaCommon.Map.Wall();
                map.walls[i * 4 + j].tag = wallList[i].walls[j].tag;
                // Position is the WallObj's own position plus the side's collider offset, not the
                // side object's transform. Example: WallObj at (10,5) with offset (0,2) gives
                // (10,7).
                map.walls[i * 4 + j].postiion = new MoBaCommon.Dto.Tool.PointModel(wallList[i].transform.position.x + wallList[i].walls[j].GetComponent<BoxCollider2D>().offset.x, wallList[i].transform.position.y + wallList[i].walls[j].GetComponent<BoxCollider2D>().offset.y);
                map.walls[i * 4 + j].width = wallList[i].walls[j].GetComponent<BoxCollider2D>().size.x;
                map.walls[i * 4 + j].height = wallList[i].walls[j].GetComponent<BoxCollider2D>().size.y;
            }
        }
        for (int i = 0; i < map.grasses.Length; i++)
        {
            map.grasses[i] = new MoBaCommon.Map.Grass();
            map.grasses[i].width = grassList[i].GetComponent<BoxCollider2D>().size.x;
            map.grasses[i].height = grassList[i].GetComponent<BoxCollider2D>().size.y;
            // Every grass gets tag 1, and its position is the object's centre without the collider
            // offset.
            map.grasses[i].tag = 1;
            map.grasses[i].postiion = new MoBaCommon.Dto.Tool.PointModel(grassList[i].transform.position.x, grassList[i].transform.position.y);
        }
        for (int i = 0; i < map.traps.Length; i++)
        {
            map.traps[i] = new MoBaCommon.Map.Trap();
            map.traps[i].postiion = new MoBaCommon.Dto.Tool.PointModel(trapList[i].transform.position.x, trapList[i].transform.position.y);
        }
        ClientMap clientMap = new ClientMap();
        clientMap.mapWidth = mapwidth;
        clientMap.mapHeight = mapHeight;
        // One entry per trap, WallObj and grass. Walls count once each here, unlike the four per
        // WallObj on the server side. clientGrassItems is left unset.
        clientMap.clientMapItems = new ClientMapItem[wallList.Count + trapList.Count + grassList.Count];
        for (int i = 0; i < trapList.Count; i++)
        {
            ClientMapItem tem = new ClientMapItem();
            tem.pName = trapList[i].name;
            tem.position = new MoBaCommon.Dto.Tool.PointModel(trapList[i].transform.position.x, trapList[i].transform.position.y);
            clientMap.clientMapItems[i] = tem;
        }
        for (int j = 0; j < wallList.Count; j++)
        {
            ClientMapItem wallItem = new ClientMapItem();
            wallItem.pName = wallList[j].name;
            wallItem.position = new MoBaCommon.Dto.Tool.PointModel(wallList[j].transform.position.x, wallList[j].transform.position.y);
            // Item order is traps, then walls, then grasses. With 2 traps and 3 walls, walls fill
            // indices 2 to 4 and grasses start at 5.
            clientMap.clientMapItems[trapList.Count + j] = wallItem;
        }
        for (int j = 0; j < grassList.Count; j++)
        {
            ClientMapItem grassItem = new ClientMapItem();
            grassItem.pName = grassList[j].name;
            grassItem.position = new MoBaCommon.Dto.Tool.PointModel(grassList[j].transform.position.x, grassList[j].transform.position.y);
            clientMap.clientMapItems[trapList.Count + j + wallList.Count] = grassItem;
        }

        // Application.dataPath points to the Assets folder in the editor, and both files are
        // overwritten on each run.
        File.WriteAllText(Application.dataPath + "/ServerMapJson.txt", JsonMapper.ToJson(map));
        File.WriteAllText(Application.dataPath + "/Resources/Table/ClientMapJson.txt", JsonMapper.ToJson(clientMap));
    }
}

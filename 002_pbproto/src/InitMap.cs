/*
 * Builds a 2D map from a JSON config loaded from Resources/Config/<name>. It sizes the four poison
 * border strips and the poison area to the map and places pooled map and grass objects. Tagged
 * grass is grouped in the GrassController's GrassDict to set consecutive sorting orders, and a
 * tiled floor is added. UpdateMapInMySight then toggles the collected objects by a fixed-size
 * rectangle around the main camera.
 */
using UnityEngine;
using LitJson;

public class InitMap:MonoBehaviour
{
    public Sprite[] floor;
    public Sprite bounds;
    public float mapWidth;
    public float mapHeight;
    public GrassController mGC;
    public SpriteRenderer[] posionField;
    public SpriteRenderer[] willBePosionField;
    public SpriteRenderer[] outBounds;
    public Transform posionArea;
    public Transform currentPosionArea;
    public SpriteRenderer currentPosionAreaLight;
    public Transform willBePosionArea;
    public Transform safeArea;
    public SpriteRenderer safeAreaLight;

    /// <summary>
    /// Assigned in Awake; null before any instance wakes, and the last instance to wake wins.
    /// </summary>
    private static InitMap _instance;
    public static InitMap Instance
    {
        get
        {
            return _instance;
        }
    }
    /// <summary>
    /// Holds map items and non-"grassArea" grass items; "grassArea" objects are never added, so
    /// camera culling leaves them alone.
    /// </summary>
    public System.Collections.Generic.List<GameObject> mapGameObjectList = new System.Collections.Generic.List<GameObject>();
    void Awake ()
    {
        _instance = this;
    }

    /// <summary>
    /// Uses a 35x16 world-unit rectangle centred on the main camera; Rect.Contains checks only x
    /// and y. Example: a camera at (10, 0) keeps objects with x in [-7.5, 27.5] and y in [-8, 8].
    /// </summary>
    public void UpdateMapInMySight()
    {
        float _w = 35;
        float _h = 16;
        Transform _cameraTrans = Camera.main.transform;
        Rect _camRect = new Rect(_cameraTrans.position.x - _w / 2, _cameraTrans.position.y - _h / 2, _w, _h);
        for (int i = 0; i < mapGameObjectList.Count; i++)
        {
            if (!_camRect.Contains(mapGameObjectList[i].transform.position))
            {
                mapGameObjectList[i].SetActive(false);
            }
            else
            {
                mapGameObjectList[i].SetActive(true);
            }
        }
    }

    public void InitGuideMap()
    {
        mapWidth = 30f;
        mapHeight = 30f;
        // The integer Random.Range excludes its upper bound, so idx is 0 or 1.
        int idx = Random.Range(0,2);
        GameObject floorGo = new GameObject("floor");
        SpriteRenderer floorSr = floorGo.AddComponent<SpriteRenderer>();
        floorGo.isStatic = true;
        // (int)mapHeight / 2 is integer division. A height of 30 or 31 both give -15 * 100 =
        // -1500, keeping the floor behind other sprites.
        floorSr.sortingOrder = -((int)mapHeight / 2) * 100;
        floorSr.sprite = floor[idx];
        floorSr.drawMode = SpriteDrawMode.Tiled;
        floorSr.size = new Vector2(mapWidth, mapHeight);
        floorGo.transform.SetParent(transform);
        floorGo.transform.position = new Vector2(0, 0);
    }

    public void InitModeMap(string mapName)
    {
        print("mapName:" + mapName);
        TextAsset ta = Resources.Load<TextAsset>("Config/" + mapName);
        string jsonStr = ta.text;
        ClientMap map = JsonMapper.ToObject<ClientMap>(jsonStr);
        mapWidth = (float)map.mapWidth;
        // Border strips are 0.1 units thick. Indices 0 and 1 sit on the top and bottom edges, and
        // 2 and 3 on the left and right edges, with the map centred on the origin.
        posionField[0].size = new Vector2(mapWidth, 0.1f);
        posionField[1].size = new Vector2(mapWidth, 0.1f);
        mapHeight = (float)map.mapHeight;
        posionField[2].size = new Vector2(0.1f, mapHeight);
        posionField[3].size = new Vector2(0.1f, mapHeight);

        posionField[0].transform.position = new Vector2(0, mapHeight / 2);
        posionField[1].transform.position = new Vector2(0, -mapHeight / 2);
        posionField[2].transform.position = new Vector2(-mapWidth / 2, 0);
        posionField[3].transform.position = new Vector2(mapWidth / 2, 0);

        // The poison area is one unit larger than the map in each dimension.
        posionArea.GetComponent<SpriteRenderer>().size = new Vector2(mapWidth + 1, mapHeight + 1);

        print("clientMapItems.Length:" + map.clientMapItems.Length);
        for (int i = 0; i < map.clientMapItems.Length; i++)
        {
            GameObject go = PoolManager.Instance.GetObject(map.clientMapItems[i].pName);
            go.transform.position = new Vector2((float)map.clientMapItems[i].position.x, (float)map.clientMapItems[i].position.y);
            mapGameObjectList.Add(go);
            go.SetActive(true);
        }
        for (int i = 0; i < map.clientGrassItems.Length; i++)
        {
            GameObject go = PoolManager.Instance.GetObject(map.clientGrassItems[i].pName);
            go.transform.position = new Vector2((float)map.clientGrassItems[i].position.x, (float)map.clientGrassItems[i].position.y);
            // A "grassArea" object is named after its tag, gets its collider size from the config
            // and stores the tag in cTag.
            if (map.clientGrassItems[i].pName == "grassArea")
            {
                go.name = map.clientGrassItems[i].tag.ToString();
                go.GetComponent<BoxCollider2D>().size = new Vector2(map.clientGrassItems[i].width, map.clientGrassItems[i].height);
                go.GetComponent<GrassArea>().cTag = map.clientGrassItems[i].tag;
            }
            else
            {
                // A tag of -1 leaves the grass ungrouped; other tags collect their GrassItems into
                // one list per tag.
                if (map.clientGrassItems[i].tag != -1)
                {
                    if (mGC.GrassDict.ContainsKey(map.clientGrassItems[i].tag))
                    {
                        mGC.GrassDict[map.clientGrassItems[i].tag].Add(go.GetComponent<GrassItem>());
                    }
                    else
                    {
                        System.Collections.Generic.List<GrassItem> list = new System.Collections.Generic.List<GrassItem>();
                        list.Add(go.GetComponent<GrassItem>());
                        mGC.GrassDict.Add(map.clientGrassItems[i].tag, list);
                    }
                }
                mapGameObjectList.Add(go);
               
            }
            go.SetActive(true);
        }
        //生成灌木层级
        foreach (var item in mGC.GrassDict)
        {
            // For each tag group, the last item's order is computed once. Each item i then gets
            // that order + i; for example, a base of 200 with 3 items gives 200, 201 and 202.
            for (int i = 0; i < item.Value.Count; i++)
            {
                if (i == 0)
                {
                    item.Value[item.Value.Count - 1].mSLC.CalculateSortingOrderPre();
                }
                item.Value[i].mSLC.commondSortingOrder = item.Value[item.Value.Count - 1].mSLC.mSG.sortingOrder + i;
                item.Value[i].mSLC.isGrass = true;
            }
        }
        // The floor is built only after all items are placed.
        Init();
    }

    void Start ()
    {
    }
    /// <summary>
    /// 构建地图
    /// </summary>
    public void Init()
    {
        int idx = Random.Range(0, 2);
        GameObject floorGo = new GameObject("floor");
        SpriteRenderer floorSr = floorGo.AddComponent<SpriteRenderer>();
        floorGo.isStatic = true;
        floorSr.sortingOrder = -((int)mapHeight / 2)*100;
        floorSr.sprite = floor[idx];
        floorSr.drawMode = SpriteDrawMode.Tiled;
        floorSr.size = new Vector2(mapWidth, mapHeight);
        floorGo.transform.SetParent(transform);
        floorGo.transform.position = new Vector2(0, 0);

        // Map size in 5-unit blocks, rounded; this is computed and logged.
        int rWidth = Mathf.RoundToInt(mapWidth / 5);
        int rHeight = Mathf.RoundToInt(mapHeight / 5);
        print("rWidth:" + rWidth + ",rHeight:" + rHeight);
    }
}

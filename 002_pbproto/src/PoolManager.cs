using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pools keyed by name ("Tips", "DivideLine", "Gouzi" and the map items' pName). A pool's prefab
/// is Resources/Prefabs/Game/Prefabs/&lt;name&gt;, loaded the first time the name is asked for.
/// As in BatterObjectPool, GetObject takes from the front of the free list or instantiates, and
/// leaves the active state to the caller; HideObjet deactivates and appends.
/// </summary>
public class PoolManager : Singleton<PoolManager>
{
    private const string PrefabPath = "Prefabs/Game/Prefabs/";

    Dictionary<string, GameObject> namePrefabDict = new Dictionary<string, GameObject>();
    Dictionary<string, List<GameObject>> nameFreeDict = new Dictionary<string, List<GameObject>>();
    /// <summary>
    /// Pool name of every object handed out, so HideObjet knows where it goes back; callers rename
    /// objects (grass areas take their tag as name).
    /// </summary>
    Dictionary<GameObject, string> objectNameDict = new Dictionary<GameObject, string>();

    public GameObject GetObject(string name)
    {
        List<GameObject> free;
        if (nameFreeDict.TryGetValue(name, out free))
        {
            while (free.Count > 0)
            {
                GameObject temp = free[0];
                free.RemoveAt(0);
                // Skips objects destroyed with their parent while in the pool.
                if (temp != null)
                {
                    return temp;
                }
            }
        }

        GameObject prefab;
        if (!namePrefabDict.TryGetValue(name, out prefab))
        {
            prefab = Resources.Load<GameObject>(PrefabPath + name);
            namePrefabDict.Add(name, prefab);
        }
        GameObject go = GameObject.Instantiate(prefab);
        objectNameDict.Add(go, name);
        return go;
    }

    /// <summary>
    /// An object this pool did not hand out is only deactivated.
    /// </summary>
    public void HideObjet(GameObject go)
    {
        go.SetActive(false);
        string name;
        if (!objectNameDict.TryGetValue(go, out name))
        {
            return;
        }
        List<GameObject> free;
        if (!nameFreeDict.TryGetValue(name, out free))
        {
            free = new List<GameObject>();
            nameFreeDict.Add(name, free);
        }
        if (!free.Contains(go))
        {
            free.Add(go);
        }
    }

    /// <summary>
    /// Empties every pool when a fight connection starts or ends: free objects are destroyed and
    /// objects still in use are forgotten, as they go with the scene.
    /// </summary>
    public void InitAllPool()
    {
        foreach (List<GameObject> free in nameFreeDict.Values)
        {
            for (int i = 0; i < free.Count; i++)
            {
                if (free[i] != null)
                {
                    Destroy(free[i]);
                }
            }
        }
        nameFreeDict.Clear();
        objectNameDict.Clear();
    }
}

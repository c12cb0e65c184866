/*
 * Keeps reusable GameObjects in six lists, one per prefab, so gameplay code can borrow an instance
 * with a Get method and hand it back with the matching Hide method instead of instantiating and
 * destroying it. Start pre-creates 5 levelup, 100 Item and 5 Sound instances. The other three
 * lists start empty and fill only as objects are handed back. Each Get takes the front of its
 * list, or instantiates a fresh copy when the list is empty, and each Hide deactivates the object
 * and appends it.
 */
using System.Collections.Generic;
using UnityEngine;

public class BatterObjectPool : Singleton<BatterObjectPool>
{
    public GameObject levelup;
    public GameObject gouzi;
    public GameObject lianzi;
    public GameObject reflectPoint;
    public GameObject Item;
    public GameObject Sound;

    public List<GameObject> levelUp = new List<GameObject>();
    List<GameObject> hook = new List<GameObject>();
    List<GameObject> liantiao = new List<GameObject>();
    List<GameObject> reflectpoints = new List<GameObject>();
    List<GameObject> Items = new List<GameObject>();
    List<GameObject> SoundEffs = new List<GameObject>();


    /// <summary>
    /// Pre-made instances are not deactivated here, so each keeps the prefab's active state until
    /// it is first handed out and hidden.
    /// </summary>
    public void Start()
    {
        for (int i = 0; i < 5; i++)
        {
            GameObject temp = GameObject.Instantiate(levelup);
            levelUp.Add(temp);
        }
        for (int i = 0; i < 100; i++)
        {
            GameObject temp = GameObject.Instantiate(Item);
            Items.Add(temp);

        }
        for (int i = 0; i < 5; i++)
        {
            GameObject temp = GameObject.Instantiate(Sound);
            SoundEffs.Add(temp);

        }

    }

    public GameObject GetItem()
    {

        GameObject temp = null;
        if (Items.Count > 0)
        {
            temp = Items[0];
            // RemoveAt(0) shifts the rest of the list down, so objects are reused in the order
            // they were returned.
            Items.RemoveAt(0);
        }
        else
        {
            temp = GameObject.Instantiate(Item);
        }
        return temp;
    }

    public void HideItem(GameObject go)
    {
        // An item the hero's feet took (ClientItemCOntroller) comes back again when the server takes it: added once.
        go.SetActive(false);
        if (!Items.Contains(go))
            Items.Add(go);
    }

    public GameObject GetSoundEff()
    {
        GameObject temp = null;
        if (SoundEffs.Count > 0)
        {
            temp = SoundEffs[0];
            SoundEffs.RemoveAt(0);
            // Only sound objects are activated on the way out. The other Get methods leave
            // activation to the caller, and a pooled object comes back inactive because its Hide
            // call turned it off.
            temp.SetActive(true);

        }
        else
        {
            temp = GameObject.Instantiate(Sound);
            temp.SetActive(true);
        }
        return temp;
    }

    public void HideSoundEff(GameObject go)
    {
        go.SetActive(false);
        // Unlike HideItem, this has no duplicate check. Hiding the same object twice puts it in
        // the list twice, and two later Get calls would both return it.
        SoundEffs.Add(go);
    }

    public GameObject GetLevelUp()
    {
        GameObject temp = null;
        if (levelUp.Count > 0)
        {
            temp = levelUp[0];
            levelUp.RemoveAt(0);

        }
        else
        {
            temp = GameObject.Instantiate(levelup);
        }
        return temp;
    }

    public void HideLevelUp(GameObject go)
    {
        go.SetActive(false);
        levelUp.Add(go);
    }


    public GameObject GetHook()
    {
        GameObject temp = null;
        if (hook.Count > 0)
        {
            temp = hook[0];
            hook.RemoveAt(0);

        }
        else
        {
            temp = GameObject.Instantiate(gouzi);
            // InitPrefabs runs only when a new instance is made; a reused one was set up when it
            // was first created.
            temp.GetComponent<HookControl>().InitPrefabs();

        }
        return temp;
    }

    public void HideHook(GameObject go)
    {
        go.SetActive(false);
        hook.Add(go);
    }


    public GameObject GetLianTiao()
    {
        GameObject temp = null;
        if (liantiao.Count > 0)
        {
            temp = liantiao[0];
            liantiao.RemoveAt(0);

        }
        else
        {
            temp = GameObject.Instantiate(lianzi);
            temp.GetComponent<LianTiaoControl>().InitPrefabs();

        }
        return temp;
    }

    public void HideLianTiao(GameObject go)
    {
        go.SetActive(false);
        liantiao.Add(go);
    }


    public GameObject GetReflectPoint()
    {
        GameObject temp = null;
        if (reflectpoints.Count > 0)
        {
            temp = reflectpoints[0];
            reflectpoints.RemoveAt(0);

        }
        else
        {
            temp = GameObject.Instantiate(reflectPoint);

        }
        return temp;
    }

    public void HideReflectPoint(GameObject go)
    {
        go.SetActive(false);
        reflectpoints.Add(go);
    }
}

/*
 * Builds the head list from item rows of type 101 taken from ItemTable, wrapping each in a
 * HeadValue with an owned flag, instead of loading its own JSON. SetHeadData and AddHead mark
 * heads owned by item id, and clear unmarks them all.
 */
using UnityEngine;
using System.Collections.Generic;

public class HeadTable
{
    private static HeadTable _instance;
    private static bool initialized = false;

    public HeadTable() { }

    public static HeadTable Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    private static void Initialize()
    {
        if (!initialized)
        {
            initialized = true;
            _instance = new HeadTable();
            // Needs ItemTable.Instance to be loadable; the head list keeps the order
            // GetTableForType returns.
            List<ItemValue> list = ItemTable.Instance.GetTableForType(101);
            _instance.Data = new List<HeadValue>();
            foreach (ItemValue v in list)
            {
                HeadValue temp = new HeadValue();
                temp.itemValue = v;
                _instance.Data.Add(temp);
            }
        }
    }

    public List<HeadValue> Data { get; set; }

    public HeadValue Find(int id)
    {
        for (int i = 0; i < Data.Count; i++)
        {
            // Heads are keyed by the wrapped item's id.
            if (Data[i].itemValue.id == id)
            {
                return Data[i];
            }
        }

        return null;
    }
    public void SetHeadData(List<int> headList)
    {
        foreach (int v in headList)
        {
            HeadValue temp = Find(v);
            if (temp != null)
            {
                temp.isHave = true;
            }
        }
    }
    /// <summary>
    /// Returns null for an id not in the list and changes nothing; a head already owned stays
    /// owned.
    /// </summary>
    public HeadValue AddHead(int headId)
    {
        HeadValue value  = Find(headId);
        if (value != null)
        {
            value.isHave = true;
        }
        return value;
    }

    public void clear()
    {
        foreach (HeadValue list in Data)
        {
            
                list.isHave = false;
            
        }
    }
}

public class HeadValue
{
    public bool isHave { get; set; }

    public ItemValue itemValue;
}

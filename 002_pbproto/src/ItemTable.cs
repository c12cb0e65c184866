/*
 * Loads every item row from the Config/ConfItem JSON into Data through LitJson the first time
 * Instance is read, then answers lookups by id or by iType with linear scans. The filtered lists
 * hold the same ItemValue objects as Data, so state set through them is visible through Find as
 * well.
 */
using System.Collections.Generic;
using LitJson;
using pbproto;
public class ItemTable
{
    private static ItemTable _instance;
    private static bool initialized = false;
    public static ItemTable Instance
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
            // The flag is set before Load runs, so Load is attempted only once even if it fails.
            initialized = true;
            _instance = Load();
        }
    }
    public List<ItemValue> Data { get; set; }
    public static ItemTable Load()
    {
        string json = GameUntils.LoadJson("Config/ConfItem");
        ItemTable ret = JsonMapper.ToObject<ItemTable>(json);
        // Clears all custom LitJson importers, including the double-to-float one that other
        // loaders register before they parse.
        JsonMapper.UnregisterImporters();
        return ret;
    }
    public ItemValue Find(int id)
    {
        for (int i = 0; i < Data.Count; i++)
        {
            if (Data[i].id == id)
            {
                return Data[i];
            }
        }

        return null;
    }

    public List<ItemValue> GetTableForType( int type )
    {
        List<ItemValue> list = new List<ItemValue>();
        foreach( ItemValue itemVal in Data )
        {
            if( itemVal.iType == type )
            {
                list.Add( itemVal );
            }
        }
        return list;
    }

    public List<T> GetTableForType<T>(int type) where T : ItemValue
    {
        List<T> list = new List<T>();
        foreach (ItemValue itemVal in Data)
        {
            if (itemVal.iType == type)
            {
                // The cast throws if an entry of that type is not a T.
                list.Add((T)itemVal);
            }
        }
        return list;
    }

    /// <summary>
    /// Returns the sName of the first item whose iType equals the argument, or an empty string when
    /// none matches.
    /// </summary>
    public string GetItemName(int type)
    {
        foreach (ItemValue itemVal in Data)
        {
            if (itemVal.iType == type)
            {
                return itemVal.sName;
            }
        }
        return string.Empty;
    }
}

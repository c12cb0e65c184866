/*
 * Loads loading-tip rows from Config/ConfLoadingTips into the public Data field on first access to
 * Instance; Find returns the first row with a given id, or null. Load here registers and clears no
 * JSON importers.
 */
using System.Collections.Generic;
using LitJson;


public class LoadingTipsTable
{
	static LoadingTipsTable _instance;
    private static bool initialized = false;
    public static LoadingTipsTable Instance
    {
        get
        {
            Initialize();
        	return _instance;
        }
    }
    private static void  Initialize()
    {
        if(!initialized)
         {
            initialized = true;
        	_instance = Load();
        }
    }

    public List<LoadingTipsValue> Data ;
    public static LoadingTipsTable Load()
    {
        string json = GameUntils.LoadJson("Config/ConfLoadingTips");
        LoadingTipsTable ret = JsonMapper.ToObject<LoadingTipsTable>(json);
        return ret;
    }
    public LoadingTipsValue Find(int id)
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
}

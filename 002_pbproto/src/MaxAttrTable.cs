/*
 * Holds per-attribute int arrays read from the Config/AtrMaxValue JSON, loaded once on the first
 * Instance access. Load registers a double-to-float importer before parsing and then clears every
 * registered importer, so none outlives the call.
 */
using LitJson;

using System;

public class MaxAttrTable{
	static MaxAttrTable _instance;
    private static bool initialized = false;
    public static MaxAttrTable Instance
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

	/// <summary>
	/// Each array is filled from the JSON key of the same name.
	/// </summary>
	public int[] roleHp { get; set; }
	public int[] hookDam { get; set; }
	public int[] moveSpeed { get; set; }
	public int[] hookSpeed { get; set; }
	public int[] hookSize { get; set; }
	public int[] hookLen { get; set; }
    public static MaxAttrTable Load()
    {
        
        LitJson.JsonMapper.RegisterImporter<double, float> (System.Convert.ToSingle);
        string json = GameUntils.LoadJson("Config/AtrMaxValue");
        MaxAttrTable ret = JsonMapper.ToObject<MaxAttrTable>(json);
        JsonMapper.UnregisterImporters();
        return ret;
    }
}

/*
 * Loads the level configuration from the Config/ConfLevel JSON on first use of Instance, then
 * answers lookups over its Data list by id and gives the experience gap between neighbouring
 * levels.
 */
using System.Collections.Generic;

public class LevelTable
{
    private static LevelTable _instance;
    private static bool initialized = false;

    public LevelTable()
    {
    }
	
    public static LevelTable Instance
    {
        get { Initialize(); return _instance; }
    }

    private static void Initialize()
    {
        if (!initialized)
        {
            initialized = true;
            _instance = LevelTable.Load();
        }
    }

    public static LevelTable Load()
    {
        var str = GameUntils.LoadJson("Config/ConfLevel");
        var result = LitJson.JsonMapper.ToObject<LevelTable>(str);
        return result;
    }

    public LevelValue Find(int id)
    {
        // Linear scan that returns the first entry with a matching id, or null if none matches.
        for (int i = 0; i < Data.Count; i++)
        {
            if (Data[i].id == id)
            {
                return Data[i];
            }
        }

        return null;
    }

    public List<LevelValue> Data { get; set; }

    public int GetLevelNeedExp(int level)
    {
        // Returns the iRoleExp of entry level minus that of the entry before it, so 300 and 100
        // give 200; any level from Count - 1 upward gives 0.
        if (level < Data.Count - 1)
        {
            return Data[level].iRoleExp - Data[level - 1].iRoleExp;
        }

        return 0;
    }
}

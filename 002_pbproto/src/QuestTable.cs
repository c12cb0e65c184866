/*
 * Loads quest rows from Config/ConfQuest into Data once, on the first Instance access, and finds
 * rows by id with a linear scan that returns the first match or null. GetActiveRewardList filters
 * the quests whose iType is 100 and caches the result.
 */
using System.Collections.Generic;
using LitJson;


public class QuestTable
{
	static QuestTable _instance;
    private static bool initialized = false;
    public static QuestTable Instance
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

    public List<QuestValue> Data { get; set; }
    public static QuestTable Load()
    {
        string json = GameUntils.LoadJson("Config/ConfQuest");
        QuestTable ret = JsonMapper.ToObject<QuestTable>(json);
        return ret;
    }
    public QuestValue Find(int id)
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

    System.Collections.Generic.List<QuestValue> activeRewardList;
    public System.Collections.Generic.List<QuestValue> GetActiveRewardList()
    {
        // Built only on the first call; later calls return the same list object, so changes to
        // Data afterwards are not reflected.
        if( activeRewardList == null )
        {
            activeRewardList = new System.Collections.Generic.List<QuestValue>();
            foreach (QuestValue val in Data)
            {
                if (val.iType == 100)
                {
                    activeRewardList.Add(val);
                }
            }
        }
        return activeRewardList;
    }
}

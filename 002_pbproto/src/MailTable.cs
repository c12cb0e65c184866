/*
 * Loads mail template rows from Config/ConfMailTemplate into Data the first time Instance is read;
 * Find scans Data in order and returns the first row with the given id, or null if none matches.
 */
using System.Collections.Generic;
using LitJson;


public class MailTable
{
	static MailTable _instance;
    private static bool initialized = false;
    public static MailTable Instance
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

    public List<MailValue> Data { get; set; }
    public static MailTable Load()
    {
        string json = GameUntils.LoadJson("Config/ConfMailTemplate");
        MailTable ret = JsonMapper.ToObject<MailTable>(json);
        return ret;
    }
    public MailValue Find(int id)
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

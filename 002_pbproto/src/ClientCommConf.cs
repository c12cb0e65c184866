/*
 * Loads client-wide display settings, namely quality colour strings and chest tip ranges, from the
 * ClientCommConf JSON once, on the first read of Instance. LitJson fills Color and the nested
 * Chesttips, Silverchest and Goldchest objects by matching property names.
 */
using UnityEngine;


public class ClientCommConfTable 
{
    private static ClientCommConfTable _instance;
    private static bool initialized = false;

    public ClientCommConfTable() { }

    public static ClientCommConfTable Instance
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
            // Set before Load, so a failed load is not retried and Instance then returns null.
            initialized = true;
            _instance = Load();
        }
    }

    public static ClientCommConfTable Load()
    {
        string jsonTxt = GameUntils.LoadJson("Config/ClientCommConf");
        ClientCommConfTable table = LitJson.JsonMapper.ToObject<ClientCommConfTable>(jsonTxt);
        return table;
    }

    public string[]  Color { get; set; }

    public Chesttips ChestTips { get; set; }

    /// <summary>
    /// 获取品质颜色，从1开始
    /// </summary>
    /// <param name="quality"></param>
    /// <returns></returns>
    public string GetQualityString(int quality)
    {
        // quality counts from 1: quality 1 gives Color[0]; with 3 colours, quality 4, or 0 and
        // below, gives an empty string.
        if (quality <= 0||quality>Color.Length)
        {
            return string.Empty;
        }
        return Color[quality - 1];
    }


}

/// <summary>
/// Silver and gold chests have the same fields in separate classes, each filled from its own JSON
/// object.
/// </summary>
public class Chesttips
{
    public Silverchest SilverChest { get; set; }

    public Goldchest GoldChest { get; set; }

}

public class Silverchest
{
    public int GoldMin { get; set; }

    public int GoldMax { get; set; }

    public int DiamonMin { get; set; }

    public int DiamonMax { get; set; }

    public string[] TalentCard { get; set; }

    public string HeroIcon { get; set; }
}

public class Goldchest
{
    public int GoldMin { get; set; }

    public int GoldMax { get; set; }

    public int DiamonMin { get; set; }

    public int DiamonMax { get; set; }

    public string[] TalentCard { get; set; }

    public string HeroIcon { get; set; }
}

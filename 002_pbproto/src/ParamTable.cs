/*
 * Loads parameter rows from Config/ConfParam once, on first Instance access, and looks them up by
 * id or sName with linear scans. Helpers turn rows 4005 to 4008 and the names CHAR_NAME_MIN and
 * CHAR_NAME_MAX into derived collections, each built on its first call and cached in an instance
 * field, so later row changes are not reflected.
 */
using System.Collections.Generic;
using LitJson;

using System;

public class ParamTable
{
    static ParamTable _instance;
    private static bool initialized = false;
    public static ParamTable Instance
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
            _instance = Load();
        }
    }

    public List<ParamValue> Data { get; set; }

    public static ParamTable Load()
    {
        // The importer lets JSON numbers fill float fields such as fValue; it is cleared again
        // after parsing.
        LitJson.JsonMapper.RegisterImporter<double, float>(System.Convert.ToSingle);
        string json = GameUntils.LoadJson("Config/ConfParam");
        ParamTable ret = JsonMapper.ToObject<ParamTable>(json);
        JsonMapper.UnregisterImporters();
        return ret;
    }

    public ParamValue Find(int id)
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

    public ParamValue FindWithName( string name )
    {
        for (int i = 0; i < Data.Count; i++)
        {
            // string.Equals here is ordinal and case-sensitive, and a row with a null sName
            // throws.
            if ( Data[i].sName.Equals(name) )
            {
                return Data[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Built on first use from row 4006's sValue as keys and row 4007's sValue as values, paired by
    /// index: "3,5" with "100,200" maps 3 to 100 and 5 to 200.
    /// </summary>
    Dictionary<int, int> ticketToCoinList;
    public bool isTicketToCoin( int coinType, out int number )
    {
        number = 0;
        if( ticketToCoinList == null )
        {
            ticketToCoinList = new  Dictionary<int, int>();
            var param = Find(4006);
            var paramNum = Find(4007);

            int[] item_list = param.sValue.Split(',').ToInt();
            int[] num_list = paramNum.sValue.Split(',').ToInt();

            for( int i = 0; i < item_list.Length; i++ )
            {
                // Add throws on a repeated key, and a shorter value list throws on indexing.
                ticketToCoinList.Add(item_list[i], num_list[i]);
            }
        }

        // number stays 0 when coinType is not a key.
        foreach( var item in ticketToCoinList)
        {
            if( item.Key == coinType )
            {
                number = item.Value;
                return true;
            }
        }

        return false;
    }

    System.Collections.Generic.List<int> talentAddPagePrice;
    int talentAddPageCoinType;
    /// <summary>
    /// Row 4005 supplies the coin type in iValue and the per-page prices in sValue.
    /// </summary>
    public void InitTalentAddPageData()
    {
        if( talentAddPagePrice == null )
        {
            var param = Find(4005);
            talentAddPageCoinType = param.iValue;
            int[] item_list = param.sValue.Split(',').ToInt();
            talentAddPagePrice = new System.Collections.Generic.List<int>(item_list);
        }
    }

    public int GeTalentAddPageCoinType()
    {
        InitTalentAddPageData();
        return talentAddPageCoinType;
    }

    /// <summary>
    /// num is a zero-based index into the prices: with "50,100", num 1 returns 100, and an index
    /// past the end throws.
    /// </summary>
    public int GeTalentAddPageCoinNumber(int num)
    {
        InitTalentAddPageData();
        return talentAddPagePrice[num];
    }

    int[] nameLengthList;
    /// <summary>
    /// Returns {min, max} from the CHAR_NAME_MIN and CHAR_NAME_MAX rows; the cached array itself is
    /// handed out, so a caller's edits change later results.
    /// </summary>
    public int[] GetNameLengthLimit()
    {
        if( nameLengthList == null )
        {
            nameLengthList = new int[2];
            var minNum = FindWithName("CHAR_NAME_MIN");
            var maxNum = FindWithName("CHAR_NAME_MAX");
            nameLengthList[0] = minNum.iValue;
            nameLengthList[1] = maxNum.iValue;
        }
        return nameLengthList;
    }
    System.Collections.Generic.List<int> talentUnlockLv;
    public System.Collections.Generic.List<int> GetTalentUnlockLv()
    {
        if( talentUnlockLv == null )
        {
            var param = Find(4008);
            int[] item_list = param.sValue.Split(',').ToInt();
            talentUnlockLv = new System.Collections.Generic.List<int>(item_list);
        }
        return talentUnlockLv;

    }
}

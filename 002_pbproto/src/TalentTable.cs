/*
 * Builds the talent list from the item table instead of its own file: Data holds the item rows
 * whose iType is 100, the same objects ItemTable holds, so lv and num written here show through
 * ItemTable too. Each talent receives its level rows from TelentLvTable, sorted by id. Server
 * messages update lv and num, and clear resets them to 0.
 */
using pbproto;
public class TalentTable
{
    static TalentTable _instance;
    private static bool initialized = false;
    public static TalentTable Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    private static void Initialize()
    {
        if( !initialized )
        {
            initialized = true;
            _instance = new TalentTable();
            _instance.Data = ItemTable.Instance.GetTableForType(100);
            TelentLvTable ttl = TelentLvTable.Load();
            _instance.initLevelData(ttl);
        }
    }
    public System.Collections.Generic.List<ItemValue> Data { get; set; }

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

    /// <summary>
    /// Talents with no matching id in Data are skipped.
    /// </summary>
    public void UpdateTalentInfo( SGC_NTF_LoadTalentInfo info )
    {
        foreach( TalentInfo talent in info.talents )
        {
            ItemValue item = Find(talent.talentId);
            if( item != null )
            {
                item.lv = talent.lv;
                item.num = talent.num;
            }
        }
    }
    /// <summary>
    /// Returns the updated item, or null when the id is not in Data.
    /// </summary>
    public ItemValue UpdateTalent(pbproto.TalentInfo info)
    {
        ItemValue item = Find(info.talentId);
        if( item != null )
        {
            item.lv = info.lv;
            item.num = info.num;
        }
        return item;
    }

    public void initLevelData( TelentLvTable ttl )
    {
        foreach( ItemValue item in Data )
        {
            var levelDataList = ttl.FindForTalentID(item.id);
            // Sorted by ascending id; ItemValue.isMaxLv reads entry lv - 1 of the resulting array.
            levelDataList.Sort((a,b)=>{
                int ret = 0;
                if( a.id > b.id )
                {
                    ret = 1;
                }
                else if( a.id <b.id )
                {
                    ret = -1;
                }
                return ret;
            });

            item.telentLvData = new TelentLvValue[levelDataList.Count];
            for( int i = 0; i < item.telentLvData.Length; i++ )
            {
                item.telentLvData[i] = levelDataList[i];
            }
        }
    }

    /// <summary>
    /// Resets every talent's lv and num to 0; telentLvData is kept.
    /// </summary>
    public void clear()
    {
        foreach( ItemValue item in Data )
        {
            item.lv = 0;
            item.num = 0;
        }
    }
}

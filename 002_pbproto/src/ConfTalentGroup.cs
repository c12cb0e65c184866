/*
 * Keeps the player's talent pages in memory, filled from server messages rather than from a config
 * file, with each page keyed by pageNum. UpdateTableInfo adds pages from a full load, and
 * UpdateTalentGroup inserts or overwrites a single page. clear empties the list but keeps the same
 * instance.
 */
using System.Collections.Generic;
using pbproto;

public class TalentGroupTable
{
    private static TalentGroupTable _instance;

    public static TalentGroupTable Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    private static bool initialized;

    private static void Initialize()
    {
        if (!initialized)
        {
            initialized = true;
            _instance = new TalentGroupTable();
        }
    }

    public List<TalentGroup> Data;

    public TalentGroupTable()
    {
        Data = new List<TalentGroup>();
    }

    public TalentGroup Find(int pageNum)
    {
        for (var i = 0; i < Data.Count; i++)
        {
            if (Data[i].pageNum == pageNum)
            {
                return Data[i];
            }
        }
        return null;
    }

    public void UpdateTableInfo(SGC_NTF_LoadTalentInfo info)
    {
        // Adds only pages that are not yet present. An existing page keeps its old name and talent
        // ids even when the message differs.
        foreach (var item in info.pageInfos)
        {
            var value = Find(item.pageNum);
            if (value == null)
            {
                value = new TalentGroup();
                value.pageNum = item.pageNum;
                value.pageName = item.pageName;
                // The message's list is stored by reference, not copied, in both update methods.
                value.talentIds = item.talentIds;
                Data.Add(value);
            }
        }
    }

    public TalentGroup UpdateTalentGroup(TalentPage info)
    {
        var value = Find(info.pageNum);
        if (value == null)
        {
            value = new TalentGroup();
            value.pageNum = info.pageNum;
            value.pageName = info.pageName;
            value.talentIds = info.talentIds;
            Data.Add(value);
        }
        else
        {
            value.pageNum = info.pageNum;
            value.pageName = info.pageName;
            value.talentIds = info.talentIds;
        }
        return value;
    }

    public void clear()
    {
        Data.Clear();
    }
}

public class TalentGroup
{
    public int pageNum { get; set; }
    public string pageName { get; set; }
    public List<int> talentIds { get; set; }
}

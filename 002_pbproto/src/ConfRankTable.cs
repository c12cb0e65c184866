/*
 * Loads ConfRank rows from JSON one line per ParseData call and keeps them in a list. Find, Count,
 * Clear and Table then all operate on that same list, in insertion order.
 */
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf;
using pbproto;

[Serializable]
[ProtoContract]
public class ConfRankTable : ITemplateTable
{
    [ProtoMember(1)]
    public const string NAME = "ConfRankTable";

    [ProtoMember(2)]
    public List<pbproto.ConfRank> mTable;

    public ConfRankTable()
    {
        mTable = new List<pbproto.ConfRank>();
    }

    public List<pbproto.ConfRank> Table { get { return mTable; } }

    public string GetName()
    {
        return NAME;
    }

    public void Clear()
    {
        mTable.Clear();
    }

    public int Count()
    {
        return mTable.Count;
    }

    public pbproto.ConfRank Find(int id)
    {
        // Linear lookup: the first row whose id equals the argument is returned, and null if the
        // loop finishes without a match.
        for (int i = 0; i < mTable.Count; ++i)
        {
            if (mTable[i].id == id)
            {
                return mTable[i];
            }
        }
        return null;
    }

    public void ParseData(string line)
    {
        //转成类
        try
        {
            // Invalid JSON is logged and ignored, so later lines still load.
            pbproto.ConfRank table = JsonMapper.ToObject<pbproto.ConfRank>(line);
            mTable.Add(table);
        }
        catch (System.Exception e)
        {
            Debug.LogError(e.ToString());
        }
    }
}

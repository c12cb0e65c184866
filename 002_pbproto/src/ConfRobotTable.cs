/*
 * Keeps ConfRobot rows in a list filled one JSON line at a time by ParseData. Find returns a row
 * by id; Clear and Count reset and measure the list that Table also exposes.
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
public class ConfRobotTable : ITemplateTable
{
    [ProtoMember(1)]
    public const string NAME = "ConfRobotTable";

    [ProtoMember(2)]
    public List<pbproto.ConfRobot> mTable;

    public ConfRobotTable()
    {
        mTable = new List<pbproto.ConfRobot>();
    }

    public List<pbproto.ConfRobot> Table { get { return mTable; } }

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

    public pbproto.ConfRobot Find(int id)
    {
        // Linear search: the first row parsed with a given id is returned; an id never loaded
        // returns null.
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
            // A line that LitJson cannot map only produces a logged error and adds no row. Ids are
            // not checked for repeats.
            pbproto.ConfRobot table = JsonMapper.ToObject<pbproto.ConfRobot>(line);
            mTable.Add(table);
        }
        catch (System.Exception e)
        {
            Debug.LogError(e.ToString());
        }
    }
}

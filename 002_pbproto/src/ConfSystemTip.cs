/*
 * Loads the system tip config from "Config/ConfSystemTip" into one table, created when Instance is
 * first read, and finds tips by id.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

public class SystemTipTable
{
    private static SystemTipTable _instance;

    public static SystemTipTable Instance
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
        // The flag is set before Load, so a failed load is not retried and Instance stays null.
        if (!initialized)
        {
            initialized = true;
            _instance = Load();
        }
    }

    public static SystemTipTable Load()
    {
        string jsonString = GameUntils.LoadJson("Config/ConfSystemTip");
        var tbl = JsonMapper.ToObject<SystemTipTable>(jsonString);
        
        return tbl;
    }

    public List<SystemTipValue> Data { get; set; }

    /// <summary>
    /// Returns the first row with a matching id, or null when there is none. The scan is linear in
    /// the number of rows.
    /// </summary>
    public SystemTipValue Find(int id)
    {
        for (var i = 0; i < Data.Count; i++)
        {
            if (Data[i].id == id)
            {
                return Data[i];
            }
        }
        return null;
    }
}

/// <summary>
/// 系统提示表
/// </summary>
public class SystemTipValue
{
    /// <summary>
    /// 编号
    /// </summary>
    public int id { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string sName { get; set; }

    /// <summary>
    /// 类型
    /// </summary>
    public int iType { get; set; }

    /// <summary>
    /// 内容
    /// </summary>
    public string sContent { get; set; }
}

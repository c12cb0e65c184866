using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// Not a singleton: every Load call parses the file again, and callers keep the table.
/// </summary>
public class TelentLvTable
{
    public List<TelentLvValue> Data { get; set; }

    public static TelentLvTable Load()


    {
        string jsonString = GameUntils.LoadJson("Config/ConfTalentLv");
        var tbl = JsonMapper.ToObject<TelentLvTable>(jsonString);
        return tbl;
    }

    public TelentLvValue Find(int id)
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

    /// <summary>
    /// 根据技能id返回所有等级的技能列表
    /// </summary>
    /// <param name="talentId"></param>
    /// <returns></returns>
    public List<TelentLvValue> FindForTalentID(int talentId)
    {
        var list = new List<TelentLvValue>();
        for (var i = 0; i < Data.Count; i++)
        {
            if (Data[i].iTalentId == talentId)
            {
                list.Add(Data[i]);
            }
        }
        return list;
    }
}
  
/// <summary>
/// 技能表数据结构定义
/// </summary>
public class TelentLvValue
{
    /// <summary>
    /// 技能编号
    /// </summary>
    public int id { get; set; }
    /// <summary>
    /// 编辑器关联技能ID
    /// </summary>
    public int iTalentId { get; set; }
    /// <summary>
    /// 显示状态
    /// </summary>
    public int iLv { get; set; }
    /// <summary>
    /// 下一技能id
    /// </summary>
    public int iNextLv { get; set; }
    /// <summary>
    /// 技能名称
    /// </summary>
    public string sName { get; set; }
    /// <summary>
    /// 技能描述
    /// </summary>
    public string sDesc { get; set; }
    /// <summary>
    /// 消耗金币类型
    /// </summary>
    public int iCostMoney { get; set; }
    /// <summary>
    /// 消耗金币数量
    /// </summary>
    public int iCostMoneyNum { get; set; }
    /// <summary>
    /// 消耗道具类型
    /// </summary>
    public int iCost { get; set; }
    /// <summary>
    /// 消耗道具个数
    /// </summary>
    public int iCostNum { get; set; }
    /// <summary>
    /// 属性逻辑描述，不影响服务器
    /// </summary>
    public string sAttr { get; set; }
    /// <summary>
    /// 属性逻辑数值描述
    /// </summary>
    public string sAttrValue { get; set; }
    /// <summary>
    /// 0-绝对值 1-百分比
    /// </summary>
    public int iIsPct { get; set; }
}

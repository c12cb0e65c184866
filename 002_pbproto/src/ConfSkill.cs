using System.Collections.Generic;
using LitJson;
using UnityEngine;

public class SkillTable
{
	private static SkillTable _instance;

	public static SkillTable Instance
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
			_instance = Load();
		}
	}

	public List<SkillValue> Data { get; set; }


	/// <summary>
	/// Rows keep their JSON order; no post-processing.
	/// </summary>
	public static SkillTable Load()
	{
		string jsonString = GameUntils.LoadJson("Config/ConfSkill");
		var tbl = JsonMapper.ToObject<SkillTable>(jsonString);

		return tbl;
	}

	/// <summary>
	/// List.Find returns null when there is no match.
	/// </summary>
	public SkillValue Find(int id)
	{
		return Data.Find(item => item.id == id);
	}	
}

/// <summary>
/// 技能表
/// </summary>
public class SkillValue
{
    /// <summary>
    /// 技能编号,与clienttalentlv.id一致
    /// </summary>
    public int id { get; set; }
    /// <summary>
    /// 技能名称
    /// </summary>
    public string sName { get; set; }
    /// <summary>
    /// 技能描述
    /// </summary>
    public string sDesc { get; set; }
    /// <summary>
    /// 类型 0切换英雄 1变身
    /// </summary>
    public int iType { get; set; }
    /// <summary>
    /// 技能生效持续时间
    /// </summary>
    public int iCd { get; set; }
    /// <summary>
    /// 技能逻辑描述 
    /// </summary>
    public string sEffects { get; set; }
    /// <summary>
    /// 技能参数
    /// </summary>
    public int iValue { get; set; }
    /// <summary>
    /// 技能参数1
    /// </summary>
    public int iValue1 { get; set; }
    /// <summary>
    /// 技能参数2
    /// </summary>
    public int iValue2 { get; set; }

}

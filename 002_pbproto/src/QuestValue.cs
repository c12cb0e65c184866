/*
 * Quest row with its type, text, parameter, level requirement, reward id and activity value
 * fields.
 */
using LitJson;


public class QuestValue {

	public int id { get; set; }
	public int iType { get; set; }
	public string sName { get; set; }
	public string sDesc { get; set; }
	public int iParam { get; set; }
	public string open { get; set; }
	public int iNeedLv { get; set; }
	public int iReward { get; set; }
	public int iActValue { get; set; }
	public int iOpen { get; set; }
}

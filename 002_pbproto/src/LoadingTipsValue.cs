/*
 * Data row holding a tip's id, iType and sTips text.
 */
using LitJson;


public class LoadingTipsValue {

	public int id { get; set; }
	public int iType { get; set; }
	public string sTips { get; set; }
}

/*
 * Mail template row with an id, sTitle and sContent.
 */
using LitJson;


public class MailValue {

	public int id { get; set; }
	public string sTitle { get; set; }
	public string sContent { get; set; }
}

/// <summary>
/// Recharge shop row with names, counts, product id and product code.
/// </summary>
public class RechargeShopValue
{
	public int id { get; set; }
	public string sName { get; set; }
	public int iRechargeCount { get; set; }
	public int iVoucherCount { get; set; }
	public int iAdditionCount { get; set; }
	public int iProductID { get; set; }
	public string sProductCode { get; set; }
}

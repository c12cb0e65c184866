/*
 * One item row from the item table together with the player's level lv and count num; TalentTable
 * fills telentLvData with that item's level rows sorted by id.
 */
using pbproto;

public class ItemValue
{
    public TelentLvValue[] telentLvData;

    public int id { get; set; }
    public string sName { get; set; }
    public int iType { get; set; }
    public int iQuality { get; set; }
    public int iLevelMin { get; set; }
    public int iLevelMax { get; set; }
    public int iConsume { get; set; }
    public int iStack { get; set; }
    public int iValue1 { get; set; }
    public int fValue1 { get; set; }
    public int iBuyMoneyType { get; set; }
    public int iBuyPrice { get; set; }
    public int iSellMoneyType { get; set; }
    public int iSellPrice { get; set; }
    public int iIconId { get; set; }
    public int iIconId2 { get; set; }
    public int iEfxId { get; set; }
    public string sDesc { get; set; }

    public int lv { get; set; }
    public int num { get; set; }

    /// <summary>
    /// Any positive lv counts as owned.
    /// </summary>
    public bool isHave()
    {
        return lv > 0 ? true : false;
    }

    public bool isMaxLv()
    {
        // Level n reads telentLvData[n - 1]: at lv 3 it checks entry 2, and a zero iNextLv there
        // marks the top level.
        if (lv == 0)
            return false;

        var item = telentLvData[lv - 1];
        if (item.iNextLv == 0)
            return true;

        return false;
    }
}

/// <summary>
/// Item kinds, the iType column of ConfItem (ItemValue.iType).
/// </summary>
public enum ITEM_TYPE
{
    ITEM_TALENT = 100,  //天赋卡
}

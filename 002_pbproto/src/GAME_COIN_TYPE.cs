/// <summary>
/// Currencies. Each value is the currency's item id in ConfItem (ItemTable) and its key in
/// UserData.gameCoinList, which the server fills by pbproto.MONEY_TYPE (MONEY_COIN 1, MONEY_GOLD 2,
/// MONEY_COUPON 3); it also equals the item's iType (1 金币, 2 钻石, 3 点券).
/// </summary>
public enum GAME_COIN_TYPE
{
    GOLD = 1,       //金币
    DIAMOND = 2,    //钻石
    TICKER = 3,     //点券
}

/*
 * Holds the shop goods config from "Config/ConfShopGoods" and merges the server's shop state into
 * it. SetGoods and UpdateGoods look up each server entry by goods id. They write the server's
 * infoId and purchase count onto the shared config row itself, so Goods, Data and every holder of
 * that row see the same values. SetGoods also links each row to its ItemTable entry and rebuilds
 * Goods from the rows the server sent. Unknown goods or items are reported through AssertDialog
 * and skipped.
 */
using System.Collections.Generic;
using LitJson;
using pbproto;

public class ShopGoodsTable
{
    private static ShopGoodsTable _instance;

    public static ShopGoodsTable Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    public List<ShopGoodsValue> Data { get; set; }

    private static bool initialized;

    private List<ShopGoodsValue> goods;

    private static void Initialize()
    {
        if (!initialized)
        {
            initialized = true;
            _instance = Load();
        }
    }

    public static ShopGoodsTable Load()

    {
        string jsonString = GameUntils.LoadJson("Config/ConfShopGoods");
        var tbl = JsonMapper.ToObject<ShopGoodsTable>(jsonString);
        // Clears any custom importers registered with LitJson once this table is read. This
        // affects every later JsonMapper call, not only this table.
        JsonMapper.UnregisterImporters();
        return tbl;
    }

    public ShopGoodsValue Find(int id)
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
    /// Never returns null: an empty list is created on first read when SetGoods has not run.
    /// </summary>
    public List<ShopGoodsValue> Goods
    {
        get
        {
            if (goods == null)
            {
                goods = new List<ShopGoodsValue>();
            }
            return goods;
        }
        set { goods = value; }
    }

    public void SetGoods(List<DShopGoods> shopGoods)
    {
        if (goods == null)
        {
            goods = new List<ShopGoodsValue>();
        }
        else
        {
            goods.Clear();
        }

        // Entries keep the server's order. A goods id sent twice adds the same row object twice.
        foreach (var item in shopGoods)
        {
            var shopGood = Find(item.goodsId);
            if (shopGood != null)
            {
                shopGood.infoId = item.infoId;
                shopGood.iBuyNum = item.num;
                var iteminfo = ItemTable.Instance.Find(shopGood.iItemId);
                if (iteminfo != null)
                {
                    shopGood.itemValue = iteminfo;
                }
                else
                {
                    // infoId and iBuyNum have already been written to the row at this point, even
                    // though the row is left out of Goods.
                    AssertDialog.Instance.Show("道具不存在:id = " + shopGood.iItemId);
                    continue;
                }
                Goods.Add(shopGood);
            }
            else
            {
                AssertDialog.Instance.Show("商品不存在:id = " + item.goodsId);
                continue;
            }
        }

    }

    /// <summary>
    /// Changes only the config row and leaves Goods as it is. Goods holds the same row objects, so
    /// it still shows the new values. Returns null after showing the dialog when the id is unknown.
    /// </summary>
    public ShopGoodsValue UpdateGoods(DShopGoods goods)
    {
        var shopGoodsValue = Find(goods.goodsId);
        if (shopGoodsValue != null)
        {
            shopGoodsValue.infoId = goods.infoId;
            shopGoodsValue.iBuyNum = goods.num;
        }
        else
        {
            AssertDialog.Instance.Show("商品不存在:id = " + goods.goodsId);
        }
        return shopGoodsValue;
    }
}

/// <summary>
/// 商店商品表 定义
/// </summary>
public class ShopGoodsValue
{
    /// <summary>
    /// DB主键+商品id
    /// </summary>
    public int id { get; set; }

    /// <summary>
    /// 购买的物品id
    /// </summary>
    public int iItemId { get; set; }

    /// <summary>
    /// 物品数量
    /// </summary>
    public int iNum { get; set; }

    /// <summary>
    /// 消耗类型
    ///  玩家类型（1、RMB，2、道具，3、金币）
    /// </summary>
    public int iCostMoney { get; set; }

    /// <summary>
    /// 花费钱数
    /// </summary>
    public int iCostNum { get; set; }

    /// <summary>
    /// 已经购买或者刷新的个数
    /// </summary>
    public int iBuyNum { get; set; }


    /// <summary>
    /// 0：non 1:discount
    /// </summary>
    public int iDiscount { get; set; }

    /// <summary>
    /// 0：non 1:recommend
    /// </summary>
    public int iRecommend { get; set; }

    /// <summary>
    /// infoId = DB Shop表主键
    /// </summary>
    public int infoId { get; set; }

    public ItemValue itemValue { get; set; }

}

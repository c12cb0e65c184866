/*
 * Holds a fixed in-memory item list keyed by id, built by the static constructor; GetItem returns
 * the ItemModel for 1 or 2 and null for any other id.
 */
using System.Collections.Generic;

namespace MoBaCommon.Config
{
    public class ItemData
    {
        static Dictionary<int, ItemModel> itemDict = new Dictionary<int, ItemModel>();

        static ItemData()
        {
            // Arguments run name, id, attack, defense, hp, price: item 1 gives attack 10, item 2
            // gives defense 5 and hp 800, and both cost 250.
            itemDict.Add(1, new ItemModel("大宝剑", 1, 10, 0, 0, 250));
            itemDict.Add(2, new ItemModel("大盾牌", 2, 0, 5, 800, 250));
        }

        public static ItemModel GetItem(int id)
        {
            ItemModel m = null;
            itemDict.TryGetValue(id, out m);
            return m;
        }
    }
}

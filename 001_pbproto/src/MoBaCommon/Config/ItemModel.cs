/*
 * Plain item record holding an id, a name, attack, defense and hp bonuses, and a price; the
 * parameterless constructor leaves numbers at 0 and Name null.
 */
namespace MoBaCommon.Config
{
    public class ItemModel
    {
        public int Id;
        public int Attack;
        public int Defense;
        public int Hp;
        public string Name;
        public int Price;

        public ItemModel()
        {

        }

        /// <summary>
        /// The name comes first, then the id, unlike the field order, so positional calls must
        /// follow this list.
        /// </summary>
        public ItemModel(string name,int id,int attack , int defense ,int hp , int price)
        {
            Attack = attack;
            Defense = defense;
            Hp = hp;
            Price = price;
            Name = name;
            Id = id;
        }
    }
}

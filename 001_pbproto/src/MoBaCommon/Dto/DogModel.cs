/*
 * Holds one fight unit's stats as settable properties with no checks of their own. The full
 * constructor fills every field except isDead, and the empty constructor leaves every field at its
 * default.
 */
namespace MoBaCommon.Dto
{
    /// <summary>
    /// 战斗单位基类：英雄(HeroModel)和建筑(BuildModel)共用的属性，技能伤害(ISkill)按它计算
    /// </summary>
    public class DogModel
    {
        public ulong Id { get; set; }
        public int TypeId { get; set; }
        public int Team { get; set; }
        public int CurrHp { get; set; }
        public int MaxHp { get; set; }
        public int Attack { get; set; }
        public int Defense { get; set; }
        public double AttackDistance { get; set; }
        public string Name { get; set; }
        public bool isDead { get; set; }

        /// <summary>
        /// Leaves Name null and every number zero, so such a unit shows 0 of 0 HP until its
        /// properties are set.
        /// </summary>
        public DogModel()
        {

        }

        /// <summary>
        /// A new unit starts alive with full HP.
        /// </summary>
        public DogModel(ulong id, int typeId, int team, int maxHp, int attack, int defense, double attackDistance, string name)
        {
            Id = id;
            TypeId = typeId;
            Team = team;
            MaxHp = maxHp;
            CurrHp = maxHp;
            Attack = attack;
            Defense = defense;
            AttackDistance = attackDistance;
            Name = name;
        }
    }
}

/*
 * Records one hit: source id, target id, skill id, damage amount and whether the target died.
 */
namespace MoBaCommon.Dto
{
    public class DamageModel
    {
        public ulong fromId;
        public ulong toId;
        public int skillId;
        public int damage;
        public bool isDead;

        public DamageModel()
        {
        }

        /// <summary>
        /// skillId comes last here although its field is declared third, so check the order when
        /// calling.
        /// </summary>
        public DamageModel(ulong fromId, ulong toId, int damage, bool isDead, int skillId)
        {
            this.fromId = fromId;
            this.toId = toId;
            this.damage = damage;
            this.isDead = isDead;
            this.skillId = skillId;
        }
    }
}

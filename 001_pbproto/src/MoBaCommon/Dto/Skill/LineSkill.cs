/*
 * Uses the same calculation as AttackSkill: each target loses max(0, attack - defense) from
 * CurrHp, clamped at 0. One DamageModel per target records the attacker id, target id, damage,
 * kill flag and skill id.
 */
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;
using System.Collections.Generic;
using System.Linq;

namespace MoBaCommon.Dto.Skill
{
    public class LineSkill : ISkill
    {
        public List<DamageModel> Damage(int skillId, int level, DogModel from, params DogModel[] to)
        {
            List<DamageModel> models = new List<DamageModel>();

            int attack = from.Attack;

            foreach (DogModel i in to)
            {
                int def = i.Defense;

                int damage = System.Math.Max(0, attack - def);

                i.CurrHp -= damage;

                if (i.CurrHp <= 0)
                    i.CurrHp = 0;

                // A target that was already at 0 HP takes 0 further loss but is still reported
                // with the kill flag set.
                models.Add(new DamageModel(from.Id, i.Id, damage, i.CurrHp == 0, skillId));
            }

            return models;
        }
    }
}

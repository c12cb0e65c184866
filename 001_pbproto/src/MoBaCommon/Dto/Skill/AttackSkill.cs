/*
 * Deals a flat attack-minus-defense hit from one DogModel to each target in turn. It lowers each
 * target's CurrHp in place and returns one DamageModel per target, or an empty list when no
 * targets are given.
 */
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;
using System.Collections.Generic;
using System.Linq;

namespace MoBaCommon.Dto.Skill
{
    public class AttackSkill : ISkill
    {
        public List<DamageModel> Damage(int skillId, int level, DogModel from, params DogModel[] to)
        {
            List<DamageModel> models = new List<DamageModel>();

            int attack = from.Attack;

            foreach (DogModel i in to)
            {
                int def = i.Defense;

                // Damage is never negative: attack 10 against defense 3 deals 7, and against
                // defense 12 it deals 0.
                int damage = System.Math.Max(0, attack - def);

                i.CurrHp -= damage;

                // Overkill is clamped, so 5 HP minus 7 becomes 0 and the kill flag below is true.
                if (i.CurrHp <= 0)
                    i.CurrHp = 0;

                models.Add(new DamageModel(from.Id, i.Id, damage, i.CurrHp == 0, skillId));
            }

            return models;
        }
    }
}

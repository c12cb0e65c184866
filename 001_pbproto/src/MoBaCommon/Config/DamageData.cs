/*
 * Maps numeric skill ids to ISkill objects that the static constructor creates once and shares.
 * GetSkill returns the registered object for 1 or 1003, the same instance on every call, and null
 * for any other id.
 */
using MoBaCommon.Dto.Skill;
using System.Collections.Generic;

namespace MoBaCommon.Config
{
    public class DamageData
    {
        static Dictionary<int, ISkill> idSkillDict = new Dictionary<int, ISkill>();

        static DamageData()
        {
            idSkillDict.Add(1, new AttackSkill());
            idSkillDict.Add(1003, new LineSkill());
        }

        public static ISkill GetSkill(int id)
        {
            if (!idSkillDict.ContainsKey(id))
                return null;

            return idSkillDict[id];
        }
    }
}

using System.Collections.Generic;

namespace MoBaCommon.Dto.Skill
{
    /// <summary>
    /// 技能接口
    /// </summary>
    public interface ISkill
    {
        /// <summary>
        /// 分析计算并返回伤害数据
        /// </summary>
        /// <returns>伤害数据</returns>
        List<DamageModel> Damage(int skillId, int level, DogModel from, params DogModel[] to);
    }
}

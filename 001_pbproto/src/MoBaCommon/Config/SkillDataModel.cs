/*
 * Holds one skill's id, name, description and per-level data as public fields. The empty
 * constructor leaves Id at 0 and the other three fields null.
 */
using MoBaCommon.Code;

namespace MoBaCommon.Config
{
    public class SkillDataModel{
        /// <summary>
        /// 技能ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 技能名字
        /// </summary>
        public string Name;

        /// <summary>
        /// 技能描述
        /// </summary>
        public string Description;

        /// <summary>
        /// 模型等级数据
        /// </summary>
        public SkillLevelDataModel[] LvModels;

        public SkillDataModel()
        {
        }

        /// <summary>
        /// Stores the given array itself, not a copy, so later changes to that array show through
        /// LvModels.
        /// </summary>
        public SkillDataModel(int id, string name, string des, SkillLevelDataModel[] lvModels)
        {
            Id = id;
            Name = name;
            Description = des;
            LvModels = lvModels;
        }
    }
}

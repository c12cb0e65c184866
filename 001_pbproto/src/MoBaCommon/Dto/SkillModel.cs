using System;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    /// <summary>
    /// Only Id is serialized; the level, cooldown, name and distance fields stay local.
    /// </summary>
    [Serializable, ProtoContract]
    public class SkillModel
    {
        /// <summary>
        /// The only field sent on the wire.
        /// </summary>
        [ProtoMember(1)]
        public int Id;
        /// <summary>
        /// 等级
        /// </summary>
        public int Level;
        /// <summary>
        /// 学习等级
        /// </summary>
        public int LearnLevel;
        /// <summary>
        /// 冷却时间
        /// </summary>
        public int CoolDown;

        /// <summary>
        /// Display text, kept local and not serialized.
        /// </summary>
        public string Name;
        public string Description;

        /// <summary>
        /// 释放技能的距离需求 如释放穿刺需要骨刺生成，规定出现距离
        /// </summary>
        public double Distance;
    }
}

/*
 * Wraps one skill-enabled flag so that TWalkModel can hold it at tag 6 as an optional reference.
 */
using System;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TSkillEnableStatueModel
    {
        /// <summary>
        /// 技能使用启用状态
        /// </summary>
        [ProtoMember(1)]
        public bool skillEnbale { get; set; }

        public TSkillEnableStatueModel()
        {

        }

        public TSkillEnableStatueModel(bool _skillEnbale)
        {
            skillEnbale = _skillEnbale;
        }
    }
}

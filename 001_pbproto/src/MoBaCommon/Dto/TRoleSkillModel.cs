/*
 * protobuf-net message that pairs a player id (tag 1) with a flag for whether the role's special
 * hook skill is in use (tag 2).
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TRoleSkillModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        [ProtoMember(2)]
        public bool isUsingRoleSpecialHookSkill;

        public TRoleSkillModel()
        {
        }
        public TRoleSkillModel(ulong _id, bool _isUsingRoleSpecialHookSkill)
        {
            Id = _id;
            isUsingRoleSpecialHookSkill = _isUsingRoleSpecialHookSkill;
        }
    }
}

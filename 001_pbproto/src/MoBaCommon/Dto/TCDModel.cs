/*
 * protobuf-net message with a player's current hook, dash and role-skill cooldowns as floats at
 * tags 2 to 4; THeroModel keeps the same three as doubles.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TCDModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        [ProtoMember(2)]
        public float currentHookCD;

        [ProtoMember(3)]
        public float currentDashCD;

        [ProtoMember(4)]
        public float currentRoleSkillCD;

        public TCDModel()
        {
        }
        /// <summary>
        /// Arguments run id, hook, dash, role skill, matching the tag order.
        /// </summary>
        public TCDModel(ulong _id, float _hookCD, float _dashCD, float _roleSkillCD)
        {
            Id = _id;
            currentHookCD = _hookCD;
            currentDashCD = _dashCD;
            currentRoleSkillCD = _roleSkillCD;
        }
    }
}

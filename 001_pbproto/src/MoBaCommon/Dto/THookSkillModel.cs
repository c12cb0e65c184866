/*
 * Carries one use of a hook skill: player id, skill id, an x, y, z point, hook scale, effect index
 * and target id. The eight-argument constructor sets each property in tag order, so callers pass
 * values in the order of tags 1 to 8.
 */
using System;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    /// <summary>
    /// 钩子使用技能
    /// </summary>
    [Serializable, ProtoContract]
    public class THookSkillModel
    {
        /// <summary>
        /// 玩家ID
        /// </summary>
        [ProtoMember(1)]
        public ulong mPlayerID { get; set; }
        /// <summary>
        /// 技能ID
        /// </summary>
        [ProtoMember(2)]
        public int skillID { get; set; }
        /// <summary>
        /// 坐标x
        /// </summary>
        [ProtoMember(3)]
        public float x { get; set; }
        /// <summary>
        /// 坐标y
        /// </summary>
        [ProtoMember(4)]
        public float y { get; set; }
        /// <summary>
        /// 坐标z
        /// </summary>
        [ProtoMember(5)]
        public float z { get; set; }
        /// <summary>
        /// 钩子大小
        /// </summary>
        [ProtoMember(6)]
        public float scale { get; set; }
        /// <summary>
        /// 钩子特效索引
        /// </summary>
        [ProtoMember(7)]
        public int hookIndex { get; set; }
        /// <summary>
        /// 目标ID
        /// </summary>
        [ProtoMember(8)]
        public int targetID { get; set; }
        public THookSkillModel()
        {

        }
        /// <summary>
        /// targetID is an int, unlike the ulong mPlayerID.
        /// </summary>
        public THookSkillModel(ulong _mID, int _skillID, float _x,float _y, float _z, float _scale,int _hookIndex,int _targetID)
        {
            mPlayerID = _mID;
            skillID = _skillID;
            // The point travels as three separate floats rather than as a PointModel.
            x = _x;
            y = _y;
            z = _z;
            scale = _scale;
            hookIndex = _hookIndex;
            targetID = _targetID;
        }
    }
}

/*
 * protobuf-net message that bundles several per-player stats in one message: hook range, max HP,
 * hook size, the second-skill value and sight size. The standalone TAdd messages each send only
 * one of these.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TAddPointModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// 钩锁射程
        /// </summary>
        [ProtoMember(2)]
        public float hookDis;

        /// <summary>
        /// 湿度
        /// </summary>
        [ProtoMember(3)]
        public int MaxHp { get; set; }

        /// <summary>
        /// 钩锁大小
        /// </summary>
        [ProtoMember(4)]
        public float hookScale;

        /// <summary>
        /// 技能2
        /// </summary>
        [ProtoMember(5)]
        public float CD2;

        /// <summary>
        /// Read back as 3.8 when tag 6 is absent, or when 0 was sent, because protobuf-net does not
        /// write 0.
        /// </summary>
        [ProtoMember(6)]
        public float mSightSize = 3.8f;//怪物视野大小

        public TAddPointModel()
        {
        }
        public TAddPointModel(ulong _id, float _hookDis, int _maxHP, float _hookScale, float _CD2, float _mSightSize)
        {
            Id = _id;
            hookDis = _hookDis;
            MaxHp = _maxHP;
            hookScale = _hookScale;
            CD2 = _CD2;
            mSightSize = _mSightSize;
        }
    }
}

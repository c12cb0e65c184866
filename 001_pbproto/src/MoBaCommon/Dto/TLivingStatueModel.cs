/*
 * protobuf-net message with a player's alive or dead state and the stats sent alongside it. These
 * are the kill streak, level, hook range and size, max HP, the second-skill value, sight size,
 * experience, move speed and body size. Its tags are numbered for this message alone, so MaxHp is
 * tag 6 here but tag 3 in TAddPointModel.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TLivingStatueModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1,IsRequired = false)]
        public ulong Id { get; set; }

        /// <summary>
        /// 死亡生还状态
        /// </summary>
        [ProtoMember(2)]
        public bool isDead { get; set; }


        /// <summary>
        /// 不死连续击杀
        /// </summary>
        [ProtoMember(3)]
        public int killWithoutDie;

        /// <summary>
        /// 等级
        /// </summary>
        [ProtoMember(4)]
        public int Level { get; set; }

        /// <summary>
        /// 钩锁射程
        /// </summary>
        [ProtoMember(5)]
        public float hookDis;

        /// <summary>
        /// 湿度
        /// </summary>
        [ProtoMember(6)]
        public int MaxHp { get; set; }

        /// <summary>
        /// 钩锁大小
        /// </summary>
        [ProtoMember(7)]
        public float hookScale;

        /// <summary>
        /// 技能2
        /// </summary>
        [ProtoMember(8)]
        public float CD2;

        /// <summary>
        /// Reads back as 3.8 when tag 9 is absent or 0 was sent.
        /// </summary>
        [ProtoMember(9)]
        public float mSightSize = 3.8f;//怪物视野大小
        
        /// <summary>
        /// 怪物经验
        /// </summary>
        [ProtoMember(10)]
        public int Exp { get; set; }

        /// <summary>
        /// 怪物移动速度
        /// </summary>
        [ProtoMember(11)]
        public float MoveSpeed { get; set; }

        /// <summary>
        /// 怪物体积大小
        /// </summary>
        [ProtoMember(12)]
        public float mBodySize { get; set; }

        /// <summary>
        /// protobuf-net creates instances through this constructor.
        /// </summary>
        public TLivingStatueModel()
        {
        }
        /// <summary>
        /// Sets all 12 members, but takes the level after mSightSize even though Level is tag 4, so
        /// positional calls must follow this list.
        /// </summary>
        public TLivingStatueModel(ulong _id, bool _isDead, int _killWithoutDie, float _hookDis, int _maxHP, float _hookScale, float _CD2, float _mSightSize,int _lv,int _exp, float _MoveSpeed,float _mBodySize)
        {
            Id = _id;
            isDead = _isDead;
            killWithoutDie = _killWithoutDie;
            hookDis = _hookDis;
            MaxHp = _maxHP;
            hookScale = _hookScale;
            CD2 = _CD2;
            mSightSize = _mSightSize;
            Level = _lv;
            Exp = _exp;
            MoveSpeed = _MoveSpeed;
            mBodySize = _mBodySize;
        }
    }
}

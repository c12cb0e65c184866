/*
 * protobuf-net message for a level change. It carries the player id, the new level, three integer
 * gift numbers at tags 3 to 5, and the max and current HP at tags 6 and 7.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TLevelUpModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// 等级
        /// </summary>
        [ProtoMember(2)]
        public int Level { get; set; }

        /// <summary>
        /// 道具编号1
        /// </summary>
        [ProtoMember(3)]
        public int giftNum1 { get; set; }

        /// <summary>
        /// 道具编号2
        /// </summary>
        [ProtoMember(4)]
        public int giftNum2 { get; set; }

        /// <summary>
        /// 道具编号3
        /// </summary>
        [ProtoMember(5)]
        public int giftNum3 { get; set; }

        /// <summary>
        /// 湿度最大值
        /// </summary>
        [ProtoMember(6)]
        public int MaxHp { get; set; }

        /// <summary>
        /// 当前湿度
        /// </summary>
        [ProtoMember(7)]
        public int CurrHp { get; set; }

        /// <summary>
        /// protobuf-net creates instances through this constructor before filling the tags.
        /// </summary>
        public TLevelUpModel()
        {
        }
        /// <summary>
        /// Arguments follow tag order: id, level, the three gift numbers, max HP, then current HP.
        /// </summary>
        public TLevelUpModel(ulong _id, int _lv, int _g1, int _g2, int _g3, int _maxHP, int _curhp)
        {
            Id = _id;
            Level = _lv;
            giftNum1 = _g1;
            giftNum2 = _g2;
            giftNum3 = _g3;
            MaxHp = _maxHP;
            CurrHp = _curhp;
        }
    }
}

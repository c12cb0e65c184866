/*
 * protobuf-net message that carries a player's max HP (tag 2) and current HP (tag 3) together, so
 * a receiver can update both from one message.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TAddMaxHPModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// 湿度
        /// </summary>
        [ProtoMember(2)]
        public int MaxHp { get; set; }

        /// <summary>
        /// 当前湿度
        /// </summary>
        [ProtoMember(3)]
        public int CurrHp { get; set; }

        public TAddMaxHPModel()
        {
        }
        /// <summary>
        /// Arguments are the id, then max HP, then current HP, the same order as the tags.
        /// </summary>
        public TAddMaxHPModel(ulong _id, int _maxHP, int _curHP)
        {
            Id = _id;
            MaxHp = _maxHP;
            CurrHp = _curHP;
        }
    }
}

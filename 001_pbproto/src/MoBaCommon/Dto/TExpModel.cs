/*
 * protobuf-net message that pairs a player id (tag 1) with an integer experience value (tag 2);
 * THeroModel holds the same value at tag 6.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TExpModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// 经验
        /// </summary>
        [ProtoMember(2)]
        public int Exp { get; set; }

        public TExpModel()
        {
        }
        public TExpModel(ulong _id, int _Exp)
        {
            Id = _id;
            Exp = _Exp;
        }
    }
}

/*
 * protobuf-net message that pairs a player id (tag 1) with a float hook range (tag 2). THeroModel
 * carries the same value as a double, and TAddPointModel carries it bundled with other stats.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TAddHookDisModel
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

        public TAddHookDisModel()
        {
        }
        public TAddHookDisModel(ulong _id, float _hookDis)
        {
            Id = _id;
            hookDis = _hookDis;
        }
    }
}

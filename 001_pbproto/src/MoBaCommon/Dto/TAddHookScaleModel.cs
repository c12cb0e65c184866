/*
 * protobuf-net message that pairs a player id (tag 1) with a float hook size (tag 2). THeroModel
 * and TAddPointModel carry the same value among other fields.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TAddHookScaleModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// 钩锁大小
        /// </summary>
        [ProtoMember(2)]
        public float hookScale;

        public TAddHookScaleModel()
        {
        }
        public TAddHookScaleModel(ulong _id, float _hookScale)
        {
            Id = _id;
            hookScale = _hookScale;
        }
    }
}

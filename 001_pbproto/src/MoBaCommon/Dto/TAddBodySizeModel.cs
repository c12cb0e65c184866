/*
 * protobuf-net message that pairs a player id (tag 1) with a body size (tag 2); protobuf-net uses
 * the parameterless constructor to create instances when reading.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TAddBodySizeModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// A reader keeps 1.0 when tag 2 is absent; protobuf-net does not write 0, so a sent 0 also
        /// arrives as 1.0.
        /// </summary>
        [ProtoMember(2)]
        public float mBodySize = 1.0f;//怪物身体大小

        public TAddBodySizeModel()
        {
        }
        public TAddBodySizeModel(ulong _id, float _mBodySize)
        {
            Id = _id;
            mBodySize = _mBodySize;
        }
    }
}

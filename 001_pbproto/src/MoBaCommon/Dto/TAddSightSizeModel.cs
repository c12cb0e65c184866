/*
 * protobuf-net message that pairs a player id (tag 1) with a float sight size (tag 2), which
 * defaults to 3.8.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TAddSightSizeModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// A missing tag 2, or a sent 0 that protobuf-net leaves out, reads back as 3.8.
        /// </summary>
        [ProtoMember(2)]
        public float mSightSize = 3.8f;//怪物视野大小

        public TAddSightSizeModel()
        {
        }
        public TAddSightSizeModel(ulong _id,  float _mSightSize)
        {
            Id = _id;
            mSightSize = _mSightSize;
        }
    }
}

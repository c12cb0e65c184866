/*
 * protobuf-net message that pairs a player id with an integer sight tag; its 0 initializer matches
 * the wire default, so an absent tag reads as 0.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TSightTagModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        [ProtoMember(2)]
        public int mSightTag = 0;

        public TSightTagModel()
        {
        }
        public TSightTagModel(ulong _id, int _mSightTag)
        {
            Id = _id;
            mSightTag = _mSightTag;
        }
    }
}

/*
 * Pairs two player ids, mID at tag 1 and eID at tag 2, in one protobuf message.
 */
using System;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TEnemyPlayerModel
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        [ProtoMember(1)]
        public ulong mID { get; set; }
        [ProtoMember(2)]
        public ulong eID { get; set; }

        public TEnemyPlayerModel()
        {

        }

        /// <summary>
        /// Arguments follow tag order.
        /// </summary>
        public TEnemyPlayerModel(ulong _mID, ulong _eID)
        {
            mID = _mID;
            eID = _eID;
        }
    }
}

/*
 * Wraps a single ulong player id at tag 1 as its own protobuf message.
 */
using System;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TPlayerIDModel
    {
        /// <summary>
        ///英雄唯一标识
        /// </summary>
        [ProtoMember(1)]
        public ulong mID { get; set; }

        public TPlayerIDModel()
        {
        }

        public TPlayerIDModel(ulong _mID)
        {
            mID = _mID;
        }
    }
}

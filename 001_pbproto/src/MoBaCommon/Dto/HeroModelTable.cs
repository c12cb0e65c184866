/*
 * Batches hero snapshots and walk updates into one protobuf message stamped with a logic frame
 * value.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class HeroModelTable
    {
        /// <summary>
        /// 客户端需求版本
        /// </summary>
        [ProtoMember(1)]
        public List<THeroModel> heroModelTable;
        [ProtoMember(2)]
        public List<TWalkModel> walkModelTable;

        /// <summary>
        /// IsRequired makes protobuf-net write logicFrame even when it is 0.
        /// </summary>
        [ProtoMember(3, IsRequired =true)]
        public float logicFrame;
    }
}

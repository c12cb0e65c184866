/*
 * protobuf-net message that pairs a player id (tag 1) with a float move speed (tag 2); THeroModel
 * holds the same value at tag 30.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TAddMoveSpeedModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        [ProtoMember(2)]
        public float moveSpeed { get; set; }

        public TAddMoveSpeedModel()
        {
        }
        public TAddMoveSpeedModel(ulong _id, float _moveSpeed)
        {
            Id = _id;
            moveSpeed = _moveSpeed;
        }
    }
}

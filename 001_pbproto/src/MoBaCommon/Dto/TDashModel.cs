/*
 * protobuf-net message with a player id, a dash flag and the last move direction. The direction is
 * a nested PointModel written as a sub-message; when it is null it is left out, and a reader then
 * sees null.
 */
using MoBaCommon.Dto.Tool;
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TDashModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// 是否突进
        /// </summary>
        [ProtoMember(2)]
        public bool isDash { get; set; }

        /// <summary>
        /// 上一次移动的方向
        /// </summary>
        [ProtoMember(3)]
        public PointModel LastMoveDirection { get; set; }

        public TDashModel()
        {
        }
        /// <summary>
        /// Stores the given PointModel reference, so changes to that object still show up until the
        /// message is serialized.
        /// </summary>
        public TDashModel(ulong _id, bool _isDash, PointModel _LastMoveDirection)
        {
            Id = _id;
            isDash = _isDash;
            LastMoveDirection = _LastMoveDirection;
        }
    }
}

/*
 * Describes one hook for the wire. Its ID, position and reflection points are serialized, while
 * MoveDirection and mPlayerID have no ProtoMember tag and stay local.
 */
using MoBaCommon.Dto.Tool;
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class HookDto
    {
        [ProtoMember(1)]
        public int ID;

        [ProtoMember(2)]
        public PointModel Position = new PointModel(0, 0);

        public PointModel MoveDirection = new PointModel(0, 0);

        public ulong mPlayerID;

        [ProtoMember(3)]
        public List<PointModel> reflectPoint = new List<PointModel>();

        public HookDto()
        {

        }

        /// <summary>
        /// reflectPoint keeps its empty initializer and MoveDirection stays at (0,0).
        /// </summary>
        public HookDto(int id, ulong mPlayerID, PointModel position)
        {
            this.ID = id;
            this.mPlayerID = mPlayerID;
            this.Position = position;
        }

    }
}

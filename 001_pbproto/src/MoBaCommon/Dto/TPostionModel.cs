/*
 * Holds a position, a moving flag and a direction, set together by the three-argument constructor;
 * TWalkModel carries it at tag 7.
 */
using MoBaCommon.Dto.Tool;
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TPostionModel
    {
        [ProtoMember(1)]
        public PointModel Position { get; set; }
        [ProtoMember(2)]
        public bool isMoveing = false;
        [ProtoMember(3)]
        public PointModel Direction { get; set; }

        public TPostionModel()
        {
        }

        public TPostionModel(PointModel _pos, bool _isMoving,PointModel _dir)
        {
            this.Position = _pos;
            this.isMoveing = _isMoving;
            this.Direction = _dir;
        }
    }
}

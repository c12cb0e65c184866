/*
 * Two messages for the safe area: one announces a change with the area's position, width and a
 * start time, and the other gives position and width alone. Both put position at tag 1 and width
 * at tag 2. Each has a parameterless constructor and one that sets every property.
 */
using System;
using MoBaCommon.Dto.Tool;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    [ProtoContract]
    [Serializable]
    public class TStartChangeSafeAreaModel
    {
        [ProtoMember(1)]
        public PointModel safeAreaPos { get; set; }
        [ProtoMember(2)]
        public float safeAreaWidth { get; set; }
        /// <summary>
        /// Only the start message has a tag 3.
        /// </summary>
        [ProtoMember(3)]
        public float startChangeTime { get; set; }


        public TStartChangeSafeAreaModel()
        {

        }

        public TStartChangeSafeAreaModel(PointModel _safeAreaPos,float _safeAreaWidth,float _startChangeTime)
        {
            safeAreaPos = _safeAreaPos;
            safeAreaWidth = _safeAreaWidth;
            startChangeTime = _startChangeTime;
        }
    }

    [ProtoContract]
    [Serializable]
    public class TChangeSafeAreaModel
    {
        [ProtoMember(1)]
        public PointModel safeAreaPos { get; set; }
        [ProtoMember(2)]
        public float safeAreaWidth { get; set; }

        public TChangeSafeAreaModel()
        {

        }

        public TChangeSafeAreaModel(PointModel _safeAreaPos, float _safeAreaWidth)
        {
            safeAreaPos = _safeAreaPos;
            safeAreaWidth = _safeAreaWidth;
        }
    }
}

/*
 * Carries a player id with an x and y pair as floats; the constructor takes them in tag order.
 */
using System;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TStartWalkModel
    {
        [ProtoMember(1)]
        public ulong mPlayerID { get; set; }

        [ProtoMember(2)]
        public float x { get; set; }

        [ProtoMember(3)]
        public float y { get; set; }


        public TStartWalkModel()
        { }
        public TStartWalkModel(ulong _mID, float _x, float _y)
        {
            mPlayerID = _mID;
            x = _x;
            y = _y;
        }
    }
}

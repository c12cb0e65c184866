/*
 * protobuf-net message holding a single float pickRuneTime at tag 1 and no player id; THeroModel
 * carries the same value as a double.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TPickRuneTimeModel
    {
        [ProtoMember(1)]
        public float pickRuneTime { get; set; }

        public TPickRuneTimeModel()
        {
        }
        public TPickRuneTimeModel(float _pickRuneTime)
        {
            pickRuneTime = _pickRuneTime;
        }
    }
}

/*
 * protobuf-net message holding only an integer score at tag 1, with no player id.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TScoreModel
    {
        [ProtoMember(1)]
        public int score { get; set; }

        public TScoreModel()
        {
        }
        public TScoreModel(int _score)
        {
            score = _score;
        }
    }
}

/*
 * protobuf-net message holding only a current HP value at tag 1, with no player id.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TCurHPModel
    {
        [ProtoMember(1)]
        public int CurrHp { get; set; }

        public TCurHPModel()
        {
        }
        public TCurHPModel(int _curhp)
        {
            CurrHp = _curhp;
        }
    }
}

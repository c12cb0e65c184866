/*
 * Sends a player id with a sight tag value, of the same int type that HeroModel.mSightTag uses.
 */
using System;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TSightTagChangeModel
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        [ProtoMember(1)]
        public ulong mPlayerID { get; set; }
        [ProtoMember(2)]
        public int mSightTag { get; set; }
        public TSightTagChangeModel()
        {

        }
        /// <summary>
        /// Arguments follow tag order.
        /// </summary>
        public TSightTagChangeModel(ulong _mID, int _mSightTag)
        {
            mPlayerID = _mID;
            mSightTag = _mSightTag;
        }
    }
}

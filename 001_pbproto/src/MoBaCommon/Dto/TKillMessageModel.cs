/*
 * Carries two player ids with their hero ids, mID paired with mHeroID and eID paired with eHeroID.
 */
using System;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TKillMessageModel
    {
        [ProtoMember(1)]
        public ulong mID { get; set; }
       
        [ProtoMember(2)]
        public ulong eID { get; set; }

        [ProtoMember(3)]
        public int mHeroID { get; set; }
        [ProtoMember(4)]
        public int eHeroID { get; set; }

        public TKillMessageModel()
        {

        }

        /// <summary>
        /// Arguments run mID, eID, mHeroID, eHeroID, matching tags 1 to 4.
        /// </summary>
        public TKillMessageModel(ulong _mID,ulong _eID,int _mHeroID,int _eHeroID)
        {
            mID = _mID;
            eID = _eID;
            mHeroID = _mHeroID;
            eHeroID = _eHeroID;
        }
    }
}

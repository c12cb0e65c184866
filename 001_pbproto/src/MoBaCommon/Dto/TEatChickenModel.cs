/*
 * Reports one player id with a rank and a leftPeople count, all three set by the three-argument
 * constructor.
 */
using System;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    /// <summary>
    /// [Q不要大R] 存活英雄
    /// </summary>
    [Serializable, ProtoContract]
    public class TEatChickenModel
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        [ProtoMember(1)]
        public ulong mID { get; set; }
        [ProtoMember(2)]
        public int rank { get; set; }
        [ProtoMember(3)]
        public int leftPeople { get; set; }
        public TEatChickenModel()
        {

        }

        /// <summary>
        /// Parameter order matches tag order: id, then rank, then leftpeople.
        /// </summary>
        public TEatChickenModel(ulong _mID,int _rank, int leftpeople)
        {
            mID = _mID;
            rank = _rank;
            leftPeople = leftpeople;
        }
    }
}

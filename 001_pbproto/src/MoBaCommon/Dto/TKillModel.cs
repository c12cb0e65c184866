/*
 * protobuf-net message with a player's kill count, kills without dying, score and consecutive kill
 * count; THeroModel holds the same values under tags 7, 29, 17 and 34.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TKillModel
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// 击杀数
        /// </summary>
        [ProtoMember(2)]
        public int Kill { get; set; }


        /// <summary>
        /// 不死连续击杀
        /// </summary>
        [ProtoMember(3)]
        public int killWithoutDie;

        /// <summary>
        /// 击杀分数
        /// </summary>
        [ProtoMember(4)]
        public int score;

        /// <summary>
        /// 连续击杀数
        /// </summary>
        [ProtoMember(5)]
        public int ContinuousKillNum;

        public TKillModel()
        {
        }
        /// <summary>
        /// Arguments follow tag order 1 to 5.
        /// </summary>
        public TKillModel(ulong _id, int _Kill, int _killWithoutDie, int _score, int _ContinuousKillNum)
        {
            Id = _id;
            Kill = _Kill;
            killWithoutDie = _killWithoutDie;
            score = _score;
            ContinuousKillNum = _ContinuousKillNum;
        }
    }
}

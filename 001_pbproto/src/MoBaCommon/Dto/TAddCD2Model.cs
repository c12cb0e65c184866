/*
 * protobuf-net message that pairs a player id (tag 1) with a float value for the second skill (tag
 * 2); the parameterless constructor lets protobuf-net create instances.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TAddCD2Model
    {
        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// 技能2
        /// </summary>
        [ProtoMember(2)]
        public float CD2;

        public TAddCD2Model()
        {
        }
        public TAddCD2Model(ulong _id, float _CD2)
        {
            Id = _id;
            CD2 = _CD2;
        }
    }
}

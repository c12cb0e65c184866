/*
 * Defines the server's UDP heartbeat reply. It has the same two-field shape as HeartBeat, but its
 * fixed type is HEART_BEAT_ANSWER.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // UDP心跳包  *    服务器返回的udp心跳包, 客户端 Minigun::checkUdpKeepAlive() 会定时检查这时间.
    [Serializable, ProtoContract(Name = @"HeartBeatAnswer")]
    public class HeartBeatAnswer : IExtensible
    {
        public HeartBeatAnswer() {

        }

        /// <summary>
        /// 包类型
        /// </summary>
        private PktType _pktType = PktType.HEART_BEAT_ANSWER;
        /// <summary>
        /// This value is omitted while it equals HEART_BEAT_ANSWER. A default reply and a default
        /// HeartBeat with the same timestamp are therefore byte-identical, and the receiver knows
        /// which one it has only from the type it deserializes into.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.HEART_BEAT_ANSWER)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 时间戳
        /// </summary>
        private uint _timestamp;
        /// <summary>
        /// The timestamp is required, so it is always written. It uses the same unsigned varint
        /// encoding as HeartBeat.timestamp.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"timestamp", DataFormat = DataFormat.TwosComplement)]
        public uint timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

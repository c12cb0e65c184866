/*
 * Defines the UDP heartbeat a client sends. It carries only the fixed HEART_BEAT type and a
 * timestamp, which protobuf-net writes as tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // UDP心跳包  *    客户端上报的udp心跳包, 服务器端 ClientSession 会定时检查这时间.
    [Serializable, ProtoContract(Name = @"HeartBeat")]
    public class HeartBeat : IExtensible
    {
        public HeartBeat() {

        }

        /// <summary>
        /// 包类型
        /// </summary>
        private PktType _pktType = PktType.HEART_BEAT;
        /// <summary>
        /// pktType equals its declared default, so tag 1 is normally absent. A heartbeat then
        /// encodes as tag 2 alone.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.HEART_BEAT)]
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
        /// The timestamp is required, so tag 2 is written even when it is 0. As an unsigned varint,
        /// a value under 128 takes one byte and the largest uint takes five.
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

/*
 * A protobuf-net heartbeat message holding one required unsigned timestamp next to its type tag.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    // 心跳包
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeartBeat")]
    public class HeartBeat : global::ProtoBuf.IExtensible
    {
        public HeartBeat() {}
        
        /// <summary>
        /// Matches the DefaultValue below, so protobuf-net skips field 1 while it is unchanged, and
        /// the constructor restores HEART_BEAT on the receiving side.
        /// </summary>
        private PktType _pktType = PktType.HEART_BEAT;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.HEART_BEAT)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private uint _timestamp;
        /// <summary>
        /// Encoded as a varint, so small values take fewer bytes; because it is required, a zero is
        /// still written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

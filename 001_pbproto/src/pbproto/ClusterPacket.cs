/*
 * A protobuf-net message that carries a character id, an integer kind and an opaque byte payload,
 * so one serialized packet can travel inside another. Fields 2 to 4 are marked required and are
 * written even when they hold zero, while field 1 is left off the wire whenever it still holds its
 * default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    // Internal Protocol
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClusterPacket")]
    public class ClusterPacket : global::ProtoBuf.IExtensible
    {
        public ClusterPacket() {}
        
        /// <summary>
        /// Initialized to this type's own tag, so a new instance reports CLUSTER_PACKET. That
        /// includes an instance protobuf-net builds through the constructor while deserializing,
        /// which keeps the tag even though field 1 was omitted on the wire.
        /// </summary>
        private PktType _pktType = PktType.CLUSTER_PACKET;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CLUSTER_PACKET)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private ulong _charUid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private int _clusterPktType;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "clusterPktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clusterPktType
        {
            get { return _clusterPktType; }
            set { _clusterPktType = value; }
        }
        private byte[] _pktBuf;
        /// <summary>
        /// Encoded as a length-prefixed bytes field; this class never interprets the contents.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "pktBuf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] pktBuf
        {
            get { return _pktBuf; }
            set { _pktBuf = value; }
        }
        /// <summary>
        /// Holds fields with unknown numbers met while deserializing, so they survive a later
        /// reserialize; the helper creates this store only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

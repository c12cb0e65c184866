/*
 * Defines a protobuf-net message that wraps a cluster packet for forwarding. The sender sets a
 * character id, a cluster packet type code and an inner payload that is already serialized.
 * protobuf-net writes these as tags 1 to 4. Nothing in the class reads pktBuf; its bytes travel as
 * one opaque field.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // UDP包转发  *    团队类包 cmd=3下发给zoneserver时采用, 参考 ClusterPkt.h
    [Serializable, ProtoContract(Name = @"ClusterPacket")]
    public class ClusterPacket : IExtensible
    {
        public ClusterPacket() {

        }

        /// <summary>
        /// 包类型
        /// </summary>
        private PktType _pktType = PktType.CLUSTER_PACKET;
        /// <summary>
        /// The DefaultValue matches the initializer, so protobuf-net leaves tag 1 out while the
        /// value is CLUSTER_PACKET. A reader that builds a fresh instance gets that value back from
        /// the field initializer.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.CLUSTER_PACKET)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 角色ID
        /// </summary>
        private ulong _charUid;
        /// <summary>
        /// This field is required, so it is written even when it is 0, as an unsigned varint.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"charUid", DataFormat = DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }

        /// <summary>
        /// 团队包类型
        /// </summary>
        private int _clusterPktType;
        [ProtoMember(3, IsRequired = true, Name = @"clusterPktType", DataFormat = DataFormat.TwosComplement)]
        public int clusterPktType
        {
            get { return _clusterPktType; }
            set { _clusterPktType = value; }
        }

        /// <summary>
        /// 包体
        /// </summary>
        private byte[] _pktBuf;
        /// <summary>
        /// DataFormat.Default on a byte array gives one length-delimited field. For example, a
        /// 300-byte body costs a 1-byte key, a 2-byte length prefix and the 300 bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"pktBuf", DataFormat = DataFormat.Default)]
        public byte[] pktBuf
        {
            get { return _pktBuf; }
            set { _pktBuf = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Holds wire fields that match no ProtoMember tag, so they are kept when the message is
        /// read and written again. Extensible creates this store only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

/*
 * Defines a protobuf-net message for multicasting one inner packet. It holds a list of target
 * character ids, a flag for sending to everyone, a multicast type code and the opaque payload
 * bytes. These fields take tags 2 to 5 after the fixed pktType, and nothing in the class reads or
 * checks the payload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbproto
{
    // UDP包转发  *    组播类包 cmd=3下发给zoneserver时采用, 参考 MulticastPkt.cc
    [Serializable, ProtoContract(Name = @"MulticastPacket")]
    public class MulticastPacket : IExtensible
    {
        public MulticastPacket() {

        }

        /// <summary>
        /// 包类型
        /// </summary>
        private PktType _pktType = PktType.MULTICAST_PACKET;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.MULTICAST_PACKET)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 目标角色ID列表, 如果pktBuf组播是EServerRegion, 则charUidList统一传0
        /// </summary>
        private List<ulong> _charUidList = new List<ulong>();
        /// <summary>
        /// This is a repeated, unpacked field: each id is its own tag-2 varint entry and list order
        /// is kept. Three ids produce three tag-2 entries, and an empty list writes nothing at all.
        /// </summary>
        [ProtoMember(2, Name = @"charUidList", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> charUidList
        {
            get { return _charUidList; }
            set { _charUidList = value; }
        }

        /// <summary>
        /// 是否全场组播
        /// </summary>
        private int _isAll;
        /// <summary>
        /// The flag is an int rather than a bool. Because it is required, it is written even when
        /// it is 0.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"isAll", DataFormat = DataFormat.TwosComplement)]
        public int isAll
        {
            get { return _isAll; }
            set { _isAll = value; }
        }

        /// <summary>
        /// 组播类型
        /// </summary>
        private int _multicastPktType;
        /// <summary>
        /// This is a plain int, so a negative code would encode as a ten-byte varint under
        /// TwosComplement.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"multicastPktType", DataFormat = DataFormat.TwosComplement)]
        public int multicastPktType
        {
            get { return _multicastPktType; }
            set { _multicastPktType = value; }
        }

        /// <summary>
        /// 包体
        /// </summary>
        private byte[] _pktBuf;
        /// <summary>
        /// The payload is required and length-delimited, and its length prefix grows by one byte
        /// for each 7 bits of length.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"pktBuf", DataFormat = DataFormat.Default)]
        public byte[] pktBuf
        {
            get { return _pktBuf; }
            set { _pktBuf = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

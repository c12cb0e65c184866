/*
 * A protobuf-net message that pairs an opaque payload and an integer kind with a list of character
 * ids and an integer isAll field. This class attaches no meaning to those values; it only fixes
 * their field numbers and encodings. The kind, payload and isAll field are required and always
 * written, and the id list is written item by item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    // Internal Protocol
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MulticastPacket")]
    public class MulticastPacket : global::ProtoBuf.IExtensible
    {
        public MulticastPacket() {}
        
        private PktType _pktType = PktType.MULTICAST_PACKET;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.MULTICAST_PACKET)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Starts as an empty list so deserialization has somewhere to add items, and protobuf-net
        /// appends each incoming field 2 entry to it. The list is not packed, so every id is
        /// written with its own key, and an empty list writes nothing.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> _charUidList = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(2, Name = "charUidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> charUidList
        {
            get { return _charUidList; }
            set { _charUidList = value; }
        }

        /// <summary>
        /// Sent as a plain int rather than a bool; under TwosComplement a negative value would take
        /// ten bytes.
        /// </summary>
        private int _isAll;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "isAll", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isAll
        {
            get { return _isAll; }
            set { _isAll = value; }
        }
        private int _multicastPktType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "multicastPktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int multicastPktType
        {
            get { return _multicastPktType; }
            set { _multicastPktType = value; }
        }
        /// <summary>
        /// Length-prefixed bytes that this class never inspects; multicastPktType is the only
        /// description of them carried alongside.
        /// </summary>
        private byte[] _pktBuf;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "pktBuf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] pktBuf
        {
            get { return _pktBuf; }
            set { _pktBuf = value; }
        }
        /// <summary>
        /// Store for unknown fields, so data from newer senders survives a deserialize and
        /// reserialize round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

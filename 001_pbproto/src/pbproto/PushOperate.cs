/*
 * A protobuf-net message pairing an integer operation code with a nested PushInfo message. Both
 * are required, so they are written even when optType is 0, and info is encoded as a
 * length-prefixed submessage.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PushOperate")]
    public class PushOperate : global::ProtoBuf.IExtensible
    {
        public PushOperate() {}
        
        private PktType _pktType = PktType.PUSH_OPERATE;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.PUSH_OPERATE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Any int is accepted unchecked; under TwosComplement a negative value encodes as a
        /// ten-byte varint.
        /// </summary>
        private int _optType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int optType
        {
            get { return _optType; }
            set { _optType = value; }
        }
        /// <summary>
        /// No initializer, so a new instance holds null here until a caller assigns it.
        /// </summary>
        private PushInfo _info;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PushInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        /// <summary>
        /// Store for unknown fields, kept across a deserialize and reserialize round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

/*
 * Defines a protobuf-net message that carries a page number, a slot index and a useId under packet
 * type CGS_TALENT_USE. Each int is an optional varint that is omitted when it is 0, so an all-zero
 * request encodes to no bytes.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"CGS_TalentUse")]
    [global::System.Serializable]
    public class CGS_TalentUse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because this matches the DefaultValue, protobuf-net writes field 1 only when the value
        /// has been changed, and readers restore it from this initializer.
        /// </summary>
        private PktType _pktType = PktType.CGS_TALENT_USE;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_TALENT_USE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Page 0 is not written and reads back as 0.
        /// </summary>
        private int _pageNum = 0;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pageNum
        {
            get { return _pageNum; }
            set { _pageNum = value; }
        }

        /// <summary>
        /// An index of 0 is left out, so slot 0 and an unset slot arrive alike.
        /// </summary>
        private int _index = 0;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// useId 0 is the default and is omitted. A receiver sees 0 whether the sender set 0 or
        /// nothing.
        /// </summary>
        private int _useId = 0;

        /// <summary>
        /// Tag 4 follows the index tag. For example, useId 300 takes key byte 32 ((4&lt;&lt;3)|0)
        /// plus two varint bytes, three bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "useId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int useId
        {
            get { return _useId; }
            set { _useId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unrecognized fields are parked in extensionObject and written back when the message is
        /// serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

/*
 * Defines a protobuf-net message that carries a page number and a slot index under packet type
 * CGS_TALENT_UNLOAD. All three fields are optional varints that are skipped at their defaults.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"CGS_TalentUnload")]
    [global::System.Serializable]
    public class CGS_TalentUnload : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Equal to the DefaultValue, so field 1 stays off the wire unless it is changed, and
        /// readers fall back to this initializer.
        /// </summary>
        private PktType _pktType = PktType.CGS_TALENT_UNLOAD;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_TALENT_UNLOAD)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 0 is both the initializer and the DefaultValue, so page 0 is not sent and reads back as
        /// 0.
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
        /// Like pageNum, an index of 0 is omitted, so index 0 and a missing index are the same to
        /// the receiver.
        /// </summary>
        private int _index = 0;

        /// <summary>
        /// Tag 3 is what identifies this field on the wire. Renumbering it would make peers built
        /// against the old layout misread the message.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Holds fields that this class does not declare, created lazily when createIfMissing is
        /// true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

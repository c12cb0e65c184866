/*
 * Defines a protobuf-net message that carries one TalentPage under packet type SGC_TALENT_ADDPAGE.
 * The page is a nested message that is written only when it is set.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"SGC_TalentAddPage")]
    [global::System.Serializable]
    public class SGC_TalentAddPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This initializer equals the DefaultValue, so field 1 is normally absent on the wire and
        /// is restored from here on reading.
        /// </summary>
        private PktType _pktType = PktType.SGC_TALENT_ADDPAGE;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_TALENT_ADDPAGE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// A null pageInfo writes no field 2, and a reader that finds none keeps null, so receivers
        /// may see no page at all.
        /// </summary>
        private TalentPage _pageInfo = null;

        /// <summary>
        /// Nested as a length-prefixed TalentPage under key 18. Inside it, pageNum is required and
        /// is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "pageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TalentPage pageInfo
        {
            get { return _pageInfo; }
            set { _pageInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unrecognized fields are parked in extensionObject and re-emitted with the message.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

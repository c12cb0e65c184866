/*
 * Defines a protobuf-net message that carries an unloadId and a TalentPage under packet type
 * SGC_TALENT_UNLOAD. The id is an optional varint and the page an optional nested message, and
 * each is left out at its default.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"SGC_TalentUnload")]
    [global::System.Serializable]
    public class SGC_TalentUnload : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because this matches the DefaultValue, field 1 is only sent after a change, and readers
        /// rebuild it from this initializer.
        /// </summary>
        private PktType _pktType = PktType.SGC_TALENT_UNLOAD;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_TALENT_UNLOAD)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 0 is the default, so an unloadId of 0 is not written and reads back as 0.
        /// </summary>
        private int _unloadId = 0;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "unloadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unloadId
        {
            get { return _unloadId; }
            set { _unloadId = value; }
        }

        /// <summary>
        /// Null by default. A null pageInfo writes nothing for field 3 and reads back as null.
        /// </summary>
        private TalentPage _pageInfo = null;

        /// <summary>
        /// Nested under key 26 ((3&lt;&lt;3)|2) as a length-prefixed TalentPage, whose talentIds
        /// list is repeated inside it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "pageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TalentPage pageInfo
        {
            get { return _pageInfo; }
            set { _pageInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Holds unknown fields, created on first need, so they are carried through a
        /// re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

/*
 * Defines a protobuf-net message that carries an unloadId, a useId and a TalentPage under packet
 * type SGC_TALENT_USE. The two ids are optional varints omitted when 0, and the page is an
 * optional nested message omitted when null.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"SGC_TalentUse")]
    [global::System.Serializable]
    public class SGC_TalentUse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Equals the DefaultValue, so field 1 is absent on the wire unless it is changed, and
        /// readers restore it from here.
        /// </summary>
        private PktType _pktType = PktType.SGC_TALENT_USE;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_TALENT_USE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// An unloadId of 0 is not written, so the receiver sees 0 both when 0 was set and when
        /// nothing was.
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
        /// useId sits at tag 3 here, while in CGS_TalentUse it is tag 4. Tags are fixed per
        /// message, not shared.
        /// </summary>
        private int _useId = 0;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "useId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int useId
        {
            get { return _useId; }
            set { _useId = value; }
        }

        /// <summary>
        /// Null until it is assigned. A null page writes no field 4 and reads back as null.
        /// </summary>
        private TalentPage _pageInfo = null;

        /// <summary>
        /// Nested under key 34 ((4&lt;&lt;3)|2) as a length-prefixed TalentPage.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "pageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TalentPage pageInfo
        {
            get { return _pageInfo; }
            set { _pageInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unrecognized fields are stored here and emitted again when the message is written.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

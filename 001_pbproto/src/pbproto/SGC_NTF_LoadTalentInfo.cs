/*
 * Defines a protobuf-net message with packet type SGC_LOAD_TALENT_INFO and two repeated fields: a
 * list of TalentPage entries and a list of TalentInfo entries. Each element is written as its own
 * length-prefixed nested message, and an empty list writes nothing.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_LoadTalentInfo")]
    [global::System.Serializable]
    public class SGC_NTF_LoadTalentInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Matches the DefaultValue, so field 1 is sent only if it is changed, and the receiving
        /// class restores it from here.
        /// </summary>
        private PktType _pktType = PktType.SGC_LOAD_TALENT_INFO;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_LOAD_TALENT_INFO)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Starts as an empty list, so a message with no field 2 still yields an empty list rather
        /// than null. Decoded pages are added to this list.
        /// </summary>
        private System.Collections.Generic.List<TalentPage> _pageInfos = new System.Collections.Generic.List<TalentPage>();

        /// <summary>
        /// A repeated field has no DefaultValue. Each page goes out under key 18 ((2&lt;&lt;3)|2)
        /// with its own length, so three pages mean three keyed entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"pageInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<TalentPage> pageInfos
        {
            get { return _pageInfos; }
            set { _pageInfos = value; }
        }

        /// <summary>
        /// Also starts empty. Each TalentInfo is written under key 26 ((3&lt;&lt;3)|2), and its
        /// required talentId is present in each one, even when it is 0.
        /// </summary>
        private System.Collections.Generic.List<TalentInfo> _talents = new System.Collections.Generic.List<TalentInfo>();

        [global::ProtoBuf.ProtoMember(3, Name = @"talents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<TalentInfo> talents
        {
            get { return _talents; }
            set { _talents = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Fields that this class does not know are kept in extensionObject, created on first need,
        /// and re-emitted when the message is serialized.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

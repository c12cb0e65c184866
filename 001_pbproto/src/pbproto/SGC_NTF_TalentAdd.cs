/*
 * Defines a protobuf-net message that carries one TalentInfo under packet type SGC_NTF_TALENT_ADD.
 * The talent is a nested message that is written only when it is set.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_TalentAdd")]
    [global::System.Serializable]
    public class SGC_NTF_TalentAdd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Since this equals the DefaultValue, field 1 is omitted unless it is changed, and readers
        /// take it from this initializer.
        /// </summary>
        private PktType _pktType = PktType.SGC_NTF_TALENT_ADD;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_TALENT_ADD)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// null is the default, so no field 2 is written until a TalentInfo is assigned, and a
        /// reader gets null when field 2 is absent.
        /// </summary>
        private TalentInfo _talent = null;

        /// <summary>
        /// DataFormat.Default nests the TalentInfo as a length-prefixed message under key 18
        /// ((2&lt;&lt;3)|2).
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "talent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TalentInfo talent
        {
            get { return _talent; }
            set { _talent = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Keeps unknown fields so that a later re-serialization writes them back.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

/*
 * Defines a protobuf-net message that carries one TalentInfo under packet type SGC_TALENT_LVUP.
 * The talent travels as a nested message that is sent only when it is set.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"SGC_TalentLvUp")]
    [global::System.Serializable]
    public class SGC_TalentLvUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Matches the DefaultValue, so protobuf-net skips field 1 unless it is changed, and
        /// readers fall back to this value.
        /// </summary>
        private PktType _pktType = PktType.SGC_TALENT_LVUP;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_TALENT_LVUP)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Starts null. If it is left null, field 2 is omitted and the receiver reads null.
        /// </summary>
        private TalentInfo _talent = null;

        /// <summary>
        /// Written as a length-prefixed TalentInfo under key 18. Its talentId is required inside it
        /// and appears even when it is 0, while lv and num are dropped when they are 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "talent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TalentInfo talent
        {
            get { return _talent; }
            set { _talent = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps fields unknown to this class, so they survive a read and re-write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

/*
 * Defines a protobuf-net message whose only field is the packet type, CGS_TALENT_ADDPAGE by
 * default. Unknown fields read from the wire are kept through the IExtensible hook.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"CGS_TalentAddPage")]
    [global::System.Serializable]
    public class CGS_TalentAddPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This initializer equals the DefaultValue below, so protobuf-net leaves field 1 off the
        /// wire unless the value is changed. A reader that finds field 1 absent keeps this same
        /// value.
        /// </summary>
        private PktType _pktType = PktType.CGS_TALENT_ADDPAGE;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_TALENT_ADDPAGE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

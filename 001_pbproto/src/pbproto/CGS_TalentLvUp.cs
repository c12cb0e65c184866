/*
 * Defines a protobuf-net message that carries one talentId under packet type CGS_TALENT_LVUP. Both
 * fields are optional varints that are left off the wire when they hold their defaults.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"CGS_TalentLvUp")]
    [global::System.Serializable]
    public class CGS_TalentLvUp : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.CGS_TALENT_LVUP;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_TALENT_LVUP)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// A talentId of 0 equals the default and is not written. The receiver then reads 0 as
        /// well, so id 0 and a missing id look the same.
        /// </summary>
        private int _talentId = 0;

        /// <summary>
        /// TwosComplement writes a plain varint. For example, talentId 12 takes a key byte of 16
        /// ((2&lt;&lt;3)|0) plus one value byte, while any negative id takes ten value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "talentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int talentId
        {
            get { return _talentId; }
            set { _talentId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Fields that this class does not know are stored in extensionObject, which is created on
        /// first need, so they are written back out on re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

/*
 * Defines a protobuf-net message for one talent entry: a required talentId plus optional lv and
 * num varints. Other messages embed it as a nested field or list entry.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"TalentInfo")]
    [global::System.Serializable]
    public class TalentInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No initializer and no DefaultValue. With IsRequired = true, talentId is written on every
        /// serialization, a 0 included.
        /// </summary>
        private int _talentId;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "talentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int talentId
        {
            get { return _talentId; }
            set { _talentId = value; }
        }

        /// <summary>
        /// A level of 0 equals the default and is omitted, so a reader sees 0 for both an explicit
        /// 0 and an absent field.
        /// </summary>
        private int _lv = 0;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        /// <summary>
        /// Same rule as lv: 0 is not sent. A positive num under 128 takes a key byte of 24 plus one
        /// value byte.
        /// </summary>
        private int _num = 0;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Keeps unknown fields and writes them back, so extra data from a wider schema is not lost
        /// here.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

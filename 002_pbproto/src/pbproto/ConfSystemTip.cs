/*
 * Protobuf-net contract for one system tip row with four required fields: id, name, type and
 * content text.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ConfSystemTip")]
    public class ConfSystemTip : global::ProtoBuf.IExtensible
    {
        public ConfSystemTip() { }

        /// <summary>
        /// The public field and the property share the value; only the property carries the
        /// ProtoMember attribute the serializer uses.
        /// </summary>
        public int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string _sName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"sName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sName
        {
            get { return _sName; }
            set { _sName = value; }
        }
        public int _iType;
        /// <summary>
        /// Type number encoded as a varint under field 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"iType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iType
        {
            get { return _iType; }
            set { _iType = value; }
        }
        public string _sContent;
        /// <summary>
        /// Content travels as a length-prefixed UTF-8 string and is returned exactly as read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"sContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sContent
        {
            get { return _sContent; }
            set { _sContent = value; }
        }
        /// <summary>
        /// Stores fields not in the contract so they are kept on rewrite.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

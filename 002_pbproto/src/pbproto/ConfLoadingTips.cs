/*
 * Encodes one record of three required fields through protobuf-net. The integers id and iType are
 * written as varints, and sTips as a length-prefixed UTF-8 string. Unknown tags are kept in the
 * extension slot.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfLoadingTips")]
    public class ConfLoadingTips : global::ProtoBuf.IExtensible
    {
	    public ConfLoadingTips() {}
	    
	    public int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
	    
	    public int _iType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iType
        {
            get { return _iType; }
            set { _iType = value; }
        }
	    
	    public string _sTips;
        /// <summary>
        /// The length prefix counts UTF-8 bytes, not characters. A tip of 10 characters that each
        /// take three bytes is therefore written with a length of 30.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sTips
        {
            get { return _sTips; }
            set { _sTips = value; }
        }
	    private global::ProtoBuf.IExtension extensionObject;
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Describes one configuration record as a protobuf-net message with nine required fields. Integer
 * members are written as varints and string members as length-prefixed UTF-8. Tags run 1 to 9 in
 * declaration order, and a reader matches fields by tag, not by name. Renaming a property
 * therefore leaves encoded data readable, while renumbering a tag does not. Fields with tags
 * outside 1 to 9 are kept in the extension slot rather than dropped.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfCollection")]
    public class ConfCollection : global::ProtoBuf.IExtensible
    {
	    public ConfCollection() {}
	    
	    public int _id;
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so 5 becomes one byte. A negative value
        /// such as -1 is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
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
	    
	    public int _iSn;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iSn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iSn
        {
            get { return _iSn; }
            set { _iSn = value; }
        }
	    
	    public string _sName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sName
        {
            get { return _sName; }
            set { _sName = value; }
        }
	    
	    public string _sDesc;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sDesc
        {
            get { return _sDesc; }
            set { _sDesc = value; }
        }
	    
	    public int _iQuality;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"iQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iQuality
        {
            get { return _iQuality; }
            set { _iQuality = value; }
        }
	    
	    public int _iTime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"iTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iTime
        {
            get { return _iTime; }
            set { _iTime = value; }
        }
	    
	    public string _sCostMoneys;
        /// <summary>
        /// sCostMoneys and sCostMoneyNums are each one string. The serializer treats them as
        /// independent strings and does no pairing or splitting of their contents.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sCostMoneys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sCostMoneys
        {
            get { return _sCostMoneys; }
            set { _sCostMoneys = value; }
        }
	    
	    public string _sCostMoneyNums;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"sCostMoneyNums", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sCostMoneyNums
        {
            get { return _sCostMoneyNums; }
            set { _sCostMoneyNums = value; }
        }
	    /// <summary>
	    /// Holds unknown fields lazily. GetExtensionObject creates it only when asked with
	    /// createIfMissing set.
	    /// </summary>
	    private global::ProtoBuf.IExtension extensionObject;
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

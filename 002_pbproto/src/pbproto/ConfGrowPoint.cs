/*
 * Maps one configuration row of ten required fields to a protobuf-net message. The fields are an
 * integer key, name and description strings, an attribute string, and six more integers. All
 * integers use varint encoding and all strings use length-prefixed UTF-8, with tags 1 to 10 in
 * declaration order. Tags outside that range are kept in the extension slot.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfGrowPoint")]
    public class ConfGrowPoint : global::ProtoBuf.IExtensible
    {
	    public ConfGrowPoint() {}
	    
	    /// <summary>
	    /// The public field and the property share one value. The setter does no checking, so
	    /// writing _id directly behaves the same as setting id.
	    /// </summary>
	    public int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
	    
	    public string _sName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sName
        {
            get { return _sName; }
            set { _sName = value; }
        }
	    
	    public string _sDesc;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sDesc
        {
            get { return _sDesc; }
            set { _sDesc = value; }
        }
	    
	    public string _sAttr;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sAttr
        {
            get { return _sAttr; }
            set { _sAttr = value; }
        }
	    
	    public int _iAttrValue;
        /// <summary>
        /// iAttrValue, iAttrMaxNum and iAttrWeight are independent varints. The type enforces no
        /// bound such as the value staying at or below the max number, and the setters accept any
        /// int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"iAttrValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iAttrValue
        {
            get { return _iAttrValue; }
            set { _iAttrValue = value; }
        }
	    
	    public int _iAttrMaxNum;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"iAttrMaxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iAttrMaxNum
        {
            get { return _iAttrMaxNum; }
            set { _iAttrMaxNum = value; }
        }
	    
	    public int _iAttrWeight;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"iAttrWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iAttrWeight
        {
            get { return _iAttrWeight; }
            set { _iAttrWeight = value; }
        }
	    
	    public int _iDefLevel;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"iDefLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iDefLevel
        {
            get { return _iDefLevel; }
            set { _iDefLevel = value; }
        }
	    
	    public int _iIsMax;
        /// <summary>
        /// iIsMax is an int rather than a bool, so any value, not just 0 and 1, is stored and read
        /// back unchanged. Being required, it is still written when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"iIsMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iIsMax
        {
            get { return _iIsMax; }
            set { _iIsMax = value; }
        }
	    
	    public int _iAiWeight;
        /// <summary>
        /// Tag 10 still fits in a single key byte, (10 &lt;&lt; 3) | 0 = 0x50, since keys stay one
        /// byte up to tag 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"iAiWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iAiWeight
        {
            get { return _iAiWeight; }
            set { _iAiWeight = value; }
        }
	    /// <summary>
	    /// Holds fields with unknown tags and is created only on demand.
	    /// </summary>
	    private global::ProtoBuf.IExtension extensionObject;
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Defines a protobuf-net message with five fields: an integer key, a name, and an integer, a float
 * and a string value. Each field has a fixed tag number and is written even when it holds its
 * default. The private extension slot keeps fields with unknown tags, so they survive a read and a
 * re-write.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfClientParam")]
    public class ConfClientParam : global::ProtoBuf.IExtensible
    {
	    public ConfClientParam() {}
	    
	    /// <summary>
	    /// Public backing field. The ProtoMember attribute sits on the property, so protobuf-net
	    /// reads and writes this value through get and set.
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
	    
	    public int _iValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iValue
        {
            get { return _iValue; }
            set { _iValue = value; }
        }
	    
	    public float _fValue;
        /// <summary>
        /// FixedSize stores the float as four raw bytes after a one-byte key. Tag 4 with wire type
        /// 5 gives the key (4 &lt;&lt; 3) | 5 = 37, or 0x25.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fValue
        {
            get { return _fValue; }
            set { _fValue = value; }
        }
	    
	    public string _sValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sValue
        {
            get { return _sValue; }
            set { _sValue = value; }
        }
	    private global::ProtoBuf.IExtension extensionObject;
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Serializes one record holding an integer id and two strings, sTitle and sContent, as a
 * protobuf-net message. Each field is required, so it is written even when empty, and unknown tags
 * round-trip through the extension slot.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfMailTemplate")]
    public class ConfMailTemplate : global::ProtoBuf.IExtensible
    {
	    public ConfMailTemplate() {}
	    
	    public int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
	    
	    public string _sTitle;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sTitle
        {
            get { return _sTitle; }
            set { _sTitle = value; }
        }
	    
	    public string _sContent;
        /// <summary>
        /// sContent under tag 3 uses the key (3 &lt;&lt; 3) | 2 = 0x1A. Content of 200 bytes gets
        /// the two-byte length prefix 0xC8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sContent
        {
            get { return _sContent; }
            set { _sContent = value; }
        }
	    private global::ProtoBuf.IExtension extensionObject;
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

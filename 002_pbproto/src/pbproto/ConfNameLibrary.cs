/*
 * Serializes one record holding an integer id and two strings, sBeforeName and sAfterName, through
 * protobuf-net under tags 1 to 3. Fields with other tags are preserved in the extension slot.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfNameLibrary")]
    public class ConfNameLibrary : global::ProtoBuf.IExtensible
    {
	    public ConfNameLibrary() {}
	    
	    public int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
	    
	    public string _sBeforeName;
        /// <summary>
        /// sBeforeName and sAfterName are separate strings, and this type neither joins nor checks
        /// them. An empty string still writes its key and a zero length, 0x12 0x00 for tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sBeforeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sBeforeName
        {
            get { return _sBeforeName; }
            set { _sBeforeName = value; }
        }
	    
	    public string _sAfterName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sAfterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sAfterName
        {
            get { return _sAfterName; }
            set { _sAfterName = value; }
        }
	    private global::ProtoBuf.IExtension extensionObject;
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Encodes a two-field protobuf-net record that pairs an integer id with an integer iRoleExp. Both
 * are required and written as varints, and unknown tags are kept in the extension slot.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfLevel")]
    public class ConfLevel : global::ProtoBuf.IExtensible
    {
	    public ConfLevel() {}
	    
	    public int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
	    
	    public int _iRoleExp;
        /// <summary>
        /// A value of 150 under tag 2 is written as 0x10 0x96 0x01: first the key (2 &lt;&lt; 3) |
        /// 0 = 16, then the two-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iRoleExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iRoleExp
        {
            get { return _iRoleExp; }
            set { _iRoleExp = value; }
        }
	    private global::ProtoBuf.IExtension extensionObject;
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

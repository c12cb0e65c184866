/*
 * Represents one configuration record as a protobuf-net message of eighteen required fields. There
 * are fifteen integers encoded as varints, one float as four fixed bytes, and two length-prefixed
 * strings. Tags 1 to 18 follow declaration order and identify each member in the binary form.
 * Because every member is required, a zero-valued integer is still written, costing a key byte
 * plus a single 0x00 byte. Unknown tags from incoming data are held in the extension slot and
 * re-emitted.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfItem")]
    public class ConfItem : global::ProtoBuf.IExtensible
    {
	    public ConfItem() {}
	    
	    public int _id;
        /// <summary>
        /// The property, not this public field, carries the ProtoMember attribute, so protobuf-net
        /// reads and writes the value through get and set.
        /// </summary>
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
	    
	    public int _iType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iType
        {
            get { return _iType; }
            set { _iType = value; }
        }
	    
	    public int _iQuality;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"iQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iQuality
        {
            get { return _iQuality; }
            set { _iQuality = value; }
        }
	    
	    public int _iLevelMin;
        /// <summary>
        /// iLevelMin and iLevelMax are independent. Nothing here requires the min to stay at or
        /// below the max, and either may be negative.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"iLevelMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iLevelMin
        {
            get { return _iLevelMin; }
            set { _iLevelMin = value; }
        }
	    
	    public int _iLevelMax;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"iLevelMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iLevelMax
        {
            get { return _iLevelMax; }
            set { _iLevelMax = value; }
        }
	    
	    public int _iConsume;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"iConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iConsume
        {
            get { return _iConsume; }
            set { _iConsume = value; }
        }
	    
	    public int _iStack;
        /// <summary>
        /// iStack is stored exactly as given. A value of 0 or below is encoded like any other int
        /// and is not rejected here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"iStack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iStack
        {
            get { return _iStack; }
            set { _iStack = value; }
        }
	    
	    public int _iValue1;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"iValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iValue1
        {
            get { return _iValue1; }
            set { _iValue1 = value; }
        }
	    
	    public float _fValue1;
        /// <summary>
        /// fValue1 uses FixedSize: tag 10 with wire type 5 gives the key 0x55, followed by the four
        /// little-endian IEEE 754 bytes. So 1.0f is written as 0x55 0x00 0x00 0x80 0x3F.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"fValue1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fValue1
        {
            get { return _fValue1; }
            set { _fValue1 = value; }
        }
	    
	    public int _iBuyMoneyType;
        /// <summary>
        /// Buy and sell each combine a money-type int with a price int. The four values sit under
        /// separate tags 11 to 14, and no pairing between them is checked.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"iBuyMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iBuyMoneyType
        {
            get { return _iBuyMoneyType; }
            set { _iBuyMoneyType = value; }
        }
	    
	    public int _iBuyPrice;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"iBuyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iBuyPrice
        {
            get { return _iBuyPrice; }
            set { _iBuyPrice = value; }
        }
	    
	    public int _iSellMoneyType;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"iSellMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iSellMoneyType
        {
            get { return _iSellMoneyType; }
            set { _iSellMoneyType = value; }
        }
	    
	    public int _iSellPrice;
        /// <summary>
        /// A negative price such as -1 is accepted and encodes as ten bytes, since TwosComplement
        /// sign-extends to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"iSellPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iSellPrice
        {
            get { return _iSellPrice; }
            set { _iSellPrice = value; }
        }
	    
	    public int _iIconId;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"iIconId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iIconId
        {
            get { return _iIconId; }
            set { _iIconId = value; }
        }
	    
	    public int _iIconId2;
        /// <summary>
        /// iIconId2 is separate from iIconId, under its own tag 16. Like every tag from 16 up, it
        /// needs a two-byte key, here 0x80 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"iIconId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iIconId2
        {
            get { return _iIconId2; }
            set { _iIconId2 = value; }
        }
	    
	    public int _iEfxId;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"iEfxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iEfxId
        {
            get { return _iEfxId; }
            set { _iEfxId = value; }
        }
	    
	    public string _sDesc;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"sDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sDesc
        {
            get { return _sDesc; }
            set { _sDesc = value; }
        }
	    /// <summary>
	    /// Lazily built store for unknown fields. It stays null until protobuf-net asks for it with
	    /// createIfMissing set to true.
	    /// </summary>
	    private global::ProtoBuf.IExtension extensionObject;
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

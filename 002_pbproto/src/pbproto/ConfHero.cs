/*
 * Defines a protobuf-net message of eighteen required fields for one configuration record.
 * Integers are varints under wire type 0, and strings are length-prefixed UTF-8 under wire type 2.
 * String members are written as opaque text, and the serializer does not look inside them.
 * Properties are plain pass-throughs to public fields with no validation, so any value round-trips
 * unchanged. Tags read in that match no member are kept in the extension slot and written back
 * out.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfHero")]
    public class ConfHero : global::ProtoBuf.IExtensible
    {
	    public ConfHero() {}
	    
	    public int _id;
        /// <summary>
        /// Getters and setters only pass values through, so writing the public field and writing
        /// the property are equivalent.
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
	    
	    public int _iSex;
        /// <summary>
        /// iSex and iHeroType are plain ints. Any int, negatives included, is accepted and
        /// round-trips, though a negative value costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iSex
        {
            get { return _iSex; }
            set { _iSex = value; }
        }
	    
	    public int _iHeroType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"iHeroType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iHeroType
        {
            get { return _iHeroType; }
            set { _iHeroType = value; }
        }
	    
	    public int _iModelId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"iModelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iModelId
        {
            get { return _iModelId; }
            set { _iModelId = value; }
        }
	    
	    public int _iQuality;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"iQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iQuality
        {
            get { return _iQuality; }
            set { _iQuality = value; }
        }
	    
	    public int _iGetWay;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"iGetWay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iGetWay
        {
            get { return _iGetWay; }
            set { _iGetWay = value; }
        }
	    
	    public int _sWayExplain;
        /// <summary>
        /// sWayExplain is declared int, so tag 8 carries a varint and the s prefix has no effect on
        /// encoding. Changing the declared type would change the wire type and stop data already
        /// written from mapping to this member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sWayExplain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sWayExplain
        {
            get { return _sWayExplain; }
            set { _sWayExplain = value; }
        }
	    
	    public string _sCostMoneys;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"sCostMoneys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sCostMoneys
        {
            get { return _sCostMoneys; }
            set { _sCostMoneys = value; }
        }
	    
	    public string _sCostMoneyNums;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"sCostMoneyNums", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sCostMoneyNums
        {
            get { return _sCostMoneyNums; }
            set { _sCostMoneyNums = value; }
        }
	    
	    public string _sGrowAttr;
        /// <summary>
        /// sGrowAttr and sGrowValue, like sAttrName and sAttrValue, are stored as two separate
        /// strings each. Nothing here checks that the two strings in a pair agree with each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"sGrowAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sGrowAttr
        {
            get { return _sGrowAttr; }
            set { _sGrowAttr = value; }
        }
	    
	    public string _sGrowValue;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"sGrowValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sGrowValue
        {
            get { return _sGrowValue; }
            set { _sGrowValue = value; }
        }
	    
	    public string _sAttrName;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"sAttrName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sAttrName
        {
            get { return _sAttrName; }
            set { _sAttrName = value; }
        }
	    
	    public string _sAttrValue;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"sAttrValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sAttrValue
        {
            get { return _sAttrValue; }
            set { _sAttrValue = value; }
        }
	    
	    public string _sSkill;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"sSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sSkill
        {
            get { return _sSkill; }
            set { _sSkill = value; }
        }
	    
	    public int _iTalentSkill;
        /// <summary>
        /// iTalentSkill is the one integer among the skill members. Tag 16 is the first tag that
        /// needs a two-byte key: (16 &lt;&lt; 3) | 0 = 128, encoded as 0x80 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"iTalentSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iTalentSkill
        {
            get { return _iTalentSkill; }
            set { _iTalentSkill = value; }
        }
	    
	    public string _sPassiveSkill;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"sPassiveSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sPassiveSkill
        {
            get { return _sPassiveSkill; }
            set { _sPassiveSkill = value; }
        }
	    
	    public string _sFashions;
        /// <summary>
        /// Tag 18 with wire type 2 gives the key 146, written as 0x92 0x01. The UTF-8 byte length
        /// of sFashions follows, then its bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"sFashions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sFashions
        {
            get { return _sFashions; }
            set { _sFashions = value; }
        }
	    /// <summary>
	    /// Store for unknown fields. GetExtensionObject creates it when createIfMissing is true and
	    /// otherwise leaves it null.
	    /// </summary>
	    private global::ProtoBuf.IExtension extensionObject;
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Carries one configuration record of twenty tagged fields through protobuf-net, mixing varint
 * integers with length-prefixed strings. Every member is marked required, so the serializer writes
 * all twenty on output, including zeros and other default values. Integer members such as iHeroId
 * and iModelId are plain numbers, and this type enforces no link between them and other records.
 * Tags read from incoming data that match no member land in the extension slot and are written
 * back out.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfFashion")]
    public class ConfFashion : global::ProtoBuf.IExtensible
    {
	    public ConfFashion() {}
	    
	    public int _id;
        /// <summary>
        /// Tag 1 with wire type 0 is encoded as the key byte 0x08, followed by the varint. An id of
        /// 300 becomes 0x08 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
	    
	    public int _iHeroId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iHeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iHeroId
        {
            get { return _iHeroId; }
            set { _iHeroId = value; }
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
	    
	    public int _iQuality;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"iQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iQuality
        {
            get { return _iQuality; }
            set { _iQuality = value; }
        }
	    
	    public int _iModelId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"iModelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iModelId
        {
            get { return _iModelId; }
            set { _iModelId = value; }
        }
	    
	    public int _iTime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"iTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iTime
        {
            get { return _iTime; }
            set { _iTime = value; }
        }
	    
	    public int _iGetWay;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"iGetWay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iGetWay
        {
            get { return _iGetWay; }
            set { _iGetWay = value; }
        }
	    
	    public int _sWayExplain;
        /// <summary>
        /// sWayExplain is declared int despite its s prefix, so tag 9 carries a varint with wire
        /// type 0. Switching the property type to string would switch the wire type to 2. Data
        /// already encoded under tag 9 would then no longer read as this member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"sWayExplain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sWayExplain
        {
            get { return _sWayExplain; }
            set { _sWayExplain = value; }
        }
	    
	    public string _sCostMoneys;
        /// <summary>
        /// sCostMoneys, sCostMoneyNums, sCosts and sCostNums are four separate strings under tags
        /// 10 to 13. Nothing here checks that a list string and its numbers string have matching
        /// entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"sCostMoneys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sCostMoneys
        {
            get { return _sCostMoneys; }
            set { _sCostMoneys = value; }
        }
	    
	    public string _sCostMoneyNums;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"sCostMoneyNums", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sCostMoneyNums
        {
            get { return _sCostMoneyNums; }
            set { _sCostMoneyNums = value; }
        }
	    
	    public string _sCosts;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"sCosts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sCosts
        {
            get { return _sCosts; }
            set { _sCosts = value; }
        }
	    
	    public string _sCostNums;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"sCostNums", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sCostNums
        {
            get { return _sCostNums; }
            set { _sCostNums = value; }
        }
	    
	    public string _sSeriesName;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"sSeriesName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sSeriesName
        {
            get { return _sSeriesName; }
            set { _sSeriesName = value; }
        }
	    
	    public int _iUnlockType;
        /// <summary>
        /// iUnlockType and iUnlockParam are stored as two unrelated varints, and this class does
        /// not check their combination.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"iUnlockType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iUnlockType
        {
            get { return _iUnlockType; }
            set { _iUnlockType = value; }
        }
	    
	    public int _iUnlockParam;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"iUnlockParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iUnlockParam
        {
            get { return _iUnlockParam; }
            set { _iUnlockParam = value; }
        }
	    
	    public string _sOpenDesc;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"sOpenDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sOpenDesc
        {
            get { return _sOpenDesc; }
            set { _sOpenDesc = value; }
        }
	    
	    public string _sNoticeId;
        /// <summary>
        /// sNoticeId is a string, unlike the integer id members, so it is written length-prefixed
        /// under tag 18 with wire type 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"sNoticeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sNoticeId
        {
            get { return _sNoticeId; }
            set { _sNoticeId = value; }
        }
	    
	    public string _sFramePath;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"sFramePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sFramePath
        {
            get { return _sFramePath; }
            set { _sFramePath = value; }
        }
	    
	    public string _sResPaht;
        /// <summary>
        /// The property keeps the spelling sResPaht, matching the Name in its contract. In the
        /// binary data only the tag number 20 identifies it, not the name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"sResPaht", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sResPaht
        {
            get { return _sResPaht; }
            set { _sResPaht = value; }
        }
	    /// <summary>
	    /// Lazily created store for fields whose tags are not 1 to 20. Round-tripping data that was
	    /// written with extra fields keeps those fields.
	    /// </summary>
	    private global::ProtoBuf.IExtension extensionObject;
	    /// <summary>
	    /// Explicit interface implementation, callable only through IExtensible. protobuf-net goes
	    /// through it when it meets or re-emits unknown fields.
	    /// </summary>
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Defines the protobuf-net message contracts for character data that is exchanged as protocol
 * buffers. Each class is a property bag whose ProtoMember attributes set a field number and a wire
 * encoding; the serializer reads and writes those properties, and this code adds no logic of its
 * own. CharSyncInfo nests CharGameInfo, CharExtraInfo and a CharInfo. CharEnterInfo nests an
 * AccountInfo. The two move messages carry repeated MoveInfo or Move3DInfo entries, so data passes
 * from a root message down into these nested types. Every class implements IExtensible, so fields
 * it does not declare can be kept in its extension object instead of being lost; the types share
 * no state and need no call order beyond filling properties before serializing.
 */
namespace pbproto
{
  /// <summary>
  /// Every member of this message is optional. Each scalar field has a DefaultValue equal to its
  /// initializer, so protobuf-net leaves the field off the wire when it holds that value, and a
  /// reader that finds the field missing keeps the initializer. As a result, a zero Thew and an
  /// absent Thew look the same after a round trip. Field numbers run 1–8, 18–23 and 31–35. The
  /// numbers, not the property names or their order, identify each field on the wire, so
  /// renumbering breaks reading of data written under the old numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharGameInfo")]
  public class CharGameInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The serializer creates instances through this parameterless constructor before it fills the
    /// properties. The field initializers below, not this empty body, set the starting values.
    /// </summary>
    public CharGameInfo() {}
    
    /// <summary>
    /// A ulong with TwosComplement is written as a plain unsigned varint: values below 128 take one
    /// byte, and the full 64-bit range can take up to ten.
    /// </summary>
    private ulong _GuideValue1 = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuideValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong GuideValue1
    {
      get { return _GuideValue1; }
      set { _GuideValue1 = value; }
    }
    /// <summary>
    /// For an int, TwosComplement is the plain int32 varint form, not zigzag. A value of 5 costs
    /// one byte, but any negative value such as -1 is sign-extended to 64 bits and always costs ten
    /// bytes.
    /// </summary>
    private int _Thew = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Thew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Thew
    {
      get { return _Thew; }
      set { _Thew = value; }
    }
    /// <summary>
    /// A uint is written as a varint. For example, 300 becomes the two bytes 0xAC 0x02: the low
    /// seven bits (44) with the continuation bit set, then 300 &gt;&gt; 7 = 2.
    /// </summary>
    private uint _ThewUpdateTime = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ThewUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ThewUpdateTime
    {
      get { return _ThewUpdateTime; }
      set { _ThewUpdateTime = value; }
    }
    /// <summary>
    /// Follows the same optional int32 rule as Thew, so a count left at 0 is not written at all.
    /// </summary>
    private int _ThewBuyCount = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ThewBuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ThewBuyCount
    {
      get { return _ThewBuyCount; }
      set { _ThewBuyCount = value; }
    }
    private int _ThewDrawId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ThewDrawId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ThewDrawId
    {
      get { return _ThewDrawId; }
      set { _ThewDrawId = value; }
    }
    /// <summary>
    /// This is a repeated field with no DefaultValue. The list starts empty rather than null, and
    /// an empty list writes nothing. IsPacked is not set, so each element is written as its own
    /// one-byte tag plus a varint; three ids take three tags and three values. By default
    /// protobuf-net adds decoded items to the list already in the property, so reading into an
    /// instance that already has items appends to it rather than replacing it.
    /// </summary>
    private global::System.Collections.Generic.List<int> _HeadIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"HeadIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> HeadIds
    {
      get { return _HeadIds; }
      set { _HeadIds = value; }
    }
    /// <summary>
    /// Uses the same uint varint encoding as ThewUpdateTime, and 0 is the declared default that
    /// gets omitted.
    /// </summary>
    private uint _NextFreeOpenBox1Time = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"NextFreeOpenBox1Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint NextFreeOpenBox1Time
    {
      get { return _NextFreeOpenBox1Time; }
      set { _NextFreeOpenBox1Time = value; }
    }
    /// <summary>
    /// Encoded the same way as NextFreeOpenBox1Time, under its own field number 8.
    /// </summary>
    private uint _NextFreeOpenBox2Time = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"NextFreeOpenBox2Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint NextFreeOpenBox2Time
    {
      get { return _NextFreeOpenBox2Time; }
      set { _NextFreeOpenBox2Time = value; }
    }
    /// <summary>
    /// Field numbers from 16 up need a two-byte tag. Here (18 &lt;&lt; 3) | 0 = 144, which as a
    /// varint is 0x90 0x01; fields 1–15 need only one byte.
    /// </summary>
    private int _SignInId = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"SignInId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SignInId
    {
      get { return _SignInId; }
      set { _SignInId = value; }
    }
    private int _SignInCount = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"SignInCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SignInCount
    {
      get { return _SignInCount; }
      set { _SignInCount = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is a varint 0 or 1. Because false is the default, only true
    /// is ever written: the tag 20 &lt;&lt; 3 = 160, encoded as 0xA0 0x01, followed by the value
    /// 0x01, for three bytes in total.
    /// </summary>
    private bool _TodayIsSign = default(bool);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"TodayIsSign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool TodayIsSign
    {
      get { return _TodayIsSign; }
      set { _TodayIsSign = value; }
    }
    /// <summary>
    /// This optional uint takes a two-byte tag because its field number, 21, is above 15.
    /// </summary>
    private uint _MonthCardExpireTime = default(uint);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"MonthCardExpireTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint MonthCardExpireTime
    {
      get { return _MonthCardExpireTime; }
      set { _MonthCardExpireTime = value; }
    }
    private uint _LastRechargeTime = default(uint);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"LastRechargeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint LastRechargeTime
    {
      get { return _LastRechargeTime; }
      set { _LastRechargeTime = value; }
    }
    /// <summary>
    /// The starting value and the declared default are both named as EQuestDailyStatus.Doing
    /// instead of default(EQuestDailyStatus). So Doing is the value left unwritten, and Doing is
    /// what a reader sees when the field is absent. The enum travels as its underlying integer in
    /// varint form. If the initializer and the DefaultValue attribute stop matching, a value equal
    /// to the attribute is omitted on write but reads back as the initializer.
    /// </summary>
    private EQuestDailyStatus _SurveyState = EQuestDailyStatus.Doing;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"SurveyState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(EQuestDailyStatus.Doing)]
    public EQuestDailyStatus SurveyState
    {
      get { return _SurveyState; }
      set { _SurveyState = value; }
    }
    /// <summary>
    /// Begins the block of field numbers 31–35. Tags in this block still take two bytes, and zero
    /// is omitted as in the fields above.
    /// </summary>
    private int _LastUseHeroId = default(int);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"LastUseHeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LastUseHeroId
    {
      get { return _LastUseHeroId; }
      set { _LastUseHeroId = value; }
    }
    /// <summary>
    /// Another repeated int list that behaves like HeadIds. Nothing in this class checks that
    /// UsePhantomId below is one of the entries in this list.
    /// </summary>
    private global::System.Collections.Generic.List<int> _PhantomIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(32, Name=@"PhantomIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> PhantomIds
    {
      get { return _PhantomIds; }
      set { _PhantomIds = value; }
    }
    private int _UsePhantomId = default(int);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"UsePhantomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int UsePhantomId
    {
      get { return _UsePhantomId; }
      set { _UsePhantomId = value; }
    }
    /// <summary>
    /// Another repeated, unpacked int list. As with PhantomIds, nothing here links
    /// UseSprintEffectId to its contents.
    /// </summary>
    private global::System.Collections.Generic.List<int> _SprintEffectIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(34, Name=@"SprintEffectIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> SprintEffectIds
    {
      get { return _SprintEffectIds; }
      set { _SprintEffectIds = value; }
    }
    private int _UseSprintEffectId = default(int);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"UseSprintEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int UseSprintEffectId
    {
      get { return _UseSprintEffectId; }
      set { _UseSprintEffectId = value; }
    }
    /// <summary>
    /// Holds fields that the contract does not declare. It stays null until protobuf-net asks for
    /// it with createIfMissing true, which lets unknown fields seen while reading be kept and
    /// written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it can be reached only through an
    /// IExtensible reference. Extensible.GetExtensionObject either returns the existing object or
    /// creates one into the ref field on demand.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Unlike CharGameInfo, every field here has IsRequired = true and no DefaultValue, so
  /// protobuf-net writes each value-typed field even when it is 0. A zero SceneId, for example,
  /// still costs two bytes: tag 0x08 and value 0x00.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharExtraInfo")]
  public class CharExtraInfo : global::ProtoBuf.IExtensible
  {
    public CharExtraInfo() {}
    
    private int _SceneId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SceneId
    {
      get { return _SceneId; }
      set { _SceneId = value; }
    }
    private uint _CreateTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint CreateTime
    {
      get { return _CreateTime; }
      set { _CreateTime = value; }
    }
    /// <summary>
    /// String fields with DataFormat.Default are length-delimited UTF-8. The tag is (3 &lt;&lt; 3)
    /// | 2 = 26, followed by the byte length, then the bytes.
    /// </summary>
    private string _DranovexChannelId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DranovexChannelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DranovexChannelId
    {
      get { return _DranovexChannelId; }
      set { _DranovexChannelId = value; }
    }
    private string _Platform;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Platform
    {
      get { return _Platform; }
      set { _Platform = value; }
    }
    /// <summary>
    /// This required uint is written as a varint on every serialization, even when it is 0.
    /// </summary>
    private uint _AccountCreateTime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"AccountCreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccountCreateTime
    {
      get { return _AccountCreateTime; }
      set { _AccountCreateTime = value; }
    }
    /// <summary>
    /// This is a single string field, not a repeated one, so any structure inside the text is up to
    /// the code that builds and parses it.
    /// </summary>
    private string _RegionUidHistory;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"RegionUidHistory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RegionUidHistory
    {
      get { return _RegionUidHistory; }
      set { _RegionUidHistory = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Bundles three nested messages with a session key and an account name. A nested message field
  /// with DataFormat.Default is written as a length-delimited block (wire type 2) that holds the
  /// nested message's own encoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharSyncInfo")]
  public class CharSyncInfo : global::ProtoBuf.IExtensible
  {
    public CharSyncInfo() {}
    
    /// <summary>
    /// Field 1 is written as the tag (1 &lt;&lt; 3) | 2 = 10, then the nested length, then the
    /// CharInfo bytes.
    /// </summary>
    private pbproto.CharInfo _charInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"charInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public pbproto.CharInfo charInfo
    {
      get { return _charInfo; }
      set { _charInfo = value; }
    }
    /// <summary>
    /// A newly constructed CharGameInfo leaves out every field here: each scalar equals its default
    /// and each list is empty. It therefore nests as an empty block of two bytes, the tag 0x12 and
    /// the length 0.
    /// </summary>
    private pbproto.CharGameInfo _gameInfo;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gameInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public pbproto.CharGameInfo gameInfo
    {
      get { return _gameInfo; }
      set { _gameInfo = value; }
    }
    private pbproto.CharExtraInfo _extraInfo;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"extraInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public pbproto.CharExtraInfo extraInfo
    {
      get { return _extraInfo; }
      set { _extraInfo = value; }
    }
    /// <summary>
    /// This uint is required, so it is written even when 0. It is field 4 here but field 3 in
    /// CharEnterInfo, because field numbers are scoped to each message.
    /// </summary>
    private uint _sessionKey;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sessionKey
    {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    /// <summary>
    /// Required string at field 5, written length-delimited like the strings in CharExtraInfo.
    /// </summary>
    private string _accountName;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string accountName
    {
      get { return _accountName; }
      set { _accountName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All five fields are required. charUid is a 64-bit unsigned varint, and accountInfo is nested
  /// as a length-delimited AccountInfo block under tag 0x2A, which is (5 &lt;&lt; 3) | 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharEnterInfo")]
  public class CharEnterInfo : global::ProtoBuf.IExtensible
  {
    public CharEnterInfo() {}
    
    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid
    {
      get { return _charUid; }
      set { _charUid = value; }
    }
    private uint _cityId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cityId
    {
      get { return _cityId; }
      set { _cityId = value; }
    }
    private uint _sessionKey;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sessionKey
    {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    /// <summary>
    /// Stored as a string, so no address format is checked here.
    /// </summary>
    private string _connIp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"connIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string connIp
    {
      get { return _connIp; }
      set { _connIp = value; }
    }
    private pbproto.AccountInfo _accountInfo;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"accountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public pbproto.AccountInfo accountInfo
    {
      get { return _accountInfo; }
      set { _accountInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The required fields are numbered 1–3, 5–9, 15 and 17. Numbers 4, 10–14 and 16 are not used by
  /// this class. Field 15's tag, 120, still fits in one byte; field 17's tag, 136, needs two.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherCharInfo")]
  public class OtherCharInfo : global::ProtoBuf.IExtensible
  {
    public OtherCharInfo() {}
    
    private ulong _CharUid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CharUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong CharUid
    {
      get { return _CharUid; }
      set { _CharUid = value; }
    }
    private string _CharName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CharName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CharName
    {
      get { return _CharName; }
      set { _CharName = value; }
    }
    /// <summary>
    /// This is a uint, while CityId below is an int. Code that copies values between the two must
    /// handle the difference in range.
    /// </summary>
    private uint _RegionUid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RegionUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint RegionUid
    {
      get { return _RegionUid; }
      set { _RegionUid = value; }
    }
    private int _Level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    /// <summary>
    /// VipPoint is a 64-bit unsigned varint, while Vip below is a signed int32.
    /// </summary>
    private ulong _VipPoint;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"VipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong VipPoint
    {
      get { return _VipPoint; }
      set { _VipPoint = value; }
    }
    private int _Vip;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Vip
    {
      get { return _Vip; }
      set { _Vip = value; }
    }
    /// <summary>
    /// Fight is a signed int32 with TwosComplement, so a negative value is written as ten bytes.
    /// </summary>
    private int _Fight;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Fight
    {
      get { return _Fight; }
      set { _Fight = value; }
    }
    private int _CityId;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"CityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CityId
    {
      get { return _CityId; }
      set { _CityId = value; }
    }
    private int _ShowTitleId;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"ShowTitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShowTitleId
    {
      get { return _ShowTitleId; }
      set { _ShowTitleId = value; }
    }
    private int _ShowOutlineId;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"ShowOutlineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShowOutlineId
    {
      get { return _ShowOutlineId; }
      set { _ShowOutlineId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds a single float with DataFormat.FixedSize, which is wire type 5. The value is always four
  /// little-endian bytes after the tag (1 &lt;&lt; 3) | 5 = 13, so each MoveInfo body is five bytes
  /// whatever the value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoveInfo")]
  public class MoveInfo : global::ProtoBuf.IExtensible
  {
    public MoveInfo() {}
    
    private float _offsetTo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"offsetTo", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float offsetTo
    {
      get { return _offsetTo; }
      set { _offsetTo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a character uid and a map id with a list of MoveInfo entries. Repeated fields are
  /// written in list order and read back in the same order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharMoveInfo")]
  public class CharMoveInfo : global::ProtoBuf.IExtensible
  {
    public CharMoveInfo() {}
    
    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid
    {
      get { return _charUid; }
      set { _charUid = value; }
    }
    private int _mapId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    /// <summary>
    /// Each element is its own length-delimited entry: tag 0x1A for (3 &lt;&lt; 3) | 2, length
    /// 0x05, then the five-byte MoveInfo body, seven bytes per move. An empty list adds nothing to
    /// the message.
    /// </summary>
    private global::System.Collections.Generic.List<pbproto.MoveInfo> _infoList = new global::System.Collections.Generic.List<pbproto.MoveInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"infoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pbproto.MoveInfo> infoList
    {
      get { return _infoList; }
      set { _infoList = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds two fixed 32-bit floats, posX at field 1 and posZ at field 2, with no Y component. Each
  /// body is always ten bytes: two one-byte tags (13 and 21) plus four bytes for each value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Move3DInfo")]
  public class Move3DInfo : global::ProtoBuf.IExtensible
  {
    public Move3DInfo() {}
    
    private float _posX;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posX
    {
      get { return _posX; }
      set { _posX = value; }
    }
    private float _posZ;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posZ
    {
      get { return _posZ; }
      set { _posZ = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has the same shape as CharMoveInfo, but its list holds Move3DInfo entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharMove3DInfo")]
  public class CharMove3DInfo : global::ProtoBuf.IExtensible
  {
    public CharMove3DInfo() {}
    
    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid
    {
      get { return _charUid; }
      set { _charUid = value; }
    }
    private int _mapId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    /// <summary>
    /// Each element is written as tag 0x1A, length 0x0A, and the ten-byte Move3DInfo body, for
    /// twelve bytes per entry.
    /// </summary>
    private global::System.Collections.Generic.List<pbproto.Move3DInfo> _infoList = new global::System.Collections.Generic.List<pbproto.Move3DInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"infoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pbproto.Move3DInfo> infoList
    {
      get { return _infoList; }
      set { _infoList = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Name is required, while cdKey is optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharCreateInfo")]
  public class CharCreateInfo : global::ProtoBuf.IExtensible
  {
    public CharCreateInfo() {}
    
    private string _Name;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    /// <summary>
    /// cdKey's declared default matches its initializer. A value equal to that default is left off
    /// the wire, and a message without the field reads back as the initializer rather than null.
    /// </summary>
    private string _cdKey = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cdKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cdKey
    {
      get { return _cdKey; }
      set { _cdKey = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All twelve fields are required and every tag fits in one byte, since the highest field number
  /// is 12.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharBriefInfo")]
  public class CharBriefInfo : global::ProtoBuf.IExtensible
  {
    public CharBriefInfo() {}
    
    private ulong _CharUid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CharUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong CharUid
    {
      get { return _CharUid; }
      set { _CharUid = value; }
    }
    private string _CharName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CharName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CharName
    {
      get { return _CharName; }
      set { _CharName = value; }
    }
    private int _Level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private int _Vip;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Vip
    {
      get { return _Vip; }
      set { _Vip = value; }
    }
    private uint _LastOnlineTime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"LastOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint LastOnlineTime
    {
      get { return _LastOnlineTime; }
      set { _LastOnlineTime = value; }
    }
    private int _Fight;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Fight
    {
      get { return _Fight; }
      set { _Fight = value; }
    }
    private int _FriendCount;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"FriendCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FriendCount
    {
      get { return _FriendCount; }
      set { _FriendCount = value; }
    }
    /// <summary>
    /// This field is carried as an int32 rather than a bool, so any integer value survives a round
    /// trip unchanged.
    /// </summary>
    private int _isOnline;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isOnline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isOnline
    {
      get { return _isOnline; }
      set { _isOnline = value; }
    }
    private int _ShowTitleId;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ShowTitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShowTitleId
    {
      get { return _ShowTitleId; }
      set { _ShowTitleId = value; }
    }
    /// <summary>
    /// A uint varint, like LastOnlineTime, and always written because the field is required.
    /// </summary>
    private uint _ShowTitleEndTime;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"ShowTitleEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ShowTitleEndTime
    {
      get { return _ShowTitleEndTime; }
      set { _ShowTitleEndTime = value; }
    }
    private int _OutlineId;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"OutlineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OutlineId
    {
      get { return _OutlineId; }
      set { _OutlineId = value; }
    }
    /// <summary>
    /// A uint here, while OtherCharInfo carries a similar-looking field, RegionUid, also as a uint
    /// but under a different field number.
    /// </summary>
    private uint _CurRegionUid;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"CurRegionUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint CurRegionUid
    {
      get { return _CurRegionUid; }
      set { _CurRegionUid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Four required fields. Value2 is a ulong here but an int in CharRecordInfo, so the two classes
  /// do not carry the same range even though their field numbers line up.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharMarkInfo")]
  public class CharMarkInfo : global::ProtoBuf.IExtensible
  {
    public CharMarkInfo() {}
    
    private int _MarkType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MarkType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MarkType
    {
      get { return _MarkType; }
      set { _MarkType = value; }
    }
    private int _SubType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SubType
    {
      get { return _SubType; }
      set { _SubType = value; }
    }
    private int _Value;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Value
    {
      get { return _Value; }
      set { _Value = value; }
    }
    /// <summary>
    /// A 64-bit unsigned varint. Copying it into CharRecordInfo.Value2, which is an int, would need
    /// a range check for values above int.MaxValue.
    /// </summary>
    private ulong _Value2;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong Value2
    {
      get { return _Value2; }
      set { _Value2 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has the same field numbers and names as CharMarkInfo, but all four fields are signed int32.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharRecordInfo")]
  public class CharRecordInfo : global::ProtoBuf.IExtensible
  {
    public CharRecordInfo() {}
    
    private int _RecordType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RecordType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RecordType
    {
      get { return _RecordType; }
      set { _RecordType = value; }
    }
    private int _SubType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SubType
    {
      get { return _SubType; }
      set { _SubType = value; }
    }
    private int _Value;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Value
    {
      get { return _Value; }
      set { _Value = value; }
    }
    /// <summary>
    /// Because this is a signed int32, a negative Value2 takes ten bytes on the wire.
    /// </summary>
    private int _Value2;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Value2
    {
      get { return _Value2; }
      set { _Value2 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A required pair of ints, recordType at field 1 and value at field 2, each always written even
  /// when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedDotRecord")]
  public class RedDotRecord : global::ProtoBuf.IExtensible
  {
    public RedDotRecord() {}
    
    private int _recordType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"recordType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recordType
    {
      get { return _recordType; }
      set { _recordType = value; }
    }
    private int _value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value
    {
      // Inside this setter, the contextual keyword value refers to the incoming argument and hides
      // the property of the same name. So this assigns the new value to the backing field and does
      // not call the property again.
      get { return _value; }
      set { _value = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

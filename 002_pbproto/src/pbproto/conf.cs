/*
 * Declares ten plain data classes that protobuf-net reads from and writes to the protobuf wire
 * format, one message contract per class, each in its own namespace block. Each class keeps its
 * values in public fields. Properties that only pass values through sit on top of them, and the
 * properties carry the field numbers and encodings the serializer uses. Each class also holds a
 * lazily created extension store, which keeps wire fields the class does not declare. There is no
 * logic, no shared state and no required call order: the serializer fills an instance through its
 * properties, and callers read them back.
 */
namespace pbproto
{
  /// <summary>
  /// Field number 1 to 5 carry this message's data on the wire. The contract Name is only the
  /// message name protobuf-net uses when it describes the schema, so the class or its members can
  /// be renamed as long as the numbers and encodings stay the same.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfParam")]
  public class ConfParam : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// These public fields are the real storage, but protobuf-net only looks at members marked
    /// ProtoMember, so they are filled and read through the properties below. Writing a field
    /// directly has the same effect as the setter, because the accessors only pass the value
    /// through.
    /// </summary>
    public int _id;
    public string _sName;
    public int _iValue;
    public float _fValue;
    public string _sValue;
    /// <summary>
    /// TwosComplement writes a plain varint with wire type 0, so the tag is (1&lt;&lt;3)|0 = 8. For
    /// example, id = 300 encodes as 0x08 0xAC 0x02. Because the member is required, even id = 0 is
    /// written, as 0x08 0x00, instead of being left out as a default.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// DataFormat.Default for a string means length-prefixed UTF-8 with wire type 2, so the tag is
    /// (2&lt;&lt;3)|2 = 18 (0x12), followed by the byte length and then the bytes.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sName
    {
      get { return _sName; }
      set { _sName = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iValue
    {
      get { return _iValue; }
      set { _iValue = value; }
    }
    /// <summary>
    /// FixedSize stores the float as four little-endian bytes with wire type 5, so the tag is
    /// (4&lt;&lt;3)|5 = 37 (0x25). Every value costs the same five bytes whatever its size, and
    /// changing this format would make older data decode wrongly.
    /// </summary>
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float fValue
    {
      get { return _fValue; }
      set { _fValue = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sValue
    {
      get { return _sValue; }
      set { _sValue = value; }
    }
    /// <summary>
    /// Starts as null. protobuf-net puts the data of any field number this class does not declare
    /// into this store while reading, so that data can be written back out again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, so it can only be reached through IExtensible.
    /// Extensible.GetExtensionObject creates the store in the referenced field when createIfMissing
    /// is true and none exists yet. With false it returns what is there, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace pbproto
{
  /// <summary>
  /// Six required members numbered 1 to 6. As in every class here, protobuf readers accept the
  /// fields in any order on the wire and match them only by number.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfProperty")]
  public class ConfProperty : global::ProtoBuf.IExtensible
  {
    
    public int _id;
    public string _sAttrName;
    public string _property;
    /// <summary>
    /// Three ints sit among strings here. Each member's wire type comes from its own C# type and
    /// DataFormat, not from its position.
    /// </summary>
    public int _propValueType;
    public int _propDefaultValue;
    public string _isTheRatio;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sAttrName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sAttrName
    {
      get { return _sAttrName; }
      set { _sAttrName = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string property
    {
      get { return _property; }
      set { _property = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"propValueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int propValueType
    {
      get { return _propValueType; }
      set { _propValueType = value; }
    }
    /// <summary>
    /// A TwosComplement varint sign-extends negative values to 64 bits, so -1 takes ten bytes,
    /// while small positive values take one. Changing this to ZigZag would change the bytes for
    /// every value, so data written before and after the change would not agree.
    /// </summary>
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"propDefaultValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int propDefaultValue
    {
      get { return _propDefaultValue; }
      set { _propDefaultValue = value; }
    }
    /// <summary>
    /// This member is a length-prefixed string on the wire, not a bool. Whatever text it holds
    /// reaches callers unchanged.
    /// </summary>
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isTheRatio", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string isTheRatio
    {
      get { return _isTheRatio; }
      set { _isTheRatio = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace pbproto
{
  /// <summary>
  /// Eight required members numbered 1 to 8, six of them ints and two strings.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfQuest")]
  public class ConfQuest : global::ProtoBuf.IExtensible
  {
    
    public int _id;
    public int _iType;
    /// <summary>
    /// This backing field is an int, matching the int property and the varint encoding of field 3
    /// below.
    /// </summary>
    public int _sName;
    public string _sDesc;
    public int _iParam;
    public string _open;
    public int _iNeedLv;
    public int _iReward;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "iType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iType {
      get { return _iType; }
      set { _iType = value; }
    }
    /// <summary>
    /// Field 3 is an int varint with wire type 0. Turning it into a string would change the wire
    /// type to 2, and data written under one type would not decode into the other.
    /// </summary>
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = "sName", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int sName {
      get { return _sName; }
      set { _sName = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = "sDesc", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sDesc {
      get { return _sDesc; }
      set { _sDesc = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = "iParam", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iParam {
      get { return _iParam; }
      set { _iParam = value; }
    }
    /// <summary>
    /// A length-prefixed string, so its value passes through the serializer as opaque text.
    /// </summary>
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name = "open", DataFormat = ProtoBuf.DataFormat.Default)]
    public string open {
      get { return _open; }
      set { _open = value; }
    }
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name = "iNeedLv", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iNeedLv {
      get { return _iNeedLv; }
      set { _iNeedLv = value; }
    }
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name = "iReward", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iReward {
      get { return _iReward; }
      set { _iReward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace pbproto
{
  /// <summary>
  /// Eighteen required members, the most of any class here. Its field numbers run past 15, which
  /// changes how long their tags are.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfRank")]
  public class ConfRank : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Six of these fields are strings and the rest are ints. Each maps one to one onto the
    /// property with the same name without the underscore.
    /// </summary>
    public int _id;
    public int _iRank;
    public int _iSubRank;
    public int _iRankDesc;
    public int _iRankMin;
    public int _iNextRankMin;
    public int _iBonusScore;
    public string _sResetLevel;
    public int _iSeasonReward;
    public int _iProtectCount;
    public string _sProtectAiList;
    public int _iVictoryCount;
    public string _sVictoryAiList;
    public string _sNormalAiList;
    public int _iRealPlayerMax;
    public int _iOvertimeValue;
    public int _iOvertimeRange;
    public int _iScoreRate;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iRank
    {
      get { return _iRank; }
      set { _iRank = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iSubRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iSubRank
    {
      get { return _iSubRank; }
      set { _iSubRank = value; }
    }
    /// <summary>
    /// A varint int on the wire. It costs one byte for 0 to 127 and two bytes for 128 to 16383, so
    /// larger values only grow the message and never change its layout.
    /// </summary>
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"iRankDesc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iRankDesc
    {
      get { return _iRankDesc; }
      set { _iRankDesc = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"iRankMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iRankMin
    {
      get { return _iRankMin; }
      set { _iRankMin = value; }
    }
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name = "iNextRankMin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iNextRankMin {
      get { return _iNextRankMin; }
      set { _iNextRankMin = value; }
    }
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"iBonusScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iBonusScore
    {
      get { return _iBonusScore; }
      set { _iBonusScore = value; }
    }
    /// <summary>
    /// A length-prefixed string. Any structure inside it is not looked at by the serializer.
    /// </summary>
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sResetLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sResetLevel
    {
      get { return _sResetLevel; }
      set { _sResetLevel = value; }
    }
    [ProtoBuf.ProtoMember(9, IsRequired = true, Name = "iSeasonReward", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iSeasonReward {
      get { return _iSeasonReward; }
      set { _iSeasonReward = value; }
    }
    [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"iProtectCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iProtectCount
    {
      get { return _iProtectCount; }
      set { _iProtectCount = value; }
    }
    /// <summary>
    /// This and the other string members in the class are stored as text, and any splitting or
    /// parsing of their contents is left to the code that reads them.
    /// </summary>
    [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"sProtectAiList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sProtectAiList
    {
      get { return _sProtectAiList; }
      set { _sProtectAiList = value; }
    }
    [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"iVictoryCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iVictoryCount
    {
      get { return _iVictoryCount; }
      set { _iVictoryCount = value; }
    }
    [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"sVictoryAiList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sVictoryAiList
    {
      get { return _sVictoryAiList; }
      set { _sVictoryAiList = value; }
    }
    [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"sNormalAiList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sNormalAiList
    {
      get { return _sNormalAiList; }
      set { _sNormalAiList = value; }
    }
    /// <summary>
    /// Field 15 is the last number whose tag fits in one byte: (15&lt;&lt;3)|0 = 120.
    /// </summary>
    [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"iRealPlayerMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iRealPlayerMax
    {
      get { return _iRealPlayerMax; }
      set { _iRealPlayerMax = value; }
    }
    /// <summary>
    /// From field 16 on, the tag (16&lt;&lt;3)|0 = 128 no longer fits in seven bits, so it is
    /// written as two bytes, 0x80 0x01. Fields 16 to 18 each cost one extra byte.
    /// </summary>
    [ProtoBuf.ProtoMember(16, IsRequired = true, Name = "iOvertimeValue", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iOvertimeValue {
      get { return _iOvertimeValue; }
      set { _iOvertimeValue = value; }
    }
    [ProtoBuf.ProtoMember(17, IsRequired = true, Name = "iOvertimeRange", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iOvertimeRange {
      get { return _iOvertimeRange; }
      set { _iOvertimeRange = value; }
    }
    /// <summary>
    /// The last member of this contract. A new member needs a number that is not used yet, such as
    /// 19, so it does not clash with existing data.
    /// </summary>
    [ProtoBuf.ProtoMember(18, IsRequired = true, Name = "iScoreRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iScoreRate {
      get { return _iScoreRate; }
      set { _iScoreRate = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace pbproto
{
  /// <summary>
  /// Seven required members, five ints and two strings, numbered 1 to 7.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfRankScore")]
  public class ConfRankScore : global::ProtoBuf.IExtensible
  {
    
    public int _id;
    public int _iType;
    public int _iRankLv;
    public string _sChart;
    public string _sAddRank;
    public int _iHolyShitScore;
    public int _iKillChampion;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iType
    {
      get { return _iType; }
      set { _iType = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iRankLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iRankLv
    {
      get { return _iRankLv; }
      set { _iRankLv = value; }
    }
    /// <summary>
    /// Two string members sit between ints. Their wire type 2 is chosen per member, so their order
    /// in the class does not affect the ints around them.
    /// </summary>
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sChart", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sChart
    {
      get { return _sChart; }
      set { _sChart = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sAddRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sAddRank
    {
      get { return _sAddRank; }
      set { _sAddRank = value; }
    }
    /// <summary>
    /// A varint int like the other int members. With IsRequired, a value of 0 is still written.
    /// </summary>
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"iHolyShitScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iHolyShitScore
    {
      get { return _iHolyShitScore; }
      set { _iHolyShitScore = value; }
    }
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"iKillChampion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iKillChampion
    {
      get { return _iKillChampion; }
      set { _iKillChampion = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace pbproto
{
  /// <summary>
  /// Some attributes in this class use verbatim @ strings and some do not. The Name value comes out
  /// the same either way, so the mixed style has no effect on the contract.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfRechargeShop")]
  public class ConfRechargeShop : global::ProtoBuf.IExtensible
  {
    
    public int _id;
    public string _sName;
    public int _iRechargeCount;
    public int _iVoucherCount;
    public int _iAdditionCount;
    /// <summary>
    /// iProductID is a varint int at number 6 and sProductCode is a string at number 7. They are
    /// separate fields on the wire, and neither is derived from the other.
    /// </summary>
    public int _iProductID;
    public string _sProductCode;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "sName", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sName {
      get { return _sName; }
      set { _sName = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = "iRechargeCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iRechargeCount {
      get { return _iRechargeCount; }
      set { _iRechargeCount = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = "iVoucherCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iVoucherCount {
      get { return _iVoucherCount; }
      set { _iVoucherCount = value; }
    }
    /// <summary>
    /// A TwosComplement varint. Since all three counts are ints, each one costs one byte on the
    /// wire for values up to 127.
    /// </summary>
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = "iAdditionCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iAdditionCount {
      get { return _iAdditionCount; }
      set { _iAdditionCount = value; }
    }
    [ProtoBuf.ProtoMember(6, IsRequired=true, Name=@"iProductID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iProductID
    {
      get { return _iProductID; }
      set { _iProductID = value; }
    }
    [ProtoBuf.ProtoMember(7, IsRequired=true, Name=@"sProductCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sProductCode
    {
      get { return _sProductCode; }
      set { _sProductCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace pbproto
{
  /// <summary>
  /// Seven required members. Only id and iType are ints, and the other five are strings.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfReward")]
  public class ConfReward : global::ProtoBuf.IExtensible
  {
    
    public int _id;
    public string _sName;
    public int _iType;
    /// <summary>
    /// Several members of this class are strings whose contents the serializer never looks into.
    /// Any list format inside them has to be parsed by the code that reads this class.
    /// </summary>
    public string _sParam;
    public string _sItemSn;
    public string _sItemNum;
    public string _sDesc;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sName
    {
      get { return _sName; }
      set { _sName = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iType
    {
      get { return _iType; }
      set { _iType = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = "sParam", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sParam {
      get { return _sParam; }
      set { _sParam = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = "sItemSn", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sItemSn {
      get { return _sItemSn; }
      set { _sItemSn = value; }
    }
    /// <summary>
    /// A length-prefixed string even though it sits beside item data. Numbers kept in it are text,
    /// not varints.
    /// </summary>
    [ProtoBuf.ProtoMember(6, IsRequired=true, Name=@"sItemNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sItemNum
    {
      get { return _sItemNum; }
      set { _sItemNum = value; }
    }
    [ProtoBuf.ProtoMember(7, IsRequired=true, Name=@"sDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sDesc
    {
      get { return _sDesc; }
      set { _sDesc = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace pbproto
{
  /// <summary>
  /// Fifteen required members numbered 1 to 15, so every tag fits in one byte. A sixteenth member
  /// would be the first to need a two-byte tag.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfRewardBox")]
  public class ConfRewardBox : global::ProtoBuf.IExtensible
  {
    
    public int _id;
    public string _sName;
    public int _iCostCoin;
    public string _sRewardList;
    public string _sDropCoin;
    public string _sDropWeight;
    public string _sDropGold;
    public string _sGoldWeight;
    public string _sTalentQuality;
    public string _sTalentDropNum;
    public string _sTalentWeight;
    public string _sIconDrop;
    public string _sIconWeig;
    public int _iFreeOpenTime;
    public string _sChestTips;
    /// <summary>
    /// id and the two cost and time ints are the only varint members here. The other twelve are
    /// strings.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sName
    {
      get { return _sName; }
      set { _sName = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = "iCostCoin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iCostCoin {
      get { return _iCostCoin; }
      set { _iCostCoin = value; }
    }
    /// <summary>
    /// A length-prefixed UTF-8 string. A null value has no length to write, so callers should set
    /// it before writing.
    /// </summary>
    [ProtoBuf.ProtoMember(4, IsRequired=true, Name=@"sRewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sRewardList
    {
      get { return _sRewardList; }
      set { _sRewardList = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = "sDropCoin", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sDropCoin {
      get { return _sDropCoin; }
      set { _sDropCoin = value; }
    }
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name = "sDropWeight", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sDropWeight {
      get { return _sDropWeight; }
      set { _sDropWeight = value; }
    }
    [ProtoBuf.ProtoMember(7, IsRequired=true, Name=@"sDropGold", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sDropGold
    {
      get { return _sDropGold; }
      set { _sDropGold = value; }
    }
    [ProtoBuf.ProtoMember(8, IsRequired=true, Name=@"sGoldWeight", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sGoldWeight
    {
      get { return _sGoldWeight; }
      set { _sGoldWeight = value; }
    }
    [ProtoBuf.ProtoMember(9, IsRequired = true, Name = "sTalentQuality", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sTalentQuality {
      get { return _sTalentQuality; }
      set { _sTalentQuality = value; }
    }
    [ProtoBuf.ProtoMember(10, IsRequired = true, Name = "sTalentDropNum", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sTalentDropNum {
      get { return _sTalentDropNum; }
      set { _sTalentDropNum = value; }
    }
    [ProtoBuf.ProtoMember(11, IsRequired = true, Name = "sTalentWeight", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sTalentWeight {
      get { return _sTalentWeight; }
      set { _sTalentWeight = value; }
    }
    [ProtoBuf.ProtoMember(12, IsRequired = true, Name = "sIconDrop", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sIconDrop {
      get { return _sIconDrop; }
      set { _sIconDrop = value; }
    }
    [ProtoBuf.ProtoMember(13, IsRequired = true, Name = "sIconWeig", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sIconWeig {
      get { return _sIconWeig; }
      set { _sIconWeig = value; }
    }
    /// <summary>
    /// A varint int. If it is negative, TwosComplement writes it as ten bytes.
    /// </summary>
    [ProtoBuf.ProtoMember(14, IsRequired=true, Name=@"iFreeOpenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iFreeOpenTime
    {
      get { return _iFreeOpenTime; }
      set { _iFreeOpenTime = value; }
    }
    [ProtoBuf.ProtoMember(15, IsRequired=true, Name=@"sChestTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sChestTips
    {
      get { return _sChestTips; }
      set { _sChestTips = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace pbproto
{
  /// <summary>
  /// Eight required members, numbered 1 to 8.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfRobot")]
  public class ConfRobot : global::ProtoBuf.IExtensible
  {
    
    public int _id;
    public int _iElo;
    public string _sTalent;
    public string _sTalentLv;
    /// <summary>
    /// _sHeroId and _sFashion are ints despite the prefix, and their properties are varint fields 5
    /// and 6.
    /// </summary>
    public int _sHeroId;
    public int _sFashion;
    public int _iHeadId;
    public int _iRobotWeight;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iElo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iElo
    {
      get { return _iElo; }
      set { _iElo = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"sTalent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sTalent
    {
      get { return _sTalent; }
      set { _sTalent = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = "sTalentLv", DataFormat = ProtoBuf.DataFormat.Default)]
    public string sTalentLv {
      get { return _sTalentLv; }
      set { _sTalentLv = value; }
    }
    /// <summary>
    /// Wire type 0 (varint), so the tag is (5&lt;&lt;3)|0 = 40. Switching this member to a string
    /// would change that tag to (5&lt;&lt;3)|2 = 42.
    /// </summary>
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = "sHeroId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int sHeroId {
      get { return _sHeroId; }
      set { _sHeroId = value; }
    }
    [ProtoBuf.ProtoMember(6, IsRequired=true, Name=@"sFashion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sFashion
    {
      get { return _sFashion; }
      set { _sFashion = value; }
    }
    [ProtoBuf.ProtoMember(7, IsRequired=true, Name=@"iHeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iHeadId
    {
      get { return _iHeadId; }
      set { _iHeadId = value; }
    }
    /// <summary>
    /// Field 8 is a varint int like the others. Its value is written as it stands and is not scaled
    /// or checked against the other robots' values.
    /// </summary>
    [ProtoBuf.ProtoMember(8, IsRequired=true, Name=@"iRobotWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iRobotWeight
    {
      get { return _iRobotWeight; }
      set { _iRobotWeight = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace pbproto
{
  /// <summary>
  /// All eight members are required varint ints, with no strings in this contract.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfShopGoods")]
  public class ConfShopGoods : global::ProtoBuf.IExtensible
  {
    
    public int _id;
    public int _iItemId;
    public int _iNum;
    public int _iCostMoney;
    public int _iCostNum;
    public int _iBuyNum;
    public int _iDiscount;
    public int _iRecommend;
    /// <summary>
    /// Varint size depends on the value: 127 is written as 0x7F, and 128 is written as 0x80 0x01.
    /// Large ids cost more bytes but do not change the layout.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iItemId
    {
      get { return _iItemId; }
      set { _iItemId = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = "iNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iNum {
      get { return _iNum; }
      set { _iNum = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = "iCostMoney", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iCostMoney {
      get { return _iCostMoney; }
      set { _iCostMoney = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = "iCostNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int iCostNum {
      get { return _iCostNum; }
      set { _iCostNum = value; }
    }
    [ProtoBuf.ProtoMember(6, IsRequired=true, Name=@"iBuyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iBuyNum
    {
      get { return _iBuyNum; }
      set { _iBuyNum = value; }
    }
    /// <summary>
    /// iDiscount is a plain int varint. No scaling or range check is applied to it here.
    /// </summary>
    [ProtoBuf.ProtoMember(7, IsRequired=true, Name=@"iDiscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iDiscount
    {
      get { return _iDiscount; }
      set { _iDiscount = value; }
    }
    [ProtoBuf.ProtoMember(8, IsRequired=true, Name=@"iRecommend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iRecommend
    {
      get { return _iRecommend; }
      set { _iRecommend = value; }
    }
    /// <summary>
    /// This extension store works like the one in every other class here: it keeps undeclared field
    /// numbers from incoming data so they can be written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

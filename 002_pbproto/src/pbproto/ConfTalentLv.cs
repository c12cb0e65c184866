/*
 * Protobuf-net contract for one talent level row with thirteen required fields. Ints, including
 * iIsPct, are varints, text fields are length-prefixed strings, and the class holds the values
 * only: nothing here links iNextLv to another row or parses sAttr and sAttrValue.
 */
namespace pbproto
{
    /// <summary>
    /// global:: forces the root System and ProtoBuf namespaces even if pbproto defines names that
    /// clash.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfTalentLv")]
  public class ConfTalentLv : global::ProtoBuf.IExtensible
  {
    public ConfTalentLv() {}
    
    public int _id;
    /// <summary>
    /// Field numbers, not names, identify each value on the wire, so they must stay as they are for
    /// data already written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    public int _iTalentId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iTalentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iTalentId
    {
      get { return _iTalentId; }
      set { _iTalentId = value; }
    }
    public int _iLv;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iLv
    {
      get { return _iLv; }
      set { _iLv = value; }
    }
    public int _iNextLv;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"iNextLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iNextLv
    {
      get { return _iNextLv; }
      set { _iNextLv = value; }
    }
    public string _sName;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sName
    {
      get { return _sName; }
      set { _sName = value; }
    }
    public string _sDesc;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"sDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sDesc
    {
      get { return _sDesc; }
      set { _sDesc = value; }
    }
    public int _iCostMoney;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"iCostMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iCostMoney
    {
      get { return _iCostMoney; }
      set { _iCostMoney = value; }
    }
    public int _iCostMoneyNum;
    /// <summary>
    /// IsRequired means the field is written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"iCostMoneyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iCostMoneyNum
    {
      get { return _iCostMoneyNum; }
      set { _iCostMoneyNum = value; }
    }
    public int _iCost;
    /// <summary>
    /// TwosComplement ints: a negative value costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"iCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iCost
    {
      get { return _iCost; }
      set { _iCost = value; }
    }
    public int _iCostNum;
    /// <summary>
    /// Field 10 and up still fit a one-byte tag, since tags stay single-byte through field 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"iCostNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iCostNum
    {
      get { return _iCostNum; }
      set { _iCostNum = value; }
    }
    public string _sAttr;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"sAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sAttr
    {
      get { return _sAttr; }
      set { _sAttr = value; }
    }
    public string _sAttrValue;
    /// <summary>
    /// sAttrValue is text too, not a number, so any numeric use needs parsing by the reader.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"sAttrValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sAttrValue
    {
      get { return _sAttrValue; }
      set { _sAttrValue = value; }
    }
    public int _iIsPct;
    /// <summary>
    /// Stored as a varint int rather than a protobuf bool.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"iIsPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iIsPct
    {
      get { return _iIsPct; }
      set { _iIsPct = value; }
    }
    /// <summary>
    /// Holds fields not in this contract so they survive a read and rewrite; created only when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

/*
 * Protobuf-net contract for one shop config row: each property is a numbered required field, with
 * ints encoded as plain varints and strings as length-prefixed text. The class holds data only;
 * the weight and id lists stay as raw strings.
 */
namespace pbproto
{
    /// <summary>
    /// global:: makes System and ProtoBuf resolve to the root namespaces even inside pbproto.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfShopInfo")]
  public class ConfShopInfo : global::ProtoBuf.IExtensible
  {
    public ConfShopInfo() {}
    
    public int _id;
    /// <summary>
    /// Values are identified on the wire by field number, not name, so changing a number stops
    /// existing data from reading back into the same property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    public int _iType;
    /// <summary>
    /// TwosComplement writes ints as plain varints, so a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iType
    {
      get { return _iType; }
      set { _iType = value; }
    }
    public int _iShopIndex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iShopIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iShopIndex
    {
      get { return _iShopIndex; }
      set { _iShopIndex = value; }
    }
    public string _sGoodsWeights;
    /// <summary>
    /// Default format for a string means UTF-8 bytes with a length prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sGoodsWeights", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sGoodsWeights
    {
      get { return _sGoodsWeights; }
      set { _sGoodsWeights = value; }
    }
    public string _sGoodsIds;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sGoodsIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sGoodsIds
    {
      get { return _sGoodsIds; }
      set { _sGoodsIds = value; }
    }
    public string _sExtraGoodsWeights;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"sExtraGoodsWeights", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sExtraGoodsWeights
    {
      get { return _sExtraGoodsWeights; }
      set { _sExtraGoodsWeights = value; }
    }
    public string _sExtraGoodsIds;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"sExtraGoodsIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sExtraGoodsIds
    {
      get { return _sExtraGoodsIds; }
      set { _sExtraGoodsIds = value; }
    }
    public string _sIndexUnlock;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sIndexUnlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sIndexUnlock
    {
      get { return _sIndexUnlock; }
      set { _sIndexUnlock = value; }
    }
    /// <summary>
    /// Holds fields not in this contract so they survive a read and rewrite; GetExtensionObject
    /// creates it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

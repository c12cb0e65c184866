/*
 * Protobuf-net contract for one skill config row with nine required fields, ints as plain varints
 * and text as length-prefixed strings. The class does no parsing; sEffects and the three value
 * fields are passed on exactly as read.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfSkill")]
  public class ConfSkill : global::ProtoBuf.IExtensible
  {
    public ConfSkill() {}
    
    /// <summary>
    /// The public backing field sits beside the attributed property; protobuf-net reads and writes
    /// through the property, which carries the field number.
    /// </summary>
    public int _id;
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
    public string _sDesc;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sDesc
    {
      get { return _sDesc; }
      set { _sDesc = value; }
    }
    public int _iType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"iType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iType
    {
      get { return _iType; }
      set { _iType = value; }
    }
    public int _iCd;
    /// <summary>
    /// Field numbers 1 to 15 fit in a one-byte tag, so all nine fields here use single-byte tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"iCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iCd
    {
      get { return _iCd; }
      set { _iCd = value; }
    }
    public string _sEffects;
    /// <summary>
    /// Text field: UTF-8 bytes with a length prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"sEffects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sEffects
    {
      get { return _sEffects; }
      set { _sEffects = value; }
    }
    public int _iValue;
    /// <summary>
    /// The three value fields use numbers 7 to 9; this contract gives them no meaning beyond an
    /// int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"iValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iValue
    {
      get { return _iValue; }
      set { _iValue = value; }
    }
    public int _iValue1;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"iValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iValue1
    {
      get { return _iValue1; }
      set { _iValue1 = value; }
    }
    public int _iValue2;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"iValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iValue2
    {
      get { return _iValue2; }
      set { _iValue2 = value; }
    }
    /// <summary>
    /// Unknown fields from the stream are stored here and written back out, so a newer sender's
    /// extra fields are not lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

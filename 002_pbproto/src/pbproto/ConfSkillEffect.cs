/*
 * Protobuf-net contract for one skill effect row: six required fields holding an id, texts, an
 * action type, an attribute string and an int value.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfSkillEffect")]
  public class ConfSkillEffect : global::ProtoBuf.IExtensible
  {
    public ConfSkillEffect() {}
    
    public int _id;
    /// <summary>
    /// Field numbers run 1 to 6 in declaration order and are what the wire format uses, not the
    /// names.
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
    public string _sDesc;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sDesc
    {
      get { return _sDesc; }
      set { _sDesc = value; }
    }
    public int _iActionType;
    /// <summary>
    /// TwosComplement stores ints as plain varints; negative numbers take ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"iActionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iActionType
    {
      get { return _iActionType; }
      set { _iActionType = value; }
    }
    public string _sAttr;
    /// <summary>
    /// sAttr is kept as raw text; the contract does no splitting.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sAttr
    {
      get { return _sAttr; }
      set { _sAttr = value; }
    }
    public int _iValue;
    /// <summary>
    /// Required, so 0 is still written out rather than left absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"iValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iValue
    {
      get { return _iValue; }
      set { _iValue = value; }
    }
    /// <summary>
    /// Holds fields outside the contract; made lazily by Extensible.GetExtensionObject when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

/*
 * Protobuf-net contract for one sign config row: five required int fields, each encoded as a
 * varint under its own field number.
 */
namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfSign")]
  public class ConfSign : global::ProtoBuf.IExtensible
  {
    public ConfSign() {}
    
    public int _id;
    /// <summary>
    /// IsRequired makes protobuf-net write the field even when it holds its default, here 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    public int _iSignId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iSignId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iSignId
    {
      get { return _iSignId; }
      set { _iSignId = value; }
    }
    /// <summary>
    /// iNextSignId is carried as a plain number; the contract does not check that it names another
    /// row.
    /// </summary>
    public int _iNextSignId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iNextSignId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iNextSignId
    {
      get { return _iNextSignId; }
      set { _iNextSignId = value; }
    }
    public int _iCount;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"iCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iCount
    {
      get { return _iCount; }
      set { _iCount = value; }
    }
    public int _iReward;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"iReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iReward
    {
      get { return _iReward; }
      set { _iReward = value; }
    }
    /// <summary>
    /// Keeps unknown fields read from the stream; created only when the serializer asks with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }}

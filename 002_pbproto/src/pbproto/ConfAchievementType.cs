/*
 * A protobuf-net message for an achievement type, mixing two ints and two strings. Each value is
 * held in a public field behind a tagged property, and any unrecognised fields read from the wire
 * are kept for round trips.
 */
namespace pbproto
{
  using System;
  using ProtoBuf;

[Serializable, ProtoContract(Name=@"ConfAchievementType")]
  public class ConfAchievementType : global::ProtoBuf.IExtensible
  {
        
    public int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    public string _sParam;
    /// <summary>
    /// The Default format writes the string as length-prefixed UTF-8, so "abc" takes a tag byte, a
    /// length byte and three data bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"sParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sParam
    {
      get { return _sParam; }
      set { _sParam = value; }
    }

    public int _iReward;
    [ProtoMember(3, IsRequired = true, Name=@"iReward", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public int iReward
    {
      get { return _iReward; }
      set { _iReward = value; }
    }

    public string _sIconPath;
    [ProtoMember(4, IsRequired = true, Name=@"sIconPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sIconPath
    {
      get { return _sIconPath; }
      set { _sIconPath = value; }
    }

    /// <summary>
    /// Created lazily by protobuf-net and left null until needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

/*
 * Describes one achievement row as a protobuf-net message. Each value sits in a public underscore
 * field that a tagged property reads and writes. Fields met on the wire with unknown tags are kept
 * in an extension object, so a later write can carry them through.
 */
namespace pbproto
{
  using System;
  using ProtoBuf;

[Serializable, ProtoContract(Name=@"ConfAchievement")]
  public class ConfAchievement : global::ProtoBuf.IExtensible
  {
        
    public int _id;
    /// <summary>
    /// TwosComplement writes the int as a plain varint: 300 takes two bytes, but a negative id such
    /// as -1 takes ten, because it is widened to 64 bits first.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    public int _iType;
    [ProtoMember(2, IsRequired = true, Name=@"iType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public int iType
    {
      get { return _iType; }
      set { _iType = value; }
    }

    public int _iSort;
    [ProtoMember(3, IsRequired = true, Name=@"iSort", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public int iSort
    {
      get { return _iSort; }
      set { _iSort = value; }
    }

    public string _sAchievementName;
    /// <summary>
    /// Tags 4 to 6 are strings. Changing any tag number makes data already written under the old
    /// number unreadable into these properties.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"sAchievementName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sAchievementName
    {
      get { return _sAchievementName; }
      set { _sAchievementName = value; }
    }

    public string _sAchievementDesc;
    [ProtoMember(5, IsRequired = true, Name=@"sAchievementDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sAchievementDesc
    {
      get { return _sAchievementDesc; }
      set { _sAchievementDesc = value; }
    }

    public string _sAchievementSn;
    [ProtoMember(6, IsRequired = true, Name=@"sAchievementSn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sAchievementSn
    {
      get { return _sAchievementSn; }
      set { _sAchievementSn = value; }
    }

    /// <summary>
    /// Starts null and is created only when protobuf-net asks with createIfMissing true, so a
    /// message read without unknown fields carries no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

/*
 * Links an achievement value to a reward id in a protobuf-net message of three required ints. Each
 * int is stored in a public field and exposed through a tagged property, and unknown wire fields
 * go to the extension object.
 */
namespace pbproto
{
  using System;
  using ProtoBuf;

[Serializable, ProtoContract(Name=@"ConfAchievementReward")]
  public class ConfAchievementReward : global::ProtoBuf.IExtensible
  {
        
    public int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    public int _iAchievementValue;
    [ProtoMember(2, IsRequired = true, Name=@"iAchievementValue", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public int iAchievementValue
    {
      get { return _iAchievementValue; }
      set { _iAchievementValue = value; }
    }

    public int _iRewardId;
    /// <summary>
    /// IsRequired makes protobuf-net write this tag even when the value is 0, so a zero reward id
    /// still appears on the wire.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"iRewardId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public int iRewardId
    {
      get { return _iRewardId; }
      set { _iRewardId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

/*
 * Same two-field shape as the ConfBadWord message, an int id with tag 1 and a string with tag 2,
 * but under its own contract name ConfBadWordExt.
 */
namespace pbproto
{
  using System;
  using ProtoBuf;

[Serializable, ProtoContract(Name=@"ConfBadWordExt")]
  public class ConfBadWordExt : global::ProtoBuf.IExtensible
  {
        
    public int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// The text goes on the wire as length-prefixed UTF-8 under tag 2.
    /// </summary>
    public string _sText;
    [ProtoMember(2, IsRequired = true, Name=@"sText", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sText
    {
      get { return _sText; }
      set { _sText = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

/*
 * Protobuf-net message contract holding main data, a list of int indexes, a second byte payload,
 * and a key and IV kept as bytes. Fields 1, 3, 4 and 5 are marked required. Field 2 is a repeated
 * int in two's-complement varint form, so a negative index takes ten bytes on the wire. The
 * extension object keeps unknown fields seen while reading, so they survive re-serialization.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace pbproto
{
  [global::System.Serializable, ProtoContract(Name=@"AssetBundleData")]
  public class AssetBundleData : global::ProtoBuf.IExtensible
  {
    private byte[] _mainData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mainData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] mainData
    {
      get { return _mainData; }
      set { _mainData = value; }
    }
    /// <summary>
    /// Starts as an empty list, so a message without field 2 reads back as empty rather than null.
    /// </summary>
    private global::System.Collections.Generic.List<int> _dataIndex = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"dataIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> dataIndex
    {
      get { return _dataIndex; }
      set { _dataIndex = value; }
    }
    private byte[] _bytesData;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bytesData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] bytesData
    {
      get { return _bytesData; }
      set { _bytesData = value; }
    }
    private byte[] _dataKey;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"dataKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] dataKey
    {
      get { return _dataKey; }
      set { _dataKey = value; }
    }
    private byte[] _dataIV;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"dataIV", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] dataIV
    {
      get { return _dataIV; }
      set { _dataIV = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member used by protobuf-net. With createIfMissing false it can return
    /// null when no unknown fields were stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

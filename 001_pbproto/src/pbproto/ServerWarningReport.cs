/*
 * Wraps a server warning for sending. ServerWarningReport holds the SERVER_WARNING_REPORT tag and
 * a nested ServerWarningInfo, and that inner message carries a region uid, the warning text and a
 * warning time. The info is written as a length-prefixed sub-message under field 2, so the two
 * classes together make up one packet.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
  [Serializable, ProtoContract(Name = @"ServerWarningReport")]
  public class ServerWarningReport : IExtensible
  {
    private PktType _pktType = PktType.SERVER_WARNING_REPORT;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.SERVER_WARNING_REPORT)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    /// <summary>
    /// Required, so the nested info is always written, as a length prefix followed by the bytes of
    /// its three fields.
    /// </summary>
    private ServerWarningInfo _info;
    [ProtoMember(2, IsRequired = true, Name = @"info", DataFormat = DataFormat.Default)]
    public ServerWarningInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no pktType field of its own; here it travels as the info field of ServerWarningReport.
  /// </summary>
  [Serializable, ProtoContract(Name = @"ServerWarningInfo")]
  public class ServerWarningInfo : IExtensible
  {
    /// <summary>
    /// Field numbering restarts at 1 because this is a separate message; its numbers do not clash
    /// with the outer report's fields.
    /// </summary>
    private uint _RegionUid;
    [ProtoMember(1, IsRequired = true, Name = @"RegionUid", DataFormat = DataFormat.TwosComplement)]
    public uint RegionUid
    {
      get { return _RegionUid; }
      set { _RegionUid = value; }
    }
    private string _WarningInfo;
    [ProtoMember(2, IsRequired = true, Name = @"WarningInfo", DataFormat = DataFormat.Default)]
    public string WarningInfo
    {
      get { return _WarningInfo; }
      set { _WarningInfo = value; }
    }
    /// <summary>
    /// Unsigned 32-bit varint, so the warning time ranges from 0 to 2^32-1 and takes up to five
    /// bytes.
    /// </summary>
    private uint _WarningTime;
    [ProtoMember(3, IsRequired = true, Name = @"WarningTime", DataFormat = DataFormat.TwosComplement)]
    public uint WarningTime
    {
      get { return _WarningTime; }
      set { _WarningTime = value; }
    }
    /// <summary>
    /// Keeps undeclared fields of the nested message separately from the outer report's own
    /// extension data.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

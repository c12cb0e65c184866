/*
 * Defines the version handshake. A CheckVersion request carries two unsigned version numbers and a
 * client version string. VersionOk answers with a game version, and VersionFail answers with an
 * int reason. All three follow the same contract pattern: a PktType tag in field 1 that is omitted
 * while it holds its default, then required payload fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
  [Serializable, ProtoContract(Name = @"CheckVersion")]
  public class CheckVersion : IExtensible
  {
    private PktType _pktType = PktType.CHECK_VERSION;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.CHECK_VERSION)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    /// <summary>
    /// Both numeric versions are unsigned varints. A value of 5 costs one byte after header 0x10,
    /// and any value from 128 to 16383 costs two.
    /// </summary>
    private uint _authVersion;
    [ProtoMember(2, IsRequired = true, Name = @"authVersion", DataFormat = DataFormat.TwosComplement)]
    public uint authVersion
    {
      get { return _authVersion; }
      set { _authVersion = value; }
    }
    private uint _gameVersion;
    [ProtoMember(3, IsRequired = true, Name = @"gameVersion", DataFormat = DataFormat.TwosComplement)]
    public uint gameVersion
    {
      get { return _gameVersion; }
      set { _gameVersion = value; }
    }
    /// <summary>
    /// Unlike the two numeric versions, the client version is a string, so it is written
    /// length-prefixed under header byte 0x22.
    /// </summary>
    private string _clientVersion;
    [ProtoMember(4, IsRequired = true, Name = @"clientVersion", DataFormat = DataFormat.Default)]
    public string clientVersion
    {
      get { return _clientVersion; }
      set { _clientVersion = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Success reply to a version check, carrying a single game version.
  /// </summary>
  [Serializable, ProtoContract(Name = @"VersionOk")]
  public class VersionOk : IExtensible
  {
    private PktType _pktType = PktType.VERSION_OK;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.VERSION_OK)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    /// <summary>
    /// Same field type as CheckVersion.gameVersion, so a value passed from one to the other encodes
    /// the same way.
    /// </summary>
    private uint _gameVersion;
    [ProtoMember(2, IsRequired = true, Name = @"gameVersion", DataFormat = DataFormat.TwosComplement)]
    public uint gameVersion
    {
      get { return _gameVersion; }
      set { _gameVersion = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Failure reply to a version check, carrying a single reason code.
  /// </summary>
  [Serializable, ProtoContract(Name = @"VersionFail")]
  public class VersionFail : IExtensible
  {
    private PktType _pktType = PktType.VERSION_FAIL;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.VERSION_FAIL)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _reason;
    /// <summary>
    /// Signed two's-complement, so a reason of -1 takes ten bytes while small positive codes take
    /// one.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
    public int reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    private IExtension extensionObject;
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

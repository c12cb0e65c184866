/*
 * Describes a remote command request. It holds an int requestId, a uint connection id and a
 * command string in fields 2 to 4, after the RUN_REMOTE_COMMAND tag. RemoteCommandResult reuses
 * field 2 for the same requestId.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
  [Serializable, ProtoContract(Name = @"RunRemoteCommand")]
  public class RunRemoteCommand : IExtensible
  {
    private PktType _pktType = PktType.RUN_REMOTE_COMMAND;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.RUN_REMOTE_COMMAND)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _requestId;
    [ProtoMember(2, IsRequired = true, Name = @"requestId", DataFormat = DataFormat.TwosComplement)]
    public int requestId
    {
      get { return _requestId; }
      set { _requestId = value; }
    }
    /// <summary>
    /// Unsigned varint; a connId from 0 to 127 fits in one byte after header 0x18.
    /// </summary>
    private uint _connId;
    [ProtoMember(3, IsRequired = true, Name = @"connId", DataFormat = DataFormat.TwosComplement)]
    public uint connId
    {
      get { return _connId; }
      set { _connId = value; }
    }
    /// <summary>
    /// Written length-prefixed as UTF-8, so an empty command still costs two bytes: header 0x22 and
    /// a length of 0.
    /// </summary>
    private string _command;
    [ProtoMember(4, IsRequired = true, Name = @"command", DataFormat = DataFormat.Default)]
    public string command
    {
      get { return _command; }
      set { _command = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

/*
 * Returns the string result of a remote command in field 3. It is paired, through an int requestId
 * in field 2, with the RunRemoteCommand message that has the same field layout.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
  [Serializable, ProtoContract(Name = @"RemoteCommandResult")]
  public class RemoteCommandResult : IExtensible
  {
    private PktType _pktType = PktType.REMOTE_COMMAND_RESULT;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.REMOTE_COMMAND_RESULT)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    /// <summary>
    /// Same field number and type as RunRemoteCommand.requestId, so a given id encodes identically
    /// in the request and in this result.
    /// </summary>
    private int _requestId;
    [ProtoMember(2, IsRequired = true, Name = @"requestId", DataFormat = DataFormat.TwosComplement)]
    public int requestId
    {
      get { return _requestId; }
      set { _requestId = value; }
    }
    private string _result;
    [ProtoMember(3, IsRequired = true, Name = @"result", DataFormat = DataFormat.Default)]
    public string result
    {
      get { return _result; }
      set { _result = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

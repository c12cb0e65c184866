/*
 * Describes a server registering with an admin service, as required wire fields 2 to 9 after the
 * ADMIN_REGISTER tag. The fields are its type, uid, port, process id, name, command line, build
 * number and free-form info. Each property wraps its backing field directly, so the attributes
 * alone decide the wire layout. Renumbering a ProtoMember breaks compatibility with peers built on
 * the old numbers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
  [Serializable, ProtoContract(Name = @"AdminRegister")]
  public class AdminRegister : IExtensible
  {
    private PktType _pktType = PktType.ADMIN_REGISTER;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.ADMIN_REGISTER)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _serverType;
    [ProtoMember(2, IsRequired = true, Name = @"serverType", DataFormat = DataFormat.TwosComplement)]
    public int serverType
    {
      get { return _serverType; }
      set { _serverType = value; }
    }
    private uint _serverUid;
    /// <summary>
    /// Unsigned and two's-complement, so the uid is a plain varint. For example, a uid of 300 goes
    /// out as header byte 0x18 (field 3, varint) and then the bytes 0xAC 0x02.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"serverUid", DataFormat = DataFormat.TwosComplement)]
    public uint serverUid
    {
      get { return _serverUid; }
      set { _serverUid = value; }
    }
    private int _serverPort;
    [ProtoMember(4, IsRequired = true, Name = @"serverPort", DataFormat = DataFormat.TwosComplement)]
    public int serverPort
    {
      get { return _serverPort; }
      set { _serverPort = value; }
    }
    private int _processId;
    [ProtoMember(5, IsRequired = true, Name = @"processId", DataFormat = DataFormat.TwosComplement)]
    public int processId
    {
      get { return _processId; }
      set { _processId = value; }
    }
    private string _serverName;
    /// <summary>
    /// Strings use the default format: a length prefix followed by UTF-8 bytes, under header byte
    /// 0x32 (field 6, length-delimited).
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name = @"serverName", DataFormat = DataFormat.Default)]
    public string serverName
    {
      get { return _serverName; }
      set { _serverName = value; }
    }
    private string _commandLine;
    [ProtoMember(7, IsRequired = true, Name = @"commandLine", DataFormat = DataFormat.Default)]
    public string commandLine
    {
      get { return _commandLine; }
      set { _commandLine = value; }
    }
    private string _buildNum;
    [ProtoMember(8, IsRequired = true, Name = @"buildNum", DataFormat = DataFormat.Default)]
    public string buildNum
    {
      get { return _buildNum; }
      set { _buildNum = value; }
    }
    private string _info;
    [ProtoMember(9, IsRequired = true, Name = @"info", DataFormat = DataFormat.Default)]
    public string info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that this contract does not declare. It is created only when
    /// protobuf-net asks with createIfMissing set.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

/*
 * Carries the reply to an admin login: an int result in wire field 2, after the ADMIN_LOGIN_RESULT
 * tag in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
  [Serializable, ProtoContract(Name = @"AdminLoginResult")]
  public class AdminLoginResult : IExtensible
  {
    private PktType _pktType = PktType.ADMIN_LOGIN_RESULT;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.ADMIN_LOGIN_RESULT)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _result;
    /// <summary>
    /// Required, so the result is written even when it is zero. A negative value in
    /// two's-complement form takes ten bytes on the wire.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

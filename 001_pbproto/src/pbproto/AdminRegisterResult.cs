/*
 * Carries the reply to a server registration: an int result in field 2, behind an
 * ADMIN_REGISTER_RESULT tag that is omitted from the wire while it keeps its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
  [Serializable, ProtoContract(Name = @"AdminRegisterResult")]
  public class AdminRegisterResult : IExtensible
  {
    private PktType _pktType = PktType.ADMIN_REGISTER_RESULT;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.ADMIN_REGISTER_RESULT)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _result;
    /// <summary>
    /// Always written because it is required. A result of 0 costs two bytes here: header 0x10 and
    /// then 0x00.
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

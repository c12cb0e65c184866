/*
 * Carries a single server uid in field 2 behind the NOTIFY_ADMIN_START_OK tag, using the same
 * defaulted-tag pattern as the other admin messages.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
  [Serializable, ProtoContract(Name = @"NotifyAdminStartOk")]
  public class NotifyAdminStartOk : IExtensible
  {
    private PktType _pktType = PktType.NOTIFY_ADMIN_START_OK;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.NOTIFY_ADMIN_START_OK)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    /// <summary>
    /// Declared as int here but as uint in AdminRegister. Both produce the same varint bytes for
    /// values from 0 to 2^31-1.
    /// </summary>
    private int _serverUid;
    [ProtoMember(2, IsRequired = true, Name = @"serverUid", DataFormat = DataFormat.TwosComplement)]
    public int serverUid
    {
      get { return _serverUid; }
      set { _serverUid = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

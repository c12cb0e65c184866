/*
 * Defines the admin login request as a protobuf-net contract, with wire fields 1 to 4: a
 * packet-type tag, a version number, a user name and a password. Serializing an instance writes
 * those fields. The explicit extension hook keeps any fields the class does not declare, so they
 * survive a read and rewrite.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
  [Serializable, ProtoContract(Name = @"AdminLogin")]
  public class AdminLogin : IExtensible
  {
    /// <summary>
    /// The initializer and the DefaultValue below must name the same constant. protobuf-net leaves
    /// a field out when it equals its default, and the reader then keeps this initializer value, so
    /// the tag still reads ADMIN_LOGIN.
    /// </summary>
    private PktType _pktType = PktType.ADMIN_LOGIN;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.ADMIN_LOGIN)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private uint _version;
    [ProtoMember(2, IsRequired = true, Name = @"version", DataFormat = DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version; }
      set { _version = value; }
    }
    private string _username;
    [ProtoMember(3, IsRequired = true, Name = @"username", DataFormat = DataFormat.Default)]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    private string _password;
    [ProtoMember(4, IsRequired = true, Name = @"password", DataFormat = DataFormat.Default)]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

/*
 * Groups the contracts for the authentication exchange. These are a login request that wraps a
 * LoginData message, a failure reply and a success reply, a server list, a gate login, and session
 * start and session check messages with a reply to the check. Every class follows one pattern:
 * field 1 is a PktType tag that defaults to the class's own constant and is left off the wire
 * while it holds that constant, and the other scalar and nested fields are required, so they are
 * always written. The classes share no state. Session key, account name and server uid recur
 * across several of them as separate fields that a caller fills in on each message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
  [Serializable, ProtoContract(Name = @"AuthLogin")]
  public class AuthLogin : IExtensible
  {
    /// <summary>
    /// Matching initializer and DefaultValue let a receiver read AUTH_LOGIN even though the tag was
    /// never sent.
    /// </summary>
    private PktType _pktType = PktType.AUTH_LOGIN;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.AUTH_LOGIN)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    /// <summary>
    /// A nested message in the default format is written length-prefixed under header byte 0x12
    /// (field 2, length-delimited), with LoginData's own fields inside that span.
    /// </summary>
    private LoginData _loginData;
    [ProtoMember(2, IsRequired = true, Name = @"loginData", DataFormat = DataFormat.Default)]
    public LoginData loginData
    {
      get { return _loginData; }
      set { _loginData = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Failure reply to a login, with an int reason code and an unsigned extra value, both always
  /// written.
  /// </summary>
  [Serializable, ProtoContract(Name = @"AuthLoginFail")]
  public class AuthLoginFail : IExtensible
  {
    private PktType _pktType = PktType.AUTH_LOGIN_FAIL;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.AUTH_LOGIN_FAIL)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _reason;
    /// <summary>
    /// The reason is signed, so negative codes are legal but take ten varint bytes each.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
    public int reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    private uint _extra;
    [ProtoMember(3, IsRequired = true, Name = @"extra", DataFormat = DataFormat.TwosComplement)]
    public uint extra
    {
      get { return _extra; }
      set { _extra = value; }
    }
    private IExtension extensionObject;
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Session check request keyed by a session key, a 64-bit account id and an account name.
  /// </summary>
  [Serializable, ProtoContract(Name = @"LG_AuthSessionCheck")]
  public class LG_AuthSessionCheck : IExtensible
  {
    private PktType _pktType = PktType.LG_AUTH_SESSION_CHECK;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.LG_AUTH_SESSION_CHECK)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private uint _sessionKey;
    [ProtoMember(2, IsRequired = true, Name = @"sessionKey", DataFormat = DataFormat.TwosComplement)]
    public uint sessionKey
    {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    private ulong _accountId;
    /// <summary>
    /// A ulong in two's-complement form is a plain varint of one to ten bytes. Any value at or
    /// above 2^63 needs all ten.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"accountId", DataFormat = DataFormat.TwosComplement)]
    public ulong accountId
    {
      get { return _accountId; }
      set { _accountId = value; }
    }
    private string _accountName;
    [ProtoMember(4, IsRequired = true, Name = @"accountName", DataFormat = DataFormat.Default)]
    public string accountName
    {
      get { return _accountName; }
      set { _accountName = value; }
    }
    private IExtension extensionObject;
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to the session check, carrying a server uid, a session key and an account name in fields
  /// 2 to 4.
  /// </summary>
  [Serializable, ProtoContract(Name = @"GL_AuthSessionCheckOk")]
  public class GL_AuthSessionCheckOk : IExtensible
  {
    private PktType _pktType = PktType.GL_AUTH_SESSION_CHECK_OK;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.GL_AUTH_SESSION_CHECK_OK)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private uint _serverUid;
    [ProtoMember(2, IsRequired = true, Name = @"serverUid", DataFormat = DataFormat.TwosComplement)]
    public uint serverUid
    {
      get { return _serverUid; }
      set { _serverUid = value; }
    }
    private uint _sessionKey;
    [ProtoMember(3, IsRequired = true, Name = @"sessionKey", DataFormat = DataFormat.TwosComplement)]
    public uint sessionKey
    {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    private string _accountName;
    [ProtoMember(4, IsRequired = true, Name = @"accountName", DataFormat = DataFormat.Default)]
    public string accountName
    {
      get { return _accountName; }
      set { _accountName = value; }
    }
    private IExtension extensionObject;
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Login success reply with four fields: session key, expire time, region uid and account name,
  /// numbered 2 to 5.
  /// </summary>
  [Serializable, ProtoContract(Name = @"AuthLoginOk")]
  public class AuthLoginOk : IExtensible
  {
    private PktType _pktType = PktType.AUTH_LOGIN_OK;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.AUTH_LOGIN_OK)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    /// <summary>
    /// The session key here has the same uint varint encoding as the sessionKey fields of the other
    /// messages in this file, so a value copied between them round-trips unchanged.
    /// </summary>
    private uint _sessionKey;
    [ProtoMember(2, IsRequired = true, Name = @"sessionKey", DataFormat = DataFormat.TwosComplement)]
    public uint sessionKey
    {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    private uint _expireTime;
    [ProtoMember(3, IsRequired = true, Name = @"expireTime", DataFormat = DataFormat.TwosComplement)]
    public uint expireTime
    {
      get { return _expireTime; }
      set { _expireTime = value; }
    }
    private uint _regionUid;
    [ProtoMember(4, IsRequired = true, Name = @"regionUid", DataFormat = DataFormat.TwosComplement)]
    public uint regionUid
    {
      get { return _regionUid; }
      set { _regionUid = value; }
    }
    private string _accountName;
    [ProtoMember(5, IsRequired = true, Name = @"accountName", DataFormat = DataFormat.Default)]
    public string accountName
    {
      get { return _accountName; }
      set { _accountName = value; }
    }
    private IExtension extensionObject;
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Server list reply. Unlike the other messages, its payload field is a repeated list and is not
  /// marked required.
  /// </summary>
  [Serializable, ProtoContract(Name = @"AuthServerList")]
  public class AuthServerList : IExtensible
  {
    private PktType _pktType = PktType.AUTH_SERVER_LIST;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.AUTH_SERVER_LIST)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    /// <summary>
    /// Each entry is written as its own length-prefixed field-2 record, so an empty list adds no
    /// bytes and three servers add three records. The initializer gives a new instance an empty
    /// list rather than null, and records read from the wire are added to it in order.
    /// </summary>
    private List<AuthServerInfo> _serverList = new List<AuthServerInfo>();
    [ProtoMember(2, Name = @"serverList", DataFormat = DataFormat.Default)]
    public List<AuthServerInfo> serverList
    {
      get { return _serverList; }
      set { _serverList = value; }
    }
    private IExtension extensionObject;
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Gate login request carrying a session key and an account string.
  /// </summary>
  [Serializable, ProtoContract(Name = @"AuthGateLogin")]
  public class AuthGateLogin : IExtensible
  {
    private PktType _pktType = PktType.AUTH_GATE_LOGIN;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.AUTH_GATE_LOGIN)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private uint _sessionKey;
    [ProtoMember(2, IsRequired = true, Name = @"sessionKey", DataFormat = DataFormat.TwosComplement)]
    public uint sessionKey
    {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    private string _account;
    [ProtoMember(3, IsRequired = true, Name = @"account", DataFormat = DataFormat.Default)]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    private IExtension extensionObject;
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Session start message with three fields: a session key, a client cid and an account name.
  /// </summary>
  [Serializable, ProtoContract(Name = @"GL_AuthSessionStart")]
  public class GL_AuthSessionStart : IExtensible
  {
    private PktType _pktType = PktType.GL_AUTH_SESSION_START;
    [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PktType.GL_AUTH_SESSION_START)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private uint _sessionKey;
    [ProtoMember(2, IsRequired = true, Name = @"sessionKey", DataFormat = DataFormat.TwosComplement)]
    public uint sessionKey
    {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    private uint _clientCid;
    [ProtoMember(3, IsRequired = true, Name = @"clientCid", DataFormat = DataFormat.TwosComplement)]
    public uint clientCid
    {
      get { return _clientCid; }
      set { _clientCid = value; }
    }
    private string _accountName;
    [ProtoMember(4, IsRequired = true, Name = @"accountName", DataFormat = DataFormat.Default)]
    public string accountName
    {
      get { return _accountName; }
      set { _accountName = value; }
    }
    /// <summary>
    /// Like every class here, it keeps undeclared wire fields so they are not lost if the message
    /// is read and written again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;

namespace pbproto {

  #region Messages
  /// <summary>
  /// Serializable also opens the class to runtime serialization. The Name in ProtoContract is the
  /// message name used in schema output. Only field numbers reach the wire, so renaming a property
  /// keeps the bytes the same, while renumbering a ProtoMember breaks any peer that still uses the
  /// old number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LG_AuthSessionConfirm")]
  public class LG_AuthSessionConfirm : pb::IExtensible {
    /// <summary>
    /// protobuf-net calls this parameterless constructor by default before filling fields, so the
    /// field initializers run first and pktType starts at this class's tag even when the input
    /// omits it.
    /// </summary>
    public LG_AuthSessionConfirm() {}
    
    /// <summary>
    /// Starts at this class's own packet type, so a decoded instance reports the right tag even
    /// though the sender normally leaves field 1 out.
    /// </summary>
    private PktType _pktType = PktType.LG_AUTH_SESSION_CONFIRM;
    /// <summary>
    /// Field 1 is a varint with key byte (1 &lt;&lt; 3) | 0 = 0x08. With IsRequired false and the
    /// DefaultValue below, protobuf-net skips the field while it equals LG_AUTH_SESSION_CONFIRM and
    /// writes it only after another PktType has been set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.LG_AUTH_SESSION_CONFIRM)]
    public PktType pktType {
      get { return _pktType; }
      // The setter accepts any PktType. Once the value differs from the class's own member, the
      // field is written and names a different packet type than the class.
      set { _pktType = value; }
    }

    private uint _regionUid;
    /// <summary>
    /// IsRequired true makes protobuf-net write this field on every serialize, even at 0. For
    /// example, 0 costs two bytes (key 0x10, value 0x00) and 300 costs three (0x10, 0xAC, 0x02).
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"regionUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint regionUid {
      get { return _regionUid; }
      set { _regionUid = value; }
    }

    private uint _serverUid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serverUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serverUid {
      get { return _serverUid; }
      set { _serverUid = value; }
    }

    /// <summary>
    /// A uint sessionKey appears in several messages here under different numbers: 4 here, 3 in
    /// LG_AuthGateClientCheck, 2 in CG_AuthGateRelogin and 4 in GS_AuthWorldEnterConfirm. Code that
    /// moves a key from one message to another must copy the property, not reuse raw field bytes.
    /// </summary>
    private uint _sessionKey;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sessionKey {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }

    private uint _clientCid;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"clientCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint clientCid {
      get { return _clientCid; }
      set { _clientCid = value; }
    }

    /// <summary>
    /// DataFormat.Default on a class-typed member encodes AccountInfo's own contract as a
    /// length-prefixed nested message, wire type 2, key (6 &lt;&lt; 3) | 2 = 0x32.
    /// </summary>
    private AccountInfo _accountInfo;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"accountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AccountInfo accountInfo {
      get { return _accountInfo; }
      set { _accountInfo = value; }
    }
    /// <summary>
    /// Holds input fields whose numbers this class does not declare. It stays null until
    /// protobuf-net asks for it with createIfMissing true.
    /// </summary>
    private pb::IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through IExtensible.
    /// Extensible.GetExtensionObject fills the ref field on first need and hands back the same
    /// store on later calls.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs an account name with a session key. It follows the same tag and required-field rules as
  /// the other contracts, with the name at field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LG_AuthGateClientCheck")]
  public class LG_AuthGateClientCheck : pb::IExtensible {
    public LG_AuthGateClientCheck() {}
    
    private PktType _pktType = PktType.LG_AUTH_GATE_CLIENT_CHECK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.LG_AUTH_GATE_CLIENT_CHECK)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private string _accountName;
    /// <summary>
    /// Strings go out as UTF-8 behind a length prefix under key 0x12. An empty string still writes
    /// the key and a zero length, because the field is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string accountName {
      get { return _accountName; }
      set { _accountName = value; }
    }

    private uint _sessionKey;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sessionKey {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// ProtoContractAttribute is the same attribute as ProtoContract, written with its full name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AuthCharInfoList")]
  public class AuthCharInfoList : pb::IExtensible {
    public AuthCharInfoList() {}
    
    private PktType _pktType = PktType.AUTH_CHAR_INFO_LIST;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.AUTH_CHAR_INFO_LIST)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// The list is created up front, so a message decoded with no charInfoList entries yields an
    /// empty list. protobuf-net adds each decoded CharInfo to the list already in place.
    /// </summary>
    private global::System.Collections.Generic.List<CharInfo> _charInfoList = new global::System.Collections.Generic.List<CharInfo>();
    /// <summary>
    /// This is a repeated field. Each CharInfo is written as its own field-2 entry (key 0x12) in
    /// list order, and an empty list writes nothing. Decoding appends, so merging into an instance
    /// that already holds entries keeps the old ones ahead of the new.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"charInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CharInfo> charInfoList {
      get { return _charInfoList; }
      set { _charInfoList = value; }
    }
  
    /// <summary>
    /// A ulong varint uses seven bits per byte. Values up to 127 take one byte, and the largest
    /// ulong takes ten.
    /// </summary>
    private ulong _pickCharUid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pickCharUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong pickCharUid {
      get { return _pickCharUid; }
      set { _pickCharUid = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries a nested CharCreateInfo plus a signed pushPlatform number. Both are required, so both
  /// are written on every serialize.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AuthCharCreateRequest")]
  public class AuthCharCreateRequest : pb::IExtensible {
    public AuthCharCreateRequest() {}
    
    private PktType _pktType = PktType.AUTH_CHAR_CREATE_REQUEST;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.AUTH_CHAR_CREATE_REQUEST)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// Encoded as a nested length-prefixed message under key 0x12, using CharCreateInfo's own
    /// contract.
    /// </summary>
    private CharCreateInfo _createInfo;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"createInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CharCreateInfo createInfo {
      get { return _createInfo; }
      set { _createInfo = value; }
    }

    /// <summary>
    /// A signed int with TwosComplement is a plain varint. Non-negative values stay short, but a
    /// negative value such as -1 is sign-extended to 64 bits and always costs ten bytes. Moving to
    /// ZigZag changes the bytes, so peers expecting this encoding would misread them.
    /// </summary>
    private int _pushPlatform;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pushPlatform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pushPlatform {
      get { return _pushPlatform; }
      set { _pushPlatform = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Names a character uid and a map id as fields 2 and 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AuthWorldEnterRequest")]
  public class AuthWorldEnterRequest : pb::IExtensible {
    public AuthWorldEnterRequest() {}
    
    private PktType _pktType = PktType.AUTH_WORLD_ENTER_REQUEST;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.AUTH_WORLD_ENTER_REQUEST)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// Key 0x10 followed by the ulong varint. A uid of 0 is still written, because the field is
    /// required.
    /// </summary>
    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid {
      get { return _charUid; }
      set { _charUid = value; }
    }

    private uint _mapId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mapId {
      get { return _mapId; }
      set { _mapId = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Extends the world-entry pair of charUid and mapId with a session key, a connection address
  /// string and a nested AccountInfo, all required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS_AuthWorldEnterConfirm")]
  public class GS_AuthWorldEnterConfirm : pb::IExtensible {
    public GS_AuthWorldEnterConfirm() {}
    
    private PktType _pktType = PktType.GS_AUTH_WORLD_ENTER_CONFIRM;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.GS_AUTH_WORLD_ENTER_CONFIRM)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid {
      get { return _charUid; }
      set { _charUid = value; }
    }

    private uint _mapId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mapId {
      get { return _mapId; }
      set { _mapId = value; }
    }

    private uint _sessionKey;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sessionKey {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }

    /// <summary>
    /// Kept as free text. Nothing here parses or checks its form.
    /// </summary>
    private string _connIp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"connIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string connIp {
      get { return _connIp; }
      set { _connIp = value; }
    }

    private AccountInfo _accountInfo;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"accountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AccountInfo accountInfo {
      get { return _accountInfo; }
      set { _accountInfo = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Uses the same field numbers and types as AuthWorldEnterRequest. Because each class omits its
  /// default pktType, both messages with equal charUid and mapId encode to identical bytes. The
  /// message type therefore has to be known from outside the body.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AuthWorldEnterOk")]
  public class AuthWorldEnterOk : pb::IExtensible {
    public AuthWorldEnterOk() {}
    
    private PktType _pktType = PktType.AUTH_WORLD_ENTER_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.AUTH_WORLD_ENTER_OK)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid {
      get { return _charUid; }
      set { _charUid = value; }
    }

    private uint _mapId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mapId {
      get { return _mapId; }
      set { _mapId = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reports a character uid with a signed reason and an unsigned extra value, all required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AuthWorldEnterFail")]
  public class AuthWorldEnterFail : pb::IExtensible {
    public AuthWorldEnterFail() {}
    
    private PktType _pktType = PktType.AUTH_WORLD_ENTER_FAIL;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.AUTH_WORLD_ENTER_FAIL)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid {
      get { return _charUid; }
      set { _charUid = value; }
    }

    /// <summary>
    /// A negative reason takes ten bytes on the wire. For example, 5 encodes as 0x18 0x05, while -1
    /// encodes as 0x18 followed by ten bytes.
    /// </summary>
    private int _reason;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reason {
      get { return _reason; }
      set { _reason = value; }
    }

    /// <summary>
    /// The key is (4 &lt;&lt; 3) | 0 = 0x20. As a uint, extra never goes negative, so it takes at
    /// most five value bytes.
    /// </summary>
    private uint _extra;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"extra", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint extra {
      get { return _extra; }
      set { _extra = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries a session key, an account string and a character uid at fields 2 to 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_AuthGateRelogin")]
  public class CG_AuthGateRelogin : pb::IExtensible {
    public CG_AuthGateRelogin() {}
    
    private PktType _pktType = PktType.CG_AUTH_GATE_RELOGIN;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CG_AUTH_GATE_RELOGIN)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private uint _sessionKey;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sessionKey {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }

    /// <summary>
    /// A required length-prefixed UTF-8 string under key 0x1A.
    /// </summary>
    private string _account;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string account {
      get { return _account; }
      set { _account = value; }
    }

    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid {
      get { return _charUid; }
      set { _charUid = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds only a session key besides the tag, so a typical instance encodes as key 0x10 and one
  /// varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_AuthGateReloginOk")]
  public class GC_AuthGateReloginOk : pb::IExtensible {
    public GC_AuthGateReloginOk() {}
    
    private PktType _pktType = PktType.GC_AUTH_GATE_RELOGIN_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.GC_AUTH_GATE_RELOGIN_OK)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private uint _sessionKey;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sessionKey {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds a single signed reason at field 2. The same ten-byte cost for negative values applies as
  /// in AuthWorldEnterFail.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_AuthGateReloginFail")]
  public class GC_AuthGateReloginFail : pb::IExtensible {
    public GC_AuthGateReloginFail() {}
    
    private PktType _pktType = PktType.GC_AUTH_GATE_RELOGIN_FAIL;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.GC_AUTH_GATE_RELOGIN_FAIL)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private int _reason;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reason {
      get { return _reason; }
      set { _reason = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares no field but pktType. While that keeps its default, serializing the message produces
  /// zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"LC_GC_AuthLoginReplace")]
  public class LC_GC_AuthLoginReplace : pb::IExtensible {
    public LC_GC_AuthLoginReplace() {}
    
    private PktType _pktType = PktType.LC_GC_AUTH_LOGIN_REPLACE;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.LC_GC_AUTH_LOGIN_REPLACE)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a character uid with a session key at fields 2 and 3, in the same order as
  /// GS_AuthGateClientLost and ST_AuthCenterLogout.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_GS_AuthGateLogout")]
  public class CG_GS_AuthGateLogout : pb::IExtensible {
    public CG_GS_AuthGateLogout() {}
    
    private PktType _pktType = PktType.CG_GS_AUTH_GATE_LOGOUT;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CG_GS_AUTH_GATE_LOGOUT)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid {
      get { return _charUid; }
      set { _charUid = value; }
    }

    private uint _sessionKey;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sessionKey {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Its only payload field is optional, unlike the required fields in the other classes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SB_AuthLogout")]
  public class SB_AuthLogout : pb::IExtensible {
    public SB_AuthLogout() {}
    
    private PktType _pktType = PktType.SB_AUTH_LOGOUT;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SB_AUTH_LOGOUT)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    /// <summary>
    /// With the initializer and DefaultValue both at 0, protobuf-net leaves charUid off the wire
    /// when it is 0. A default SB_AuthLogout therefore encodes to zero bytes, and a reader cannot
    /// tell an explicit 0 from an absent field.
    /// </summary>
    private ulong _charUid = (ulong)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((ulong)0)]
    public ulong charUid {
      get { return _charUid; }
      set { _charUid = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same fields and numbers as CG_GS_AuthGateLogout: the character uid at 2 and the session key at
  /// 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS_AuthGateClientLost")]
  public class GS_AuthGateClientLost : pb::IExtensible {
    public GS_AuthGateClientLost() {}
    
    private PktType _pktType = PktType.GS_AUTH_GATE_CLIENT_LOST;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.GS_AUTH_GATE_CLIENT_LOST)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid {
      get { return _charUid; }
      set { _charUid = value; }
    }

    private uint _sessionKey;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sessionKey {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries the character uid alone, with no session key.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GS_AuthGateClientLostNow")]
  public class GS_AuthGateClientLostNow : pb::IExtensible {
    public GS_AuthGateClientLostNow() {}
    
    private PktType _pktType = PktType.GS_AUTH_GATE_CLIENT_LOST_NOW;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.GS_AUTH_GATE_CLIENT_LOST_NOW)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid {
      get { return _charUid; }
      set { _charUid = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Adds a required accountName at field 4 after the uid and session key, so the key 0x22 precedes
  /// its length-prefixed text.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ST_AuthCenterLogout")]
  public class ST_AuthCenterLogout : pb::IExtensible {
    public ST_AuthCenterLogout() {}
    
    private PktType _pktType = PktType.ST_AUTH_CENTER_LOGOUT;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.ST_AUTH_CENTER_LOGOUT)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid {
      get { return _charUid; }
      set { _charUid = value; }
    }

    private uint _sessionKey;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sessionKey {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }

    private string _accountName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string accountName {
      get { return _accountName; }
      set { _accountName = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a character uid with a signed syncType.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AuthSyncPlayerRequest")]
  public class AuthSyncPlayerRequest : pb::IExtensible {
    public AuthSyncPlayerRequest() {}
    
    private PktType _pktType = PktType.AUTH_SYNC_PLAYER_REQUEST;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.AUTH_SYNC_PLAYER_REQUEST)]
    public PktType pktType {
      get { return _pktType; }
      set { _pktType = value; }
    }

    private ulong _charUid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong charUid {
      get { return _charUid; }
      set { _charUid = value; }
    }

    /// <summary>
    /// A signed int with TwosComplement, so only non-negative syncType values stay short on the
    /// wire.
    /// </summary>
    private int _syncType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"syncType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int syncType {
      get { return _syncType; }
      set { _syncType = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

#endregion Designer generated code

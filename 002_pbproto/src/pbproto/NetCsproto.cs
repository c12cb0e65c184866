/*
 * Declares protobuf-net message contracts. Each ProtoMember attribute binds a property to a
 * numbered protobuf field, and the serializer reads and writes the property through that tag
 * number. Renaming a property or changing its Name text leaves the binary bytes unchanged, but
 * changing a tag number breaks every message already encoded. Eleven of the seventeen classes put
 * a PktType in field 1, and its initializer and DefaultValue name the same value. ApiParam,
 * ClientSystemInfo, HeroInfo and HeroFashion are carried as nested messages or repeated elements
 * inside other classes. Every class implements IExtensible with a private store for fields it has
 * no member for.
 */
namespace pbproto
{
  /// <summary>
  /// Serializable opts the class into .NET runtime serialization of its private fields, while
  /// ProtoContract opts it into protobuf-net. All three PushInfo members are required, so each
  /// encoding holds tags 1, 2 and 3 even at zero. For example, PushId 300 is written as key byte
  /// 0x08 followed by the varint bytes 0xAC 0x02.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"PushInfo")]
  public class PushInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// None of these backing fields has an initializer, so a new PushInfo starts at zero for all
    /// three, and those zeros are still written because the members are required.
    /// </summary>
    private int _PushId;
    private uint _BeginTime;
    private uint _EndTime;
    /// <summary>
    /// TwosComplement is a plain varint. Values 0 to 127 take one byte and 300 takes two, but a
    /// negative PushId is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PushId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PushId
    {
      get { return _PushId; }
      set { _PushId = value; }
    }
    /// <summary>
    /// BeginTime and EndTime are unsigned, so they range from 0 to 4294967295 and take one to five
    /// varint bytes depending on size.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"BeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint BeginTime
    {
      get { return _BeginTime; }
      set { _BeginTime = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint EndTime
    {
      get { return _EndTime; }
      set { _EndTime = value; }
    }
    /// <summary>
    /// Holds any field read from the wire whose tag matches no member of this class. It stays null
    /// until GetExtensionObject is called with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through IExtensible.
    /// Extensible.GetExtensionObject fills the field through the ref argument when asked to create
    /// it, which lets unknown fields be kept after a read and written back on the next write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A flat record of one uint and two int counts, all required, so every encoding carries all
  /// three tags even when a count is zero.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"RegionServerSyncInfo")]
  public class RegionServerSyncInfo : global::ProtoBuf.IExtensible
  {
    private uint _RegionUid;
    private int _OnlineCount;
    private int _EnterCount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RegionUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint RegionUid
    {
      get { return _RegionUid; }
      set { _RegionUid = value; }
    }
    /// <summary>
    /// The counts are signed. A negative value written as a TwosComplement varint costs ten bytes,
    /// the same as any other negative int in this file.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"OnlineCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OnlineCount
    {
      get { return _OnlineCount; }
      set { _OnlineCount = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"EnterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int EnterCount
    {
      get { return _EnterCount; }
      set { _EnterCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Combines one required flag with optional fields whose tags jump from 2 to 11, 12 and then 21
  /// to 23. Keys for tags up to 15 fit in one byte, so tags 21 to 23 spend two bytes on the key.
  /// For example, tag 21 as a varint gives key 21*8+0 = 168, which is above 127 and needs two
  /// varint bytes.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"MarqueeInfo")]
  public class MarqueeInfo : global::ProtoBuf.IExtensible
  {
    private bool _isParse;
    /// <summary>
    /// Starts as the empty string, so Content is not null after construction unless a caller
    /// assigns null.
    /// </summary>
    private string _Content = "";
    private int _TipId = default(int);
    /// <summary>
    /// Starts as an empty list, so callers can Add without a null check. When reading, decoded
    /// strings are added to the list returned by the getter.
    /// </summary>
    private global::System.Collections.Generic.List<string> _ParamList = new global::System.Collections.Generic.List<string>();

    /// <summary>
    /// Required and given no DefaultValue, so isParse is written on every encode as a one-byte
    /// varint, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"isParse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isParse
    {
      get { return _isParse; }
      set { _isParse = value; }
    }
    /// <summary>
    /// Because DefaultValue matches the initializer's empty string, an empty Content is left off
    /// the wire. A reader that gets no tag 2 keeps the empty string from the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    /// <summary>
    /// TipId is omitted when it is 0, so an explicit 0 and an absent field decode the same way:
    /// both leave TipId at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"TipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TipId
    {
      get { return _TipId; }
      set { _TipId = value; }
    }
    /// <summary>
    /// A repeated field with one tag-12 length-delimited entry per string, in list order. An empty
    /// list writes nothing for tag 12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, Name = @"ParamList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> ParamList
    {
      get { return _ParamList; }
      set { _ParamList = value; }
    }
    /// <summary>
    /// These backing fields sit next to their properties instead of with the fields above.
    /// Declaration order has no effect on the encoding; only the tag numbers do.
    /// </summary>
    private int _GapTime = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"GapTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GapTime
    {
      get { return _GapTime; }
      set { _GapTime = value; }
    }
    private uint _StartTime = default(uint);
    /// <summary>
    /// StartTime and EndTime are skipped at 0, so a marquee that sets neither, along with GapTime
    /// 0, encodes no timing fields at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint StartTime
    {
      get { return _StartTime; }
      set { _StartTime = value; }
    }
    private uint _EndTime = default(uint);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint EndTime
    {
      get { return _EndTime; }
      set { _EndTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A packet type, an int command code and a string parameter. cmdType and cmdParam are required,
  /// while pktType is optional.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"GmCommandRequest")]
  public class GmCommandRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The initializer and DefaultValue name the same PktType. A pktType left alone is therefore
    /// skipped when writing, and a reader that constructs a new object gets it back from this
    /// initializer. Assigning any other PktType makes field 1 appear in the bytes.
    /// </summary>
    private PktType _pktType = PktType.GM_COMMAND_REQUEST;
    /// <summary>
    /// The Name text is used for member naming, not in the binary encoding, which identifies this
    /// field only by tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.GM_COMMAND_REQUEST)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _cmdType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cmdType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cmdType
    {
      get { return _cmdType; }
      set { _cmdType = value; }
    }
    /// <summary>
    /// Starts null, unlike MarqueeInfo.Content, because it has no initializer.
    /// </summary>
    private string _cmdParam;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"cmdParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cmdParam
    {
      get { return _cmdParam; }
      set { _cmdParam = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs an int report code with a text body, raw bytes and two more strings, all required. None
  /// of the reference fields has an initializer, so all four start null.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"ClientReport")]
  public class ClientReport : global::ProtoBuf.IExtensible
  {
    private PktType _pktType = PktType.CLIENT_REPORT;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CLIENT_REPORT)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _reportType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reportType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reportType
    {
      get { return _reportType; }
      set { _reportType = value; }
    }
    private string _reportContent;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"reportContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reportContent
    {
      get { return _reportContent; }
      set { _reportContent = value; }
    }
    private byte[] _reportData;
    /// <summary>
    /// The byte array is written as one length-delimited field: a key, a varint length, then the
    /// bytes as they are. A 300-byte array adds two length bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"reportData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] reportData
    {
      get { return _reportData; }
      set { _reportData = value; }
    }
    private string _platformInfo;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"platformInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string platformInfo
    {
      get { return _platformInfo; }
      set { _platformInfo = value; }
    }
    private string _clientBuildTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"clientBuildTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clientBuildTime
    {
      get { return _clientBuildTime; }
      set { _clientBuildTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps one ClientSystemInfo at tag 2. The inner object is encoded on its own and written as a
  /// length-delimited field, so its thirteen values sit inside that field's byte range.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"ClientSystemInfoReport")]
  public class ClientSystemInfoReport : global::ProtoBuf.IExtensible
  {
    private PktType _pktType = PktType.CLIENT_SYSTEM_INFO_REPORT;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CLIENT_SYSTEM_INFO_REPORT)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    /// <summary>
    /// Starts null because no initializer creates a ClientSystemInfo.
    /// </summary>
    private ClientSystemInfo _sysInfo;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"sysInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ClientSystemInfo sysInfo
    {
      get { return _sysInfo; }
      set { _sysInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries an int operation code and any number of ApiParam name/value pairs. Each pair becomes
  /// its own tag-3 sub-message, in list order.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"GmOperate")]
  public class GmOperate : global::ProtoBuf.IExtensible
  {
    private PktType _pktType = PktType.GM_OPERATE;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.GM_OPERATE)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _optType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int optType
    {
      get { return _optType; }
      set { _optType = value; }
    }
    /// <summary>
    /// Starts as an empty list, so an operation without parameters writes no tag 3, and reading
    /// such bytes leaves the list empty rather than null.
    /// </summary>
    private global::System.Collections.Generic.List<ApiParam> _paramList = new global::System.Collections.Generic.List<ApiParam>();
    [global::ProtoBuf.ProtoMember(3, Name = @"paramList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ApiParam> paramList
    {
      get { return _paramList; }
      set { _paramList = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same members and tags as GmOperate; only the PktType that pktType starts with differs. When
  /// pktType keeps that default, the body holds only fields 2 and 3 and has the same layout as a
  /// GmOperate with equal contents.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SystemGmOperate")]
  public class SystemGmOperate : global::ProtoBuf.IExtensible
  {
    private PktType _pktType = PktType.SYSTEM_GM_OPERATE;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SYSTEM_GM_OPERATE)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _optType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int optType
    {
      get { return _optType; }
      set { _optType = value; }
    }
    private global::System.Collections.Generic.List<ApiParam> _paramList = new global::System.Collections.Generic.List<ApiParam>();
    [global::ProtoBuf.ProtoMember(3, Name = @"paramList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ApiParam> paramList
    {
      get { return _paramList; }
      set { _paramList = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Seven required fields: an int receive type, two ulong parameters, an int award id and three
  /// strings. All seven are written on every encode.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"OperateMailInfo")]
  public class OperateMailInfo : global::ProtoBuf.IExtensible
  {
    private int _RecvType;
    private ulong _RecvParam1;
    private ulong _RecvParam2;
    private int _AwardId;
    private string _SenderName;
    private string _Title;
    private string _Content;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RecvType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RecvType
    {
      get { return _RecvType; }
      set { _RecvType = value; }
    }
    /// <summary>
    /// RecvParam1 and RecvParam2 are ulong varints. A value of 0 takes one byte, and values of 2^63
    /// and above take the full ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"RecvParam1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong RecvParam1
    {
      get { return _RecvParam1; }
      set { _RecvParam1 = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"RecvParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong RecvParam2
    {
      get { return _RecvParam2; }
      set { _RecvParam2 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"AwardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AwardId
    {
      get { return _AwardId; }
      set { _AwardId = value; }
    }
    /// <summary>
    /// Strings are written as UTF-8 after a varint length. For example, a three-character ASCII
    /// SenderName costs one key byte, one length byte and three data bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"SenderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SenderName
    {
      get { return _SenderName; }
      set { _SenderName = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Title
    {
      get { return _Title; }
      set { _Title = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A flat record of thirteen required values, used as the nested sysInfo of
  /// ClientSystemInfoReport. It has no pktType of its own.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"ClientSystemInfo")]
  public class ClientSystemInfo : global::ProtoBuf.IExtensible
  {
    private float _Fps;
    private int _SceneId;
    private int _QualityLevel;
    private string _DeviceModel;
    private string _DeviceUniqueIdentifier;
    private int _ProcessorCount;
    private int _SystemMemorySize;
    private int _GraphicsMemorySize;
    private string _OperatingSystem;
    private string _ProcessorType;
    private string _GraphicsDeviceName;
    private string _GraphicsDeviceVendor;
    private string _GraphicsDeviceVersion;
    /// <summary>
    /// FixedSize writes the float as four bytes after the key whatever its value, so 0 and 59.9
    /// take the same space.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Fps", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float Fps
    {
      get { return _Fps; }
      set { _Fps = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SceneId
    {
      get { return _SceneId; }
      set { _SceneId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"QualityLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int QualityLevel
    {
      get { return _QualityLevel; }
      set { _QualityLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"DeviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DeviceModel
    {
      get { return _DeviceModel; }
      set { _DeviceModel = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"DeviceUniqueIdentifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DeviceUniqueIdentifier
    {
      get { return _DeviceUniqueIdentifier; }
      set { _DeviceUniqueIdentifier = value; }
    }
    /// <summary>
    /// ProcessorCount and the two memory sizes are plain int varints. Nothing here converts units;
    /// they carry whatever number the sender assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"ProcessorCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ProcessorCount
    {
      get { return _ProcessorCount; }
      set { _ProcessorCount = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"SystemMemorySize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SystemMemorySize
    {
      get { return _SystemMemorySize; }
      set { _SystemMemorySize = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"GraphicsMemorySize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GraphicsMemorySize
    {
      get { return _GraphicsMemorySize; }
      set { _GraphicsMemorySize = value; }
    }
    /// <summary>
    /// All six strings start null, since none of their backing fields has an initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"OperatingSystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string OperatingSystem
    {
      get { return _OperatingSystem; }
      set { _OperatingSystem = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"ProcessorType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ProcessorType
    {
      get { return _ProcessorType; }
      set { _ProcessorType = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"GraphicsDeviceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GraphicsDeviceName
    {
      get { return _GraphicsDeviceName; }
      set { _GraphicsDeviceName = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"GraphicsDeviceVendor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GraphicsDeviceVendor
    {
      get { return _GraphicsDeviceVendor; }
      set { _GraphicsDeviceVendor = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"GraphicsDeviceVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GraphicsDeviceVersion
    {
      get { return _GraphicsDeviceVersion; }
      set { _GraphicsDeviceVersion = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A required name string and a required value string, used as list elements by GmOperate and
  /// SystemGmOperate.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"ApiParam")]
  public class ApiParam : global::ProtoBuf.IExtensible
  {
    private string _name;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string value
    {
      get { return _value; }
      // Inside this setter, value is the implicit setter parameter, which hides the property of
      // the same name, so this line stores the incoming string.
      set { _value = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A repeated list of HeroInfo at tag 2. Each entry is written as its own tag-2 sub-message, so n
  /// heroes produce n fields and an empty list produces none.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_LoadHeroInfo")]
  public class SGC_NTF_LoadHeroInfo : global::ProtoBuf.IExtensible
  {
    private PktType _pktType = PktType.SGC_LOAD_HERO_INFO;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_LOAD_HERO_INFO)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    /// <summary>
    /// The empty initial list means a reader given no tag 2 leaves heroList empty rather than null.
    /// </summary>
    private global::System.Collections.Generic.List<HeroInfo> _heroList = new global::System.Collections.Generic.List<HeroInfo>();
    [global::ProtoBuf.ProtoMember(2, Name = @"heroList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroInfo> heroList
    {
      get { return _heroList; }
      set { _heroList = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Every member is optional with a default equal to its initial value. A request with the default
  /// pktType, heroId 0 and moneyType 0 therefore encodes to zero bytes, and reading those zero
  /// bytes gives back the same three values.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"CGS_HeroBuy")]
  public class CGS_HeroBuy : global::ProtoBuf.IExtensible
  {
    private PktType _pktType = PktType.CGS_HERO_BUY;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CGS_HERO_BUY)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _heroId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    private int _moneyType = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int moneyType
    {
      get { return _moneyType; }
      set { _moneyType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds the default pktType and one optional HeroInfo at tag 2.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SGC_HeroBuy")]
  public class SGC_HeroBuy : global::ProtoBuf.IExtensible
  {
    private PktType _pktType = PktType.SGC_HERO_BUY;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_HERO_BUY)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private HeroInfo _hero = default(HeroInfo);
    /// <summary>
    /// A null hero is not written. When a hero is present, the whole HeroInfo is encoded as a
    /// length-delimited sub-message under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string) null)]
    public HeroInfo hero
    {
      get { return _hero; }
      set { _hero = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A hero id, a fashion id and an autoDress flag, all optional and skipped when they equal their
  /// defaults.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"CGS_HeroFashionBuy")]
  public class CGS_HeroFashionBuy : global::ProtoBuf.IExtensible
  {
    private PktType _pktType = PktType.CGS_HERO_FASHION_BUY;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CGS_HERO_FASHION_BUY)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _heroId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    private int _fashionId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fashionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fashionId
    {
      get { return _fashionId; }
      set { _fashionId = value; }
    }
    private bool _autoDress = default(bool);
    /// <summary>
    /// autoDress is skipped when false. Set to true, it costs two bytes: key 0x20 (tag 4, varint)
    /// and value 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"autoDress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool autoDress
    {
      get { return _autoDress; }
      set { _autoDress = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A hero id plus an optional HeroFashion sub-message at tag 3. With fashion null, only heroId
  /// and a non-default pktType can appear in the bytes.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"SGC_HeroFashionBuy")]
  public class SGC_HeroFashionBuy : global::ProtoBuf.IExtensible
  {
    private PktType _pktType = PktType.SGC_HERO_FASHION_BUY;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.SGC_HERO_FASHION_BUY)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _heroId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    private HeroFashion _fashion = default(HeroFashion);
    /// <summary>
    /// The null-string DefaultValue marks a null fashion as the default, so nothing is written for
    /// tag 3 until a HeroFashion is assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fashion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string) null)]
    public HeroFashion fashion
    {
      get { return _fashion; }
      set { _fashion = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The same first three members and tags as CGS_HeroFashionBuy, without autoDress. When both
  /// objects keep their default pktType, neither writes field 1.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"CGS_HeroFashionUse")]
  public class CGS_HeroFashionUse : global::ProtoBuf.IExtensible
  {
    private PktType _pktType = PktType.CGS_HERO_FASHION_USE;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PktType.CGS_HERO_FASHION_USE)]
    public PktType pktType
    {
      get { return _pktType; }
      set { _pktType = value; }
    }
    private int _heroId = default(int);
    /// <summary>
    /// For example, heroId 7 with fashionId 0 and the default pktType encodes as just 0x10 0x07.
    /// fashionId 0 equals its default and is left out, and 0x10 is the key for tag 2 as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    private int _fashionId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fashionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fashionId
    {
      get { return _fashionId; }
      set { _fashionId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

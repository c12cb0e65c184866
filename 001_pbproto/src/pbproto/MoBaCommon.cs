/*
 * Declares data classes that protobuf-net turns into protocol-buffer messages and back, one class
 * per message contract. Each class keeps private backing fields behind public properties. The
 * ProtoMember number on a property is what identifies its value in the encoded bytes; the C# name
 * and the Name text do not appear there. Classes that carry a pktType preset it in the field
 * initializer and name the same value as DefaultValue, so that member costs no bytes when it
 * matches. Some classes nest others (ClientSystemInfo, ApiParam, HeroInfo). The classes share no
 * state and need no call order beyond protobuf-net's own use of GetExtensionObject.
 */
using System;
using System.Collections.Generic;

namespace pbproto
{
    /// <summary>
    /// All seven members are IsRequired, so every one is written on each serialization even when it
    /// holds its zero value. For example, MsgType 0 still costs a one-byte key plus a one-byte
    /// varint 0. Tags 1 to 7 follow declaration order and must not be renumbered, or peers decoding
    /// by number will put values into the wrong fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SystemMessageInfo")]
    public class SystemMessageInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// With TwosComplement a ulong is a plain varint, so size grows with magnitude: an id below
        /// 128 takes one byte, and any value at or above 2^63 takes ten.
        /// </summary>
        private ulong _MsgUid;
        private int _MsgType;
        private int _SubType;
        private int _TipId;
        private ulong _Param1;
        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns it or deserialization fills
        /// it.
        /// </summary>
        private string _Param2;
        private uint _MsgTime;
        /// <summary>
        /// Holds encoded fields whose tags this class does not declare. It stays null until
        /// protobuf-net asks for storage through GetExtensionObject with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MsgUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong MsgUid
        {
            get { return _MsgUid; }
            set { _MsgUid = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"MsgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"SubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SubType
        {
            get { return _SubType; }
            set { _SubType = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"TipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TipId
        {
            get { return _TipId; }
            set { _TipId = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong Param1
        {
            get { return _Param1; }
            set { _Param1 = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Param2
        {
            get { return _Param2; }
            set { _Param2 = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"MsgTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint MsgTime
        {
            get { return _MsgTime; }
            set { _MsgTime = value; }
        }

        /// <summary>
        /// Explicit interface implementation that delegates to Extensible.GetExtensionObject. That
        /// method allocates into the ref field on demand, so unknown fields read from a peer are
        /// kept and written out again when the object is reserialized. With createIfMissing false
        /// it returns whatever is stored, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required varint members: an int id and two uint times. No relation between BeginTime
    /// and EndTime is enforced by this class.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PushInfo")]
    public class PushInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An int encoded with TwosComplement is sign-extended to 64 bits before varint encoding. A
        /// negative PushId such as -1 therefore takes ten bytes, while 5 takes one.
        /// </summary>
        private int _PushId;
        private uint _BeginTime;
        private uint _EndTime;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PushId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PushId
        {
            get { return _PushId; }
            set { _PushId = value; }
        }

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

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // region服务器之间同步玩家总人数
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RegionServerSyncInfo")]
    public class RegionServerSyncInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All three members are required and are written even when zero. OnlineCount and
        /// EnterCount are signed ints, so a negative count would encode as a ten-byte varint.
        /// </summary>
        private uint _RegionUid;
        private int _OnlineCount;
        private int _EnterCount;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RegionUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint RegionUid
        {
            get { return _RegionUid; }
            set { _RegionUid = value; }
        }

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

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 跑马灯消息推送
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MarqueeInfo")]
    public class MarqueeInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only isParse is required; the other members are optional and have defaults matching
        /// their initializers. For example, a message with isParse false and only Content "abc" set
        /// encodes field 1 (value 0) and field 2 ("abc"). The reader then sees TipId 0, an empty
        /// ParamList and zero for GapTime, StartTime and EndTime.
        /// </summary>
        private bool _isParse;
        /// <summary>
        /// The initializer "" matches DefaultValue(""). An empty Content is therefore not written,
        /// and an absent field reads back as an empty string rather than null.
        /// </summary>
        private string _Content = "";
        private int _TipId = 0;
        /// <summary>
        /// Created empty so that deserialization has a list to append to. Each received string is
        /// added in wire order, so a fresh instance ends with exactly the sent elements.
        /// </summary>
        private global::System.Collections.Generic.List<string> _ParamList = new global::System.Collections.Generic.List<string>();
        private int _GapTime = 0;
        private uint _StartTime = 0;
        private uint _EndTime = 0;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A bool uses the default varint format, so false encodes as 0 and true as 1. Because the
        /// member is required, it is written even when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"isParse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isParse
        {
            get { return _isParse; }
            set { _isParse = value; }
        }

        /// <summary>
        /// Optional with a DefaultValue, so protobuf-net skips writing Content when it equals that
        /// default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        /// <summary>
        /// Tags jump from 2 to 11 and later to 21. Only the numbers matter on the wire, so unused
        /// numbers in between cost nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"TipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TipId
        {
            get { return _TipId; }
            set { _TipId = value; }
        }

        /// <summary>
        /// Repeated string field with no IsRequired. Each element is written as its own tag-12
        /// entry, and an empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name = @"ParamList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> ParamList
        {
            get { return _ParamList; }
            set { _ParamList = value; }
        }

        /// <summary>
        /// Tags from 16 upward need a two-byte key. For tag 21 with varint wire type, the key is
        /// (21 &lt;&lt; 3) | 0 = 168, which is above 127 and so spills into a second byte. GapTime,
        /// StartTime and EndTime each pay that extra byte when written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"GapTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GapTime
        {
            get { return _GapTime; }
            set { _GapTime = value; }
        }

        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // GM命令消息请求
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GmCommandRequest")]
    public class GmCommandRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The initializer and the DefaultValue must stay equal. A pktType equal to
        /// GM_COMMAND_REQUEST is omitted from the bytes, and the receiver's initializer puts it
        /// back. If only one of the two changed, an omitted field would read back as a different
        /// packet type.
        /// </summary>
        private PktType _pktType = PktType.GM_COMMAND_REQUEST;
        /// <summary>
        /// cmdType and cmdParam are required, so both are written even at 0. cmdParam has no
        /// initializer and starts null.
        /// </summary>
        private int _cmdType;
        private string _cmdParam;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.GM_COMMAND_REQUEST)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cmdType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cmdType
        {
            get { return _cmdType; }
            set { _cmdType = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"cmdParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cmdParam
        {
            get { return _cmdParam; }
            set { _cmdParam = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 客户端反馈请求
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ClientReport")]
    public class ClientReport : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same pktType pattern as the other request classes, with CLIENT_REPORT as both
        /// initializer and default. The other five members are required and carry no initializers.
        /// </summary>
        private PktType _pktType = PktType.CLIENT_REPORT;
        private int _reportType;
        private string _reportContent;
        /// <summary>
        /// Written as a length-delimited bytes field. For example, a 300-byte array costs a
        /// one-byte key, a two-byte varint length (300 needs nine bits), and then the 300 bytes.
        /// </summary>
        private byte[] _reportData;
        /// <summary>
        /// platformInfo and clientBuildTime are plain strings. Their format is not checked here.
        /// </summary>
        private string _platformInfo;
        private string _clientBuildTime;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CLIENT_REPORT)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reportType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reportType
        {
            get { return _reportType; }
            set { _reportType = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"reportContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string reportContent
        {
            get { return _reportContent; }
            set { _reportContent = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"reportData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reportData
        {
            get { return _reportData; }
            set { _reportData = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"platformInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string platformInfo
        {
            get { return _platformInfo; }
            set { _platformInfo = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"clientBuildTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientBuildTime
        {
            get { return _clientBuildTime; }
            set { _clientBuildTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ClientSystemInfoReport")]
    public class ClientSystemInfoReport : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// pktType follows the same omit-when-default rule as the other request classes.
        /// </summary>
        private PktType _pktType = PktType.CLIENT_SYSTEM_INFO_REPORT;
        /// <summary>
        /// Nested ClientSystemInfo message, written length-prefixed under tag 2. It starts null
        /// until assigned.
        /// </summary>
        private ClientSystemInfo _sysInfo;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CLIENT_SYSTEM_INFO_REPORT)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"sysInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ClientSystemInfo sysInfo
        {
            get { return _sysInfo; }
            set { _sysInfo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 客户端上报GM操作
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GmOperate")]
    public class GmOperate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// When this message is serialized with pktType still GM_OPERATE, field 1 is left out.
        /// </summary>
        private PktType _pktType = PktType.GM_OPERATE;
        private int _optType;
        /// <summary>
        /// Each ApiParam is written as a separate length-delimited sub-message under tag 3. Order
        /// is kept, and duplicate names are not merged.
        /// </summary>
        private global::System.Collections.Generic.List<ApiParam> _paramList = new global::System.Collections.Generic.List<ApiParam>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.GM_OPERATE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int optType
        {
            get { return _optType; }
            set { _optType = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"paramList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ApiParam> paramList
        {
            get { return _paramList; }
            set { _paramList = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same field numbers and types as GmOperate, so the bytes of one decode into the other. Only
    /// pktType tells them apart, and it is omitted when it equals the sender's default. For
    /// example, a GmOperate left at GM_OPERATE and decoded as SystemGmOperate reads back pktType
    /// SYSTEM_GM_OPERATE.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SystemGmOperate")]
    public class SystemGmOperate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Initializer and DefaultValue both SYSTEM_GM_OPERATE, which keeps an omitted field 1
        /// decoding to this class's own type.
        /// </summary>
        private PktType _pktType = PktType.SYSTEM_GM_OPERATE;
        private int _optType;
        private global::System.Collections.Generic.List<ApiParam> _paramList = new global::System.Collections.Generic.List<ApiParam>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SYSTEM_GM_OPERATE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int optType
        {
            get { return _optType; }
            set { _optType = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"paramList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ApiParam> paramList
        {
            get { return _paramList; }
            set { _paramList = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OperateMailInfo")]
    public class OperateMailInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All seven members are required. The four numeric ones are varints, and the three strings
        /// start null.
        /// </summary>
        private int _RecvType;
        /// <summary>
        /// RecvParam1 and RecvParam2 are ulong varints of one to ten bytes. Their meaning depends
        /// on RecvType, which this class does not interpret.
        /// </summary>
        private ulong _RecvParam1;
        private ulong _RecvParam2;
        private int _AwardId;
        private string _SenderName;
        private string _Title;
        private string _Content;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RecvType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RecvType
        {
            get { return _RecvType; }
            set { _RecvType = value; }
        }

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

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All thirteen members are required, so every report carries the full set even when values are
    /// zero or empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ClientSystemInfo")]
    public class ClientSystemInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Encoded with FixedSize, so every value takes four bytes plus a one-byte key. For
        /// example, 60.0 and 0.5 both cost five bytes.
        /// </summary>
        private float _Fps;
        private int _SceneId;
        private int _QualityLevel;
        /// <summary>
        /// The string members have no initializers and start null.
        /// </summary>
        private string _DeviceModel;
        private string _DeviceUniqueIdentifier;
        private int _ProcessorCount;
        /// <summary>
        /// Memory sizes are signed ints encoded as varints. Their unit is not fixed by this class.
        /// </summary>
        private int _SystemMemorySize;
        private int _GraphicsMemorySize;
        private string _OperatingSystem;
        private string _ProcessorType;
        private string _GraphicsDeviceName;
        private string _GraphicsDeviceVendor;
        private string _GraphicsDeviceVersion;
        private global::ProtoBuf.IExtension extensionObject;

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

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A name/value string pair used as list elements by GmOperate and SystemGmOperate. Both
    /// members are required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ApiParam")]
    public class ApiParam : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing fields start null. The property named value shadows the setter keyword only
        /// inside its own setter, where _value = value still assigns the incoming argument.
        /// </summary>
        private string _name;
        private string _value;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Server-to-client list of HeroInfo messages. With an empty heroList and the default pktType,
    /// the message encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_LoadHeroInfo")]
    public class SGC_NTF_LoadHeroInfo : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.SGC_LOAD_HERO_INFO;
        /// <summary>
        /// Pre-created so that deserialization appends received heroes in order. Each entry is a
        /// length-delimited sub-message under tag 2.
        /// </summary>
        private global::System.Collections.Generic.List<HeroInfo> _heroList = new global::System.Collections.Generic.List<HeroInfo>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_LOAD_HERO_INFO)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"heroList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<HeroInfo> heroList
        {
            get { return _heroList; }
            set { _heroList = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Every member is optional with a default that matches its initializer. A value of 0 is not
    /// written, so the receiver cannot tell an explicit 0 from a missing field. With heroId 0,
    /// moneyType 0 and the default pktType, the encoded message is empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CGS_HeroBuy")]
    public class CGS_HeroBuy : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.CGS_HERO_BUY;
        /// <summary>
        /// A nonzero heroId such as 1001 is written as key byte 0x10 followed by a two-byte varint,
        /// since 1001 is above 127.
        /// </summary>
        private int _heroId = 0;
        private int _moneyType = 0;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_HERO_BUY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moneyType
        {
            get { return _moneyType; }
            set { _moneyType = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SGC_HeroBuy")]
    public class SGC_HeroBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// pktType keeps the same initializer-equals-default pairing.
        /// </summary>
        private PktType _pktType = PktType.SGC_HERO_BUY;
        /// <summary>
        /// Starts null. Because the member is not required, a null hero is left out of the bytes
        /// and reads back as null.
        /// </summary>
        private HeroInfo _hero = null;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_HERO_BUY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue((string)null)]
        public HeroInfo hero
        {
            get { return _hero; }
            set { _hero = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Optional members defaulting to 0 and false match their initializers, so only values that
    /// differ from those defaults are written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CGS_HeroFashionBuy")]
    public class CGS_HeroFashionBuy : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.CGS_HERO_FASHION_BUY;
        private int _heroId = 0;
        private int _fashionId = 0;
        private bool _autoDress = false;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_HERO_FASHION_BUY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fashionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fashionId
        {
            get { return _fashionId; }
            set { _fashionId = value; }
        }

        /// <summary>
        /// When autoDress is true, it is written as key 0x20 followed by the byte 1, two bytes in
        /// total. When false, it is omitted and reads back false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"autoDress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool autoDress
        {
            get { return _autoDress; }
            set { _autoDress = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

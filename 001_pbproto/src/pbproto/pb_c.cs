namespace pbproto {
    /// <summary>
    /// LoginData is matched on the wire by field number, not by property name. Renumbering or
    /// reusing a tag breaks peers that were built against the old layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginData")]
    public class LoginData : global::ProtoBuf.IExtensible {
        private string _account;
        /// <summary>
        /// Every field here is IsRequired. protobuf-net always writes it, even when it holds its
        /// default, and it throws on deserialize if the tag is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account {
            get { return _account; }
            set { _account = value; }
        }

        private string _token;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string token {
            get { return _token; }
            set { _token = value; }
        }

        private int _loginType;
        /// <summary>
        /// TwosComplement encodes an int as a plain varint. A negative loginType takes ten bytes on
        /// the wire, where a small positive value takes one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"loginType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loginType {
            get { return _loginType; }
            set { _loginType = value; }
        }

        private string _loginInfo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"loginInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string loginInfo {
            get { return _loginInfo; }
            set { _loginInfo = value; }
        }

        private string _deviceUid;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"deviceUid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceUid {
            get { return _deviceUid; }
            set { _deviceUid = value; }
        }

        private string _dranovexChannelId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"dranovexChannelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string dranovexChannelId {
            get { return _dranovexChannelId; }
            set { _dranovexChannelId = value; }
        }

        private string _dranovexDeviceId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"dranovexDeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string dranovexDeviceId {
            get { return _dranovexDeviceId; }
            set { _dranovexDeviceId = value; }
        }

        private SDKUserInfo _userInfo;
        /// <summary>
        /// userInfo is a required nested message. The sender must fill it so the field can be
        /// written, and the receiver gets a fully built SDKUserInfo or the read fails.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"userInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SDKUserInfo userInfo {
            get { return _userInfo; }
            set { _userInfo = value; }
        }

        /// <summary>
        /// This holds fields with tags this class does not declare. Newer senders' extra data
        /// survives a read and is written back out when this object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// SDKUserInfo is carried inside LoginData under tag 8. Its own tags 1 to 6 are numbered
    /// independently of the outer message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SDKUserInfo")]
    public class SDKUserInfo : global::ProtoBuf.IExtensible {
        private string _Uuid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Uuid {
            get { return _Uuid; }
            set { _Uuid = value; }
        }

        private string _UserId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserId {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private string _UserName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserName {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _NickName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string NickName {
            get { return _NickName; }
            set { _NickName = value; }
        }

        private string _Platform;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Platform {
            get { return _Platform; }
            set { _Platform = value; }
        }

        private string _Ext;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Ext", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Ext {
            get { return _Ext; }
            set { _Ext = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// AccountInfo repeats the SDKUserInfo string fields under tags 9 to 13. Keep both in step by
    /// hand, because the serializer does not link them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccountInfo")]
    public class AccountInfo : global::ProtoBuf.IExtensible {
        private ulong _AccountId;
        /// <summary>
        /// A ulong with TwosComplement is written as an unsigned varint. Ids above 2^56 cost nine
        /// or ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong AccountId {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        private string _AccountName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AccountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AccountName {
            get { return _AccountName; }
            set { _AccountName = value; }
        }

        private string _DeviceUid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DeviceUid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DeviceUid {
            get { return _DeviceUid; }
            set { _DeviceUid = value; }
        }

        private int _EntryId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"EntryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EntryId {
            get { return _EntryId; }
            set { _EntryId = value; }
        }

        private ulong _VipPoint;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"VipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong VipPoint {
            get { return _VipPoint; }
            set { _VipPoint = value; }
        }

        private uint _CreateTime;
        /// <summary>
        /// CreateTime is a uint varint. Values up to 127 fit in one byte, and the full 32-bit range
        /// needs at most five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"CreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint CreateTime {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        private string _DranovexChannelId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"DranovexChannelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DranovexChannelId {
            get { return _DranovexChannelId; }
            set { _DranovexChannelId = value; }
        }

        private string _DranovexDeviceId;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"DranovexDeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DranovexDeviceId {
            get { return _DranovexDeviceId; }
            set { _DranovexDeviceId = value; }
        }

        private string _UserId;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserId {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private string _UserName;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserName {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _NickName;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string NickName {
            get { return _NickName; }
            set { _NickName = value; }
        }

        private string _Platform;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Platform {
            get { return _Platform; }
            set { _Platform = value; }
        }

        private string _Ext;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"Ext", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Ext {
            get { return _Ext; }
            set { _Ext = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// AuthServerInfo gives a client the gate endpoint for one region. All four fields are
    /// required, so a reply missing host or port fails to deserialize rather than yielding an empty
    /// endpoint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AuthServerInfo")]
    public class AuthServerInfo : global::ProtoBuf.IExtensible {
        private uint _regionId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"regionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint regionId {
            get { return _regionId; }
            set { _regionId = value; }
        }

        private string _regionName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"regionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string regionName {
            get { return _regionName; }
            set { _regionName = value; }
        }

        private string _gateHost;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gateHost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gateHost {
            get { return _gateHost; }
            set { _gateHost = value; }
        }

        private int _gatePort;
        /// <summary>
        /// gatePort is a signed int with no range check. Nothing here rejects values outside 0 to
        /// 65535.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gatePort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gatePort {
            get { return _gatePort; }
            set { _gatePort = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

#if SECOND_COPIES // SGC_LoadBattleInfo and SGC_LoadCompeteBase are built from 002_pbproto/src/pbproto/battle.cs
    /// <summary>
    /// From here on, each message starts with pktType at tag 1, initialised to its own packet type.
    /// The receiver can then tell messages apart by that value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_LoadBattleInfo")]
    public class SGC_LoadBattleInfo : global::ProtoBuf.IExtensible {
        /// <summary>
        /// pktType is optional with a DefaultValue equal to its initializer. protobuf-net omits it
        /// when unchanged, so the wire normally carries no tag 1, and the reader relies on the same
        /// initializer. Changing the initializer on one side only makes the two sides disagree
        /// silently.
        /// </summary>
        private PktType _pktType = PktType.SGC_LOAD_BATTLE_OVERVIEW;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_LOAD_BATTLE_OVERVIEW)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// info defaults to null and is optional. A null info is simply not written, and a reader
        /// sees null when tag 2 is absent.
        /// </summary>
        private DBattleOverview _info = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DBattleOverview info {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// typeInfos starts as an empty list, so readers never get null. It is written as repeated
        /// tag 3 entries, one per element, and an empty list writes nothing. On deserialize,
        /// protobuf-net appends to the existing list rather than replacing it, so reusing an
        /// instance accumulates entries.
        /// </summary>
        private global::System.Collections.Generic.List<DBattleOverview> _typeInfos = new global::System.Collections.Generic.List<DBattleOverview>();
        [global::ProtoBuf.ProtoMember(3, Name=@"typeInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DBattleOverview> typeInfos {
            get { return _typeInfos; }
            set { _typeInfos = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_LoadCompeteBase")]
    public class SGC_LoadCompeteBase : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.SGC_LOAD_COMPETE_BASE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_LOAD_COMPETE_BASE)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// curRank uses DefaultValue 0. A rank of 0 is not sent, and a reader cannot tell "rank 0"
        /// from "field missing".
        /// </summary>
        private int _curRank = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curRank {
            get { return _curRank; }
            set { _curRank = value; }
        }

        /// <summary>
        /// rankRewards is a repeated enum, each value written as a varint under tag 3 (not packed).
        /// Values outside EQuestDailyStatus can still arrive and be stored as the raw number.
        /// </summary>
        private global::System.Collections.Generic.List<EQuestDailyStatus> _rankRewards = new global::System.Collections.Generic.List<EQuestDailyStatus>();
        [global::ProtoBuf.ProtoMember(3, Name=@"rankRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<EQuestDailyStatus> rankRewards {
            get { return _rankRewards; }
            set { _rankRewards = value; }
        }

        /// <summary>
        /// seasonTopRankLv, like curRank, is left off the wire when it is 0.
        /// </summary>
        private int _seasonTopRankLv = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"seasonTopRankLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seasonTopRankLv {
            get { return _seasonTopRankLv; }
            set { _seasonTopRankLv = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
#endif

    /// <summary>
    /// BS_HeartBeat has only pktType. Since that equals its default, a serialized heartbeat is
    /// normally empty, and only the chosen message class says what it is.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BS_HeartBeat")]
    public class BS_HeartBeat : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.BS_HEART_BEAT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.BS_HEART_BEAT)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// SB_HeartBeat mirrors BS_HeartBeat in the other direction. It is also empty on the wire in
    /// the default case, so the two are told apart only by the class the receiver picks.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SB_HeartBeat")]
    public class SB_HeartBeat : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.SB_HEART_BEAT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SB_HEART_BEAT)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// CGS_TeamInvite requires both matchType and charUid. A request missing either tag fails to
    /// deserialize.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_TeamInvite")]
    public class CGS_TeamInvite : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.CGS_TEAM_INVITE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_TEAM_INVITE)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private EMatchType _matchType;
        /// <summary>
        /// matchType is a required enum, always written as a varint even when it holds the enum's
        /// zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EMatchType matchType {
            get { return _matchType; }
            set { _matchType = value; }
        }

        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid {
            get { return _charUid; }
            set { _charUid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// SGC_NTF_TeamInvite adds a required captainUid to the invite fields. It is always sent,
    /// including when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_TeamInvite")]
    public class SGC_NTF_TeamInvite : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.SGC_NTF_TEAM_INVITE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_TEAM_INVITE)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private EMatchType _matchType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EMatchType matchType {
            get { return _matchType; }
            set { _matchType = value; }
        }

        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid {
            get { return _charUid; }
            set { _charUid = value; }
        }

        private ulong _captainUid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"captainUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong captainUid {
            get { return _captainUid; }
            set { _captainUid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_TeamInviteProcess")]
    public class CGS_TeamInviteProcess : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.CGS_TEAM_INVITE_PROCESS;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_TEAM_INVITE_PROCESS)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// isAgree is required, so a false reply is still written explicitly rather than inferred
        /// from absence.
        /// </summary>
        private bool _isAgree;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isAgree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAgree {
            get { return _isAgree; }
            set { _isAgree = value; }
        }

        /// <summary>
        /// captainUid here is optional with default 0. A value of 0 is not sent and reads back as
        /// 0, the same as when it is absent.
        /// </summary>
        private ulong _captainUid = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"captainUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong captainUid {
            get { return _captainUid; }
            set { _captainUid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_TeamInviteProcess")]
    public class SGC_TeamInviteProcess : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.SGC_TEAM_INVITE_PROCESS;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_TEAM_INVITE_PROCESS)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// teamInfo is a required nested message. The sender must set it, and a reply without tag 2
        /// fails to read.
        /// </summary>
        private DTeamInfo _teamInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DTeamInfo teamInfo {
            get { return _teamInfo; }
            set { _teamInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_TeamInfo")]
    public class SGC_NTF_TeamInfo : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.SGC_NTF_TEAM_INFO;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_TEAM_INFO)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Same contract as SGC_TeamInviteProcess: teamInfo is required under tag 2.
        /// </summary>
        private DTeamInfo _teamInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DTeamInfo teamInfo {
            get { return _teamInfo; }
            set { _teamInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_MatchBattle")]
    public class CGS_MatchBattle : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.CGS_MATCH_BATTLE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_MATCH_BATTLE)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// CGS_MatchBattle carries only the match type. It is required, so every match request
        /// names one explicitly.
        /// </summary>
        private EMatchType _matchType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EMatchType matchType {
            get { return _matchType; }
            set { _matchType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Notification counterpart of CGS_MatchBattle, with the same required matchType under tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_MatchBattle")]
    public class SGC_NTF_MatchBattle : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.SGC_NTF_MATCH_BATTLE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_MATCH_BATTLE)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private EMatchType _matchType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EMatchType matchType {
            get { return _matchType; }
            set { _matchType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_MatchResult")]
    public class SGC_NTF_MatchResult : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.SGC_NTF_MATCH_RESULT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_MATCH_RESULT)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// battleId is required and always written, even when it is 0.
        /// </summary>
        private ulong _battleId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong battleId {
            get { return _battleId; }
            set { _battleId = value; }
        }

        /// <summary>
        /// Unlike the other messages, matchType here is optional and defaults to
        /// EMatchType.MatchTotal. That value is not sent, and a missing tag 3 reads back as
        /// MatchTotal.
        /// </summary>
        private EMatchType _matchType = EMatchType.MatchTotal;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(EMatchType.MatchTotal)]
        public EMatchType matchType {
            get { return _matchType; }
            set { _matchType = value; }
        }

        /// <summary>
        /// teamInfos and fightInfos are independent repeated fields. The serializer does not
        /// enforce that their counts or orders line up. Both start empty and are appended to on
        /// read.
        /// </summary>
        private global::System.Collections.Generic.List<DTeamInfo> _teamInfos = new global::System.Collections.Generic.List<DTeamInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"teamInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DTeamInfo> teamInfos {
            get { return _teamInfos; }
            set { _teamInfos = value; }
        }

        private global::System.Collections.Generic.List<DFightBase> _fightInfos = new global::System.Collections.Generic.List<DFightBase>();
        [global::ProtoBuf.ProtoMember(5, Name=@"fightInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DFightBase> fightInfos {
            get { return _fightInfos; }
            set { _fightInfos = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// CGS_MatchCancel has only its default pktType, so it is normally empty on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_MatchCancel")]
    public class CGS_MatchCancel : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.CGS_MATCH_CANCEL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_MATCH_CANCEL)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// SGC_NTF_MatchCancel is likewise empty on the wire when pktType is left at its default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_MatchCancel")]
    public class SGC_NTF_MatchCancel : global::ProtoBuf.IExtensible {
        private PktType _pktType = PktType.SGC_NTF_MATCH_CANCEL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_MATCH_CANCEL)]
        public PktType pktType {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

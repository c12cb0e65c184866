/*
 * Defines protobuf-net message contracts: plain property bags whose fields are bound to numbered
 * wire tags, with no logic beyond accessors. Every class except LoginData and SDKUserInfo carries
 * a pktType enum at tag 1, initialised to its own PktType member. Payload fields follow from tag 2
 * upward, and several contracts reuse the same tag numbers and types for charUid, mapId and
 * sessionKey. Nested contracts link the messages: LoginData holds an SDKUserInfo, while other
 * classes hold a CharCreateInfo, an AccountInfo or a list of CharInfo. Each class also keeps an
 * extension store, so fields a reader does not declare survive a deserialize-then-serialize round
 * trip. No call order is involved: construct or deserialize, set properties, then serialize.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbproto
{

    /// <summary>
    /// The contract Name is not written to the wire, because protobuf carries only field numbers
    /// and values. A receiver must therefore know the message type from context. Renaming a class
    /// or property leaves the bytes unchanged, but renumbering a tag breaks compatibility with any
    /// peer built from the old numbers.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"AuthCharInfoList")]
    public class AuthCharInfoList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor when
        /// deserializing. The field initializers below (the pktType default and the empty list) are
        /// therefore in place before any wire field is applied.
        /// </summary>
        public AuthCharInfoList() { }

        /// <summary>
        /// The initializer and the DefaultValue attribute name the same PktType member, and they
        /// must stay equal. The attribute decides when the field is left off the wire, and the
        /// initializer decides what a reader sees when it is missing.
        /// </summary>
        private PktType _pktType = PktType.AUTH_CHAR_INFO_LIST;
        /// <summary>
        /// With IsRequired false and a DefaultValue, protobuf-net skips writing pktType while it
        /// still holds its default. In normal use this tag is absent from the bytes, and the
        /// reader's own initializer supplies the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.AUTH_CHAR_INFO_LIST)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Deserializing into a fresh instance fills this initially empty list. Merging into an
        /// instance that already holds entries appends to them rather than replacing them.
        /// </summary>
        private global::System.Collections.Generic.List<CharInfo> _charInfoList = new global::System.Collections.Generic.List<CharInfo>();
        /// <summary>
        /// Each CharInfo is written as its own tag-2 entry in list order. An empty list writes
        /// nothing, so to a reader an empty list and an absent field look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"charInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CharInfo> charInfoList
        {
            get { return _charInfoList; }
            set { _charInfoList = value; }
        }

        /// <summary>
        /// Set by the sender to a value a peer can match against the charUid of an entry; nothing
        /// in this class checks that it appears in charInfoList.
        /// </summary>
        private ulong _pickCharUid;
        /// <summary>
        /// Required, so it is written even when zero. As a varint it takes one byte up to 127;
        /// ulong.MaxValue takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pickCharUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong pickCharUid
        {
            get { return _pickCharUid; }
            set { _pickCharUid = value; }
        }

        /// <summary>
        /// Holds any wire fields whose tags this contract does not declare, so they are written
        /// back out when the object is serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation used only by protobuf-net. The Extensible helper
        /// creates the store lazily when createIfMissing is true, and otherwise returns whatever is
        /// held, possibly nothing.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //=======================================================================
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AuthCharCreateRequest")]
    public class AuthCharCreateRequest : global::ProtoBuf.IExtensible
    {
        public AuthCharCreateRequest() { }

        /// <summary>
        /// Initialised to AUTH_CHAR_CREATE_REQUEST and, as in every packet contract here, omitted
        /// from the wire while unchanged.
        /// </summary>
        private PktType _pktType = PktType.AUTH_CHAR_CREATE_REQUEST;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.AUTH_CHAR_CREATE_REQUEST)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private CharCreateInfo _createInfo;
        /// <summary>
        /// Required nested value at tag 2; its own contract decides how its fields are laid out
        /// inside this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"createInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public CharCreateInfo createInfo
        {
            get { return _createInfo; }
            set { _createInfo = value; }
        }
        /// <summary>
        /// Plain int with no range check here; the meaning of its values is decided by whichever
        /// peer reads it.
        /// </summary>
        private int _pushPlatform;
        /// <summary>
        /// TwosComplement sign-extends to 64 bits, so pushPlatform 3 costs one byte but -1 costs
        /// ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pushPlatform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pushPlatform
        {
            get { return _pushPlatform; }
            set { _pushPlatform = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //=======================================================================
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AuthWorldEnterRequest")]
    public class AuthWorldEnterRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 to 3 match AuthWorldEnterOk and the first three tags of GS_AuthWorldEnterConfirm,
        /// with the same field types.
        /// </summary>
        public AuthWorldEnterRequest() { }

        private PktType _pktType = PktType.AUTH_WORLD_ENTER_REQUEST;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.AUTH_WORLD_ENTER_REQUEST)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Required, so charUid 0 is still written as a tag byte plus one zero byte.
        /// </summary>
        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private uint _mapId;
        /// <summary>
        /// mapId is a varint carrying seven bits per byte: 300 needs two bytes (0xAC 0x02), and
        /// uint.MaxValue needs five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //=======================================================================
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"GS_AuthWorldEnterConfirm")]
    public class GS_AuthWorldEnterConfirm : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Repeats AuthWorldEnterRequest's tags 1 to 3 and adds tags 4 to 6. A reader parsing these
        /// bytes with the smaller request contract would keep tags 4 to 6 in its extension store
        /// rather than fail.
        /// </summary>
        public GS_AuthWorldEnterConfirm() { }

        private PktType _pktType = PktType.GS_AUTH_WORLD_ENTER_CONFIRM;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.GS_AUTH_WORLD_ENTER_CONFIRM)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private uint _mapId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        /// <summary>
        /// Required uint at tag 4 here. The same name sits at tag 2 in the relogin contracts and
        /// tag 3 in the logout and client-lost contracts, so its position is not fixed across
        /// messages.
        /// </summary>
        private uint _sessionKey;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sessionKey
        {
            get { return _sessionKey; }
            set { _sessionKey = value; }
        }
        /// <summary>
        /// Strings go on the wire as a length prefix followed by UTF-8 bytes. An empty string costs
        /// the tag plus one zero length byte.
        /// </summary>
        private string _connIp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"connIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string connIp
        {
            get { return _connIp; }
            set { _connIp = value; }
        }
        /// <summary>
        /// Required nested value at tag 6, laid out by its own contract inside this message.
        /// </summary>
        private AccountInfo _accountInfo;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"accountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AccountInfo accountInfo
        {
            get { return _accountInfo; }
            set { _accountInfo = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //=======================================================================
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AuthWorldEnterOk")]
    public class AuthWorldEnterOk : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same tags and field types as AuthWorldEnterRequest; only the pktType default differs.
        /// Because that default is omitted when unchanged, the same charUid and mapId produce
        /// identical bytes for both classes.
        /// </summary>
        public AuthWorldEnterOk() { }

        private PktType _pktType = PktType.AUTH_WORLD_ENTER_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.AUTH_WORLD_ENTER_OK)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private uint _mapId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //=======================================================================
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AuthWorldEnterFail")]
    public class AuthWorldEnterFail : global::ProtoBuf.IExtensible
    {
        public AuthWorldEnterFail() { }

        /// <summary>
        /// Initialised to AUTH_WORLD_ENTER_FAIL; a reader that receives no tag 1 falls back to this
        /// value.
        /// </summary>
        private PktType _pktType = PktType.AUTH_WORLD_ENTER_FAIL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.AUTH_WORLD_ENTER_FAIL)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }

        /// <summary>
        /// Signed reason code with no range check here. Negative values are sign-extended and cost
        /// ten bytes on the wire, while small positive ones cost one.
        /// </summary>
        private int _reason;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        private uint _extra;
        /// <summary>
        /// Required uint at tag 4, written even when zero; any meaning is left to the reader
        /// together with reason.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"extra", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint extra
        {
            get { return _extra; }
            set { _extra = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //=======================================================================
    /// <summary>
    /// 客户端向网关发起重新登陆
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_AuthGateRelogin")]
    public class CG_AuthGateRelogin : global::ProtoBuf.IExtensible
    {
        public CG_AuthGateRelogin() { }

        /// <summary>
        /// The Chinese summary above describes this class; its own pktType default marks it as
        /// CG_AUTH_GATE_RELOGIN.
        /// </summary>
        private PktType _pktType = PktType.CG_AUTH_GATE_RELOGIN;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.CG_AUTH_GATE_RELOGIN)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// sessionKey occupies tag 2 here, not tag 3 as in the logout contracts, so a handler
        /// cannot read it from a fixed position across message types.
        /// </summary>
        private uint _sessionKey;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sessionKey
        {
            get { return _sessionKey; }
            set { _sessionKey = value; }
        }
        /// <summary>
        /// Required string written as a length-prefixed UTF-8 value. No length or content check
        /// happens in this class.
        /// </summary>
        private string _account;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        private ulong _charUid;
        /// <summary>
        /// charUid sits at tag 4 here, after sessionKey and account, unlike most contracts in this
        /// file where it is tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //=======================================================================
    /// <summary>
    /// 玩家重新登陆成功
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_AuthGateReloginOk")]
    public class GC_AuthGateReloginOk : global::ProtoBuf.IExtensible
    {
        public GC_AuthGateReloginOk() { }

        private PktType _pktType = PktType.GC_AUTH_GATE_RELOGIN_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.GC_AUTH_GATE_RELOGIN_OK)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Required, so a sessionKey of 0 is still written. Its field number matches
        /// CG_AuthGateRelogin's sessionKey tag.
        /// </summary>
        private uint _sessionKey;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sessionKey
        {
            get { return _sessionKey; }
            set { _sessionKey = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //=======================================================================
    /// <summary>
    /// 玩家重新登陆失败
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_AuthGateReloginFail")]
    public class GC_AuthGateReloginFail : global::ProtoBuf.IExtensible
    {
        public GC_AuthGateReloginFail() { }

        private PktType _pktType = PktType.GC_AUTH_GATE_RELOGIN_FAIL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.GC_AUTH_GATE_RELOGIN_FAIL)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Reason is at tag 2 here, unlike AuthWorldEnterFail, where it is tag 3. Negative codes
        /// cost ten bytes.
        /// </summary>
        private int _reason;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //=======================================================================
    /// <summary>
    /// 账号异地登陆
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LC_GC_AuthLoginReplace")]
    public class LC_GC_AuthLoginReplace : global::ProtoBuf.IExtensible
    {
        public LC_GC_AuthLoginReplace() { }

        /// <summary>
        /// This contract has no other fields. With pktType left at its default and nothing in the
        /// extension store, it serializes to zero bytes, so its meaning rests entirely on how the
        /// surrounding transport labels it.
        /// </summary>
        private PktType _pktType = PktType.LC_GC_AUTH_LOGIN_REPLACE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.LC_GC_AUTH_LOGIN_REPLACE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //====================================
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_GS_AuthGateLogout")]
    public class CG_GS_AuthGateLogout : global::ProtoBuf.IExtensible
    {
        public CG_GS_AuthGateLogout() { }

        private PktType _pktType = PktType.CG_GS_AUTH_GATE_LOGOUT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.CG_GS_AUTH_GATE_LOGOUT)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Tags 2 and 3 (charUid, sessionKey) match GS_AuthGateClientLost and the first two payload
        /// tags of ST_AuthCenterLogout.
        /// </summary>
        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private uint _sessionKey;
        /// <summary>
        /// Required, so it is written even when zero; at most five bytes as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sessionKey
        {
            get { return _sessionKey; }
            set { _sessionKey = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //=============================================
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SB_AuthLogout")]
    public class SB_AuthLogout : global::ProtoBuf.IExtensible
    {
        public SB_AuthLogout() { }

        private PktType _pktType = PktType.SB_AUTH_LOGOUT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.SB_AUTH_LOGOUT)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Unlike most contracts here, charUid is optional with a default of 0.
        /// </summary>
        private ulong _charUid;
        /// <summary>
        /// A charUid of 0 is not written, and a reader with no tag 2 keeps its own 0, so "absent"
        /// and "zero" cannot be told apart. Any non-zero value is written as a normal varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //=============================
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS_AuthGateClientLost")]
    public class GS_AuthGateClientLost : global::ProtoBuf.IExtensible
    {
        public GS_AuthGateClientLost() { }

        private PktType _pktType = PktType.GS_AUTH_GATE_CLIENT_LOST;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.GS_AUTH_GATE_CLIENT_LOST)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Same tag layout as CG_GS_AuthGateLogout: charUid at 2, sessionKey at 3, both required.
        /// </summary>
        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private uint _sessionKey;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sessionKey
        {
            get { return _sessionKey; }
            set { _sessionKey = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Shares tag 2 with GS_AuthGateClientLost but has no sessionKey. Reading GS_AuthGateClientLost
    /// bytes with this contract leaves tag 3 in the extension store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS_AuthGateClientLostNow")]
    public class GS_AuthGateClientLostNow : global::ProtoBuf.IExtensible
    {
        public GS_AuthGateClientLostNow() { }

        private PktType _pktType = PktType.GS_AUTH_GATE_CLIENT_LOST_NOW;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.GS_AUTH_GATE_CLIENT_LOST_NOW)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private ulong _charUid;
        /// <summary>
        /// Required, so it is written even when zero. A varint of up to ten bytes for large ulong
        /// values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    //===================================================
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ST_AuthCenterLogout")]
    public class ST_AuthCenterLogout : global::ProtoBuf.IExtensible
    {
        public ST_AuthCenterLogout() { }

        private PktType _pktType = PktType.ST_AUTH_CENTER_LOGOUT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.ST_AUTH_CENTER_LOGOUT)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Tags 2 and 3 repeat the charUid and sessionKey layout of the logout and client-lost
        /// contracts; tag 4 adds the account name.
        /// </summary>
        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private uint _sessionKey;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sessionKey
        {
            get { return _sessionKey; }
            set { _sessionKey = value; }
        }
        private string _accountName;
        /// <summary>
        /// Required string at tag 4. It is emitted as a length prefix plus UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Expression-bodied form of the same explicit implementation used by the classes above; it
        /// behaves the same way.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    //===========================================
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AuthSyncPlayerRequest")]
    public class AuthSyncPlayerRequest : global::ProtoBuf.IExtensible
    {
        public AuthSyncPlayerRequest() {}

        private PktType _pktType = PktType.AUTH_SYNC_PLAYER_REQUEST;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(PktType.AUTH_SYNC_PLAYER_REQUEST)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Required, so charUid 0 is still written.
        /// </summary>
        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private int _syncType;
        /// <summary>
        /// syncType is a signed int with no range check here. Values 0 to 127 take one byte;
        /// negatives take ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"syncType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int syncType
        {
            get { return _syncType; }
            set { _syncType = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    //============================
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginData")]
    public class LoginData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the packet contracts above, this class has no pktType field, so its bytes start
        /// directly with account at tag 1.
        /// </summary>
        public LoginData() { }

        private string _account;
        /// <summary>
        /// All eight LoginData fields are required, so each is written even when it holds an empty
        /// string or zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        private string _token;
        /// <summary>
        /// Required string with no length or format check in this class; a peer decides how the
        /// token is validated.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        private int _loginType;
        /// <summary>
        /// Plain signed int; negative values are sign-extended and take ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"loginType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loginType
        {
            get { return _loginType; }
            set { _loginType = value; }
        }
        private string _loginInfo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"loginInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string loginInfo
        {
            get { return _loginInfo; }
            set { _loginInfo = value; }
        }
        private string _deviceUid;
        /// <summary>
        /// Required string at tag 5, written as a length prefix plus UTF-8 bytes like the other
        /// LoginData strings.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"deviceUid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceUid
        {
            get { return _deviceUid; }
            set { _deviceUid = value; }
        }
        private string _dranovexChannelId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"dranovexChannelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string dranovexChannelId
        {
            get { return _dranovexChannelId; }
            set { _dranovexChannelId = value; }
        }
        private string _dranovexDeviceId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"dranovexDeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string dranovexDeviceId
        {
            get { return _dranovexDeviceId; }
            set { _dranovexDeviceId = value; }
        }
        private SDKUserInfo _userInfo;
        /// <summary>
        /// Required nested SDKUserInfo at tag 8. It is written as an embedded message whose layout
        /// is the SDKUserInfo contract below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"userInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SDKUserInfo userInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }


        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries no pktType field. In this file it appears only as LoginData's tag 8, and its six
    /// string fields occupy tags 1 to 6 in declaration order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SDKUserInfo")]
    public class SDKUserInfo : global::ProtoBuf.IExtensible
    {
        public SDKUserInfo() { }

        private string _Uuid;
        /// <summary>
        /// Each SDKUserInfo field is required, so an empty string is still sent as its tag plus a
        /// zero length byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Uuid
        {
            get { return _Uuid; }
            set { _Uuid = value; }
        }
        private string _UserId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        private string _UserName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private string _NickName;
        /// <summary>
        /// Required string at tag 4, stored and sent as given with no transformation.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string NickName
        {
            get { return _NickName; }
            set { _NickName = value; }
        }
        private string _Platform;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Platform
        {
            get { return _Platform; }
            set { _Platform = value; }
        }
        private string _Ext;
        /// <summary>
        /// Required string with no structure enforced here; whatever text is set is written as-is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Ext", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Ext
        {
            get { return _Ext; }
            set { _Ext = value; }
        }

        /// <summary>
        /// As in the other contracts, unknown tags read into an SDKUserInfo are kept here, so they
        /// are preserved when LoginData is serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

/*
 * Defines protobuf-net message contracts for mail, money and pay-order packets, each a property
 * bag whose ProtoMember numbers fix the wire layout. Every class except DMailItem, DMail and
 * DRecMail carries field 1 `pktType`, initialised to its own enum value. Messages nest through
 * lists and single members: DMailItem sits inside PS_MailSystem and DMail, DRecMail inside the two
 * mail pickup replies, and DPayOrderInfo inside the pay-order messages. No state is shared between
 * instances, and no call order is needed beyond setting required members before serialising.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace pbproto
{
    /// <summary>
    /// Holds one required `id` next to the packet type. The ProtoContract name only labels the
    /// message in schema output, because the wire carries field numbers, not names.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SGC_MailRead")]
    public class SGC_MailRead : IExtensible
    {
        /// <summary>
        /// Field 1 is optional and its DefaultValue equals its initialiser, so protobuf-net omits
        /// it whenever it still holds SGC_MAIL_READ. A reader deserialising into this class gets
        /// the same value back from the initialiser, so the enum reaches the wire only if someone
        /// changes it.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.SGC_MAIL_READ)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        /// <summary>
        /// Keep this initialiser equal to the DefaultValue above. If they differed, a value equal
        /// to DefaultValue would be skipped on write, and the reader would see the initialiser
        /// instead of what was sent.
        /// </summary>
        private PktType _pktType = PktType.SGC_MAIL_READ;

        private ulong _id;
        /// <summary>
        /// IsRequired forces the write even when `id` is 0. Id 0 still costs two bytes: the key
        /// (2&lt;&lt;3)|0 = 16 and a single zero varint byte. TwosComplement here means a plain
        /// varint.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Storage for fields this contract does not know; protobuf-net keeps them here so they
        /// survive a read-then-write round trip.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit implementation keeps the hook off the public surface. With createIfMissing
        /// false it can return null until an unknown field has been seen.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same field layout as SGC_MailRead and CGS_MailRemove. Because `pktType` is normally omitted,
    /// all three yield identical bytes for the same id, so only the receiving class decides which
    /// one a buffer is.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGS_MailPickupItem")]
    public class CGS_MailPickupItem : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.CGS_MAIL_PICKUP_ITEM)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.CGS_MAIL_PICKUP_ITEM;

        private ulong _id;
        [ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id; } set { _id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SGC_MailPickupItem")]
    public class SGC_MailPickupItem : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.SGC_MAIL_PICKUP_ITEM)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.SGC_MAIL_PICKUP_ITEM;

        /// <summary>
        /// Starts null; with DefaultValue(null) and IsRequired false, a null `recMail` is not
        /// written. A message read without field 2 leaves it null, so readers must check before
        /// use.
        /// </summary>
        private DRecMail _recMail = null;
        [ProtoMember(2, IsRequired = false, Name = @"recMail", DataFormat = DataFormat.Default), DefaultValue(null)]
        public DRecMail recMail { get { return _recMail; } set { _recMail = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one required `id`, written even when 0, after the optional packet type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGS_MailRemove")]
    public class CGS_MailRemove : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.CGS_MAIL_REMOVE)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.CGS_MAIL_REMOVE;

        private ulong _id;
        [ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id; } set { _id = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SGC_MailRemove")]
    public class SGC_MailRemove : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.SGC_MAIL_REMOVE)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.SGC_MAIL_REMOVE;

        /// <summary>
        /// Repeated field, not packed because no IsPacked is set, so each element gets its own key.
        /// For ids {5, 7} the body is 16,5,16,7. An empty list writes nothing, and deserialising
        /// appends to the list made by this initialiser.
        /// </summary>
        private List<ulong> _ids = new List<ulong>();
        [ProtoMember(2, Name = @"ids", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> ids { get { return _ids; } set { _ids = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only the packet type, so a default instance serialises to zero bytes; the message's
    /// presence is its whole content.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGS_MailOneKeyRec")]
    public class CGS_MailOneKeyRec : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.CGS_MAIL_ONEKEY_REC)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.CGS_MAIL_ONEKEY_REC;

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SGC_MailOneKeyRec")]
    public class SGC_MailOneKeyRec : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.SGC_MAIL_ONEKEY_REC)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.SGC_MAIL_ONEKEY_REC;

        /// <summary>
        /// Each DRecMail is written as its own length-delimited entry under field 2. An empty list
        /// writes nothing.
        /// </summary>
        private List<DRecMail> _recMails = new List<DRecMail>();
        [ProtoMember(2, Name = @"recMails", DataFormat = DataFormat.Default)]
        public List<DRecMail> recMails { get { return _recMails; } set { _recMails = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses field numbers 2–4, 6–8, 10, 21 and 22. Peers match on these numbers, so renumbering or
    /// reusing one breaks exchange with code built on the old layout.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PS_MailSystem")]
    public class PS_MailSystem : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.PS_MAIL_SYSTEM)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.PS_MAIL_SYSTEM;

        /// <summary>
        /// Zero is the DefaultValue, so a 0 `mailUid` or `receiver` is not written, and a reader
        /// cannot tell 0 from absent.
        /// </summary>
        private ulong _mailUid = (ulong)0;
        [ProtoMember(2, IsRequired = false, Name = @"mailUid", DataFormat = DataFormat.TwosComplement), DefaultValue((ulong)0)]
        public ulong mailUid { get { return _mailUid; } set { _mailUid = value; } }

        private ulong _receiver = (ulong)0;
        [ProtoMember(3, IsRequired = false, Name = @"receiver", DataFormat = DataFormat.TwosComplement), DefaultValue((ulong)0)]
        public ulong receiver { get { return _receiver; } set { _receiver = value; } }

        /// <summary>
        /// Signed int encoded as a plain varint, not zigzag. A negative value such as -1 takes ten
        /// bytes on the wire, while 0 is omitted entirely.
        /// </summary>
        private int _type = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// Empty strings match DefaultValue("") and are skipped. Non-empty text is written as UTF-8
        /// with a length prefix.
        /// </summary>
        private string _title = "";
        [ProtoMember(6, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default), DefaultValue("")]
        public string title { get { return _title; } set { _title = value; } }

        private string _content = "";
        [ProtoMember(7, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default), DefaultValue("")]
        public string content { get { return _content; } set { _content = value; } }

        /// <summary>
        /// Repeated nested DMailItem messages, one length-delimited entry per element.
        /// Deserialising appends to this list.
        /// </summary>
        private List<DMailItem> _items = new List<DMailItem>();
        [ProtoMember(8, Name = @"items", DataFormat = DataFormat.Default)]
        public List<DMailItem> items { get { return _items; } set { _items = value; } }

        /// <summary>
        /// Same rule as `type`: 0 is omitted and negatives cost ten bytes.
        /// </summary>
        private int _retainDay = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"retainDay", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int retainDay { get { return _retainDay; } set { _retainDay = value; } }

        private uint _startTime = (uint)0;
        /// <summary>
        /// Field numbers above 15 need a two-byte key, since 21&lt;&lt;3 = 168 exceeds the 127 a
        /// single varint byte can hold. A non-zero `startTime` or `endTime` therefore costs one
        /// byte more than a low-numbered field.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"startTime", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint startTime { get { return _startTime; } set { _startTime = value; } }

        private uint _endTime = (uint)0;
        [ProtoMember(22, IsRequired = false, Name = @"endTime", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint endTime { get { return _endTime; } set { _endTime = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries no packet type and appears only nested in lists. An all-default item has an empty
    /// body, but inside a list it is still written as its key plus a zero length.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DMailItem")]
    public class DMailItem : IExtensible
    {
        private int _itemId = default(int);
        /// <summary>
        /// Both ints default to 0 and are then omitted. Negatives are sent as ten-byte varints.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int itemId { get { return _itemId; } set { _itemId = value; } }

        private int _itemNum = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"itemNum", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int itemNum { get { return _itemNum; } set { _itemNum = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Nested record with no packet type. Every scalar member has a DefaultValue, so a freshly
    /// built DMail with only `id` set writes just field 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DMail")]
    public class DMail : IExtensible
    {
        private ulong _id = (ulong)0;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue((ulong)0)]
        public ulong id { get { return _id; } set { _id = value; } }

        private ulong _receiver = (ulong)0;
        [ProtoMember(2, IsRequired = false, Name = @"receiver", DataFormat = DataFormat.TwosComplement), DefaultValue((ulong)0)]
        public ulong receiver { get { return _receiver; } set { _receiver = value; } }

        private ulong _sender = (ulong)0;
        [ProtoMember(3, IsRequired = false, Name = @"sender", DataFormat = DataFormat.TwosComplement), DefaultValue((ulong)0)]
        public ulong sender { get { return _sender; } set { _sender = value; } }

        private string _senderName = "";
        [ProtoMember(4, IsRequired = false, Name = @"senderName", DataFormat = DataFormat.Default), DefaultValue("")]
        public string senderName { get { return _senderName; } set { _senderName = value; } }

        private bool _isClientParse = false;
        /// <summary>
        /// Bools are varints. `false` matches DefaultValue and is skipped, so only `true` costs
        /// bytes (key plus one byte of 1).
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"isClientParse", DataFormat = DataFormat.Default), DefaultValue(false)]
        public bool isClientParse { get { return _isClientParse; } set { _isClientParse = value; } }

        private string _title = "";
        [ProtoMember(6, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default), DefaultValue("")]
        public string title { get { return _title; } set { _title = value; } }

        private string _content = "";
        [ProtoMember(7, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default), DefaultValue("")]
        public string content { get { return _content; } set { _content = value; } }

        private int _mailId = default(int);
        /// <summary>
        /// Signed int with the same encoding as the other TwosComplement ints: 0 omitted, negatives
        /// ten bytes.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"mailId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int mailId { get { return _mailId; } set { _mailId = value; } }

        private string _param = "";
        [ProtoMember(9, IsRequired = false, Name = @"param", DataFormat = DataFormat.Default), DefaultValue("")]
        public string param { get { return _param; } set { _param = value; } }

        private uint _acceptTimestamp = (uint)0;
        /// <summary>
        /// Unsigned 32-bit varints. Values of 0 are omitted, so 0 and absent read back the same.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"acceptTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint acceptTimestamp { get { return _acceptTimestamp; } set { _acceptTimestamp = value; } }

        private uint _deleteTimestamp = (uint)0;
        [ProtoMember(11, IsRequired = false, Name = @"deleteTimestamp", DataFormat = DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint deleteTimestamp { get { return _deleteTimestamp; } set { _deleteTimestamp = value; } }

        private bool _read = false;
        /// <summary>
        /// `read` and `pickup` follow the bool rule: only `true` is written.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"read", DataFormat = DataFormat.Default), DefaultValue(false)]
        public bool read { get { return _read; } set { _read = value; } }

        private bool _pickup = false;
        [ProtoMember(13, IsRequired = false, Name = @"pickup", DataFormat = DataFormat.Default), DefaultValue(false)]
        public bool pickup { get { return _pickup; } set { _pickup = value; } }

        private List<DMailItem> _items = new List<DMailItem>();
        /// <summary>
        /// Repeated DMailItem entries under field 14, appended on deserialisation.
        /// </summary>
        [ProtoMember(14, Name = @"items", DataFormat = DataFormat.Default)]
        public List<DMailItem> items { get { return _items; } set { _items = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs an optional `id` with a repeated list of DProduce messages. It is used singly in
    /// SGC_MailPickupItem and as a list in SGC_MailOneKeyRec.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DRecMail")]
    public class DRecMail : IExtensible
    {
        private ulong _id = (ulong)0;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue((ulong)0)]
        public ulong id { get { return _id; } set { _id = value; } }

        private List<DProduce> _produces = new List<DProduce>();
        /// <summary>
        /// An empty list writes nothing. Each DProduce is length-delimited under field 2.
        /// </summary>
        [ProtoMember(2, Name = @"produces", DataFormat = DataFormat.Default)]
        public List<DProduce> produces { get { return _produces; } set { _produces = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Beyond the packet type, carries only a repeated list of MoneyInfo entries, so an empty
    /// notify serialises to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SGC_NTF_MoneyData")]
    public class SGC_NTF_MoneyData : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.MONEY_DATA_NOTIFY)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.MONEY_DATA_NOTIFY;

        private List<MoneyInfo> _moneyList = new List<MoneyInfo>();
        [ProtoMember(2, Name = @"moneyList", DataFormat = DataFormat.Default)]
        public List<MoneyInfo> moneyList { get { return _moneyList; } set { _moneyList = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both ints are required, so they are written even at 0. A negative value costs ten bytes
    /// because no zigzag encoding is used.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MoneyActionRequest")]
    public class MoneyActionRequest : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.MONEY_ACTION_REQUEST)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.MONEY_ACTION_REQUEST;

        private int _actionType;
        [ProtoMember(2, IsRequired = true, Name = @"actionType", DataFormat = DataFormat.TwosComplement)]
        public int actionType { get { return _actionType; } set { _actionType = value; } }

        private int _actionParam;
        [ProtoMember(3, IsRequired = true, Name = @"actionParam", DataFormat = DataFormat.TwosComplement)]
        public int actionParam { get { return _actionParam; } set { _actionParam = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Repeated MoneyResult entries under field 2. An empty list leaves the body empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MoneyActionResult")]
    public class MoneyActionResult : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.MONEY_ACTION_RESULT)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.MONEY_ACTION_RESULT;

        private List<MoneyResult> _resultList = new List<MoneyResult>();
        [ProtoMember(2, Name = @"resultList", DataFormat = DataFormat.Default)]
        public List<MoneyResult> resultList { get { return _resultList; } set { _resultList = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one required signed `storeGoodsId`, always written, plus the optional packet type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGS_PayOrderRequest")]
    public class CGS_PayOrderRequest : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.CGS_PAY_ORDER_REQUEST)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.CGS_PAY_ORDER_REQUEST;

        private int _storeGoodsId;
        [ProtoMember(2, IsRequired = true, Name = @"storeGoodsId", DataFormat = DataFormat.TwosComplement)]
        public int storeGoodsId { get { return _storeGoodsId; } set { _storeGoodsId = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// `info` and `notifyUrl` are required and have no initialiser, so a new instance holds null in
    /// both until the caller sets them before serialising.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SGC_PayOrderRequest")]
    public class SGC_PayOrderRequest : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.SGC_PAY_ORDER_REQUEST)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.SGC_PAY_ORDER_REQUEST;

        private DPayOrderInfo _info;
        /// <summary>
        /// Written as a length-delimited nested message under field 2.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"info", DataFormat = DataFormat.Default)]
        public DPayOrderInfo info { get { return _info; } set { _info = value; } }

        private string _notifyUrl;
        [ProtoMember(3, IsRequired = true, Name = @"notifyUrl", DataFormat = DataFormat.Default)]
        public string notifyUrl { get { return _notifyUrl; } set { _notifyUrl = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Unlike the required `info` in SGC_PayOrderRequest and SGC_PayOrderOk, `info` here is
    /// optional with DefaultValue(null). A null value is skipped, and a read without field 2 leaves
    /// it null.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PS_PayOrderVerify")]
    public class PS_PayOrderVerify : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.PS_PAY_ORDER_VERIFY)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.PS_PAY_ORDER_VERIFY;

        private DPayOrderInfo _info = null;
        [ProtoMember(2, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default), DefaultValue(null)]
        public DPayOrderInfo info { get { return _info; } set { _info = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SP_PayOrderVerify")]
    public class SP_PayOrderVerify : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.SP_PAY_ORDER_VERIFY)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.SP_PAY_ORDER_VERIFY;

        private int _result = default(int);
        /// <summary>
        /// `result` defaults to 0 and is omitted at 0, so a reader sees 0 both when 0 was sent and
        /// when nothing was.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int result { get { return _result; } set { _result = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a required DPayOrderInfo with a repeated DProduce list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SGC_PayOrderOk")]
    public class SGC_PayOrderOk : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement), DefaultValue(PktType.SGC_PAY_ORDER_OK)]
        public PktType pktType { get { return _pktType; } set { _pktType = value; } }
        private PktType _pktType = PktType.SGC_PAY_ORDER_OK;

        private DPayOrderInfo _info;
        [ProtoMember(2, IsRequired = true, Name = @"info", DataFormat = DataFormat.Default)]
        public DPayOrderInfo info { get { return _info; } set { _info = value; } }

        private List<DProduce> _produce = new List<DProduce>();
        /// <summary>
        /// Repeated field: an empty list writes nothing, and deserialising appends to the list made
        /// by this initialiser.
        /// </summary>
        [ProtoMember(3, Name = @"produce", DataFormat = DataFormat.Default)]
        public List<DProduce> produce { get { return _produce; } set { _produce = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

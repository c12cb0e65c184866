/*
 * Declares the protobuf-net message contracts for character data: game progress, account and
 * creation extras, sync and enter payloads, profiles of other characters, 2D and 3D movement
 * batches, and mark, record and red-dot entries. Each class is a plain property bag, and its
 * attributes alone fix its wire shape. The ProtoMember tag number picks the field on the wire,
 * DataFormat picks varint or fixed-width encoding, and IsRequired with DefaultValue decides
 * whether a value is written at all. CharSyncInfo nests CharGameInfo and CharExtraInfo, while
 * CharMoveInfo and CharMove3DInfo carry ordered lists of MoveInfo and Move3DInfo. Each class
 * implements IExtensible and keeps fields with unknown tags in its own extension store, so they
 * survive a read-and-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbproto
{
    /// <summary>
    /// Every scalar here is optional and carries a DefaultValue. protobuf-net writes such a field
    /// only when it differs from that default, and a reader fills a missing field with the same
    /// default. Empty lists write nothing either, so a freshly constructed instance serializes to
    /// zero bytes. Tags run 1–8, 18–22 and 31–35. Only the tag numbers and types matter on the
    /// wire: renaming a property keeps compatibility, but renumbering or retyping one breaks
    /// exchange with peers that use the old numbers.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CharGameInfo")]
    public class CharGameInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because the default is zero, a value of zero and a field that was never sent look the
        /// same to a reader. This holds for every optional scalar in this class.
        /// </summary>
        private ulong _GuideValue1 = default(ulong);
        /// <summary>
        /// TwosComplement on an unsigned type is a plain varint. For example, 300 is written as key
        /// 0x08 followed by 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuideValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong GuideValue1
        {
            get { return _GuideValue1; }
            set { _GuideValue1 = value; }
        }

        private int _Thew = default(int);
        /// <summary>
        /// Signed ints use plain varint rather than ZigZag. A negative value such as -1 costs ten
        /// value bytes (nine 0xFF, then 0x01) after key 0x10, eleven bytes in all, while 0 is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Thew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Thew
        {
            get { return _Thew; }
            set { _Thew = value; }
        }

        private uint _ThewUpdateTime = default(uint);
        /// <summary>
        /// Stored as an unsigned 32-bit varint, so it can hold values up to 4294967295. This class
        /// does not interpret the unit; it only carries the number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ThewUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ThewUpdateTime
        {
            get { return _ThewUpdateTime; }
            set { _ThewUpdateTime = value; }
        }

        private int _ThewBuyCount = default(int);
        /// <summary>
        /// The setter accepts any int, including negatives, with no range check. As with Thew,
        /// negative values cost ten bytes each on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ThewBuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int ThewBuyCount
        {
            get { return _ThewBuyCount; }
            set { _ThewBuyCount = value; }
        }

        private int _ThewDrawId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ThewDrawId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int ThewDrawId
        {
            get { return _ThewDrawId; }
            set { _ThewDrawId = value; }
        }

        /// <summary>
        /// A repeated field without IsPacked, so each element is written as its own tag-6 key plus
        /// varint: [3, 7] becomes 30 03 30 07. Order and duplicates are kept as given. The list
        /// starts empty rather than null so callers can Add directly. When deserializing into an
        /// existing instance, protobuf-net appends incoming elements to this list. The setter
        /// replaces the list reference with no null check.
        /// </summary>
        private List<int> _HeadIds = new List<int>();
        [global::ProtoBuf.ProtoMember(6, Name = @"HeadIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> HeadIds
        {
            get { return _HeadIds; }
            set { _HeadIds = value; }
        }

        private uint _NextFreeOpenBox1Time = default(uint);
        /// <summary>
        /// NextFreeOpenBox1Time and NextFreeOpenBox2Time are independent tags 7 and 8 with the same
        /// uint encoding. Nothing in this class ties one to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"NextFreeOpenBox1Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint NextFreeOpenBox1Time
        {
            get { return _NextFreeOpenBox1Time; }
            set { _NextFreeOpenBox1Time = value; }
        }

        private uint _NextFreeOpenBox2Time = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"NextFreeOpenBox2Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint NextFreeOpenBox2Time
        {
            get { return _NextFreeOpenBox2Time; }
            set { _NextFreeOpenBox2Time = value; }
        }

        private int _SignInId = default(int);
        /// <summary>
        /// From tag 16 upward, the field key needs two varint bytes. Tag 18 with the varint wire
        /// type is (18&lt;&lt;3)|0 = 144, written as 0x90 0x01, so each of these later fields costs
        /// one byte more than a field with tag 1–15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"SignInId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int SignInId
        {
            get { return _SignInId; }
            set { _SignInId = value; }
        }

        private int _SignInCount = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"SignInCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int SignInCount
        {
            get { return _SignInCount; }
            set { _SignInCount = value; }
        }

        private bool _TodayIsSign = default(bool);
        /// <summary>
        /// A bool with DataFormat.Default is a 0/1 varint. false matches the DefaultValue and is
        /// omitted. true is written as key A0 01 (tag 20) plus value 01, three bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"TodayIsSign", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool TodayIsSign
        {
            get { return _TodayIsSign; }
            set { _TodayIsSign = value; }
        }

        private uint _MonthCardExpireTime = default(uint);
        /// <summary>
        /// MonthCardExpireTime and LastRechargeTime are separate uint fields at tags 21 and 22.
        /// This class does not compare them or derive one from the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"MonthCardExpireTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MonthCardExpireTime
        {
            get { return _MonthCardExpireTime; }
            set { _MonthCardExpireTime = value; }
        }

        private uint _LastRechargeTime = default(uint);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"LastRechargeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint LastRechargeTime
        {
            get { return _LastRechargeTime; }
            set { _LastRechargeTime = value; }
        }

        private int _LastUseHeroId = default(int);
        /// <summary>
        /// Tag 31 gives key (31&lt;&lt;3) = 248, written as 0xF8 0x01. It is the last two-byte key
        /// before the 32-and-up range used by the list fields below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"LastUseHeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int LastUseHeroId
        {
            get { return _LastUseHeroId; }
            set { _LastUseHeroId = value; }
        }

        private List<int> _PhantomIds = new List<int>();
        /// <summary>
        /// Same unpacked repeated layout as HeadIds, under tag 32. The key 0x80 0x02 precedes every
        /// element, so a list of n ids below 128 takes 3n bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(32, Name = @"PhantomIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> PhantomIds
        {
            get { return _PhantomIds; }
            set { _PhantomIds = value; }
        }

        private int _UsePhantomId = default(int);
        /// <summary>
        /// Nothing here checks that UsePhantomId appears in PhantomIds, or that UseSprintEffectId
        /// appears in SprintEffectIds. Each is serialized on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"UsePhantomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int UsePhantomId
        {
            get { return _UsePhantomId; }
            set { _UsePhantomId = value; }
        }

        private List<int> _SprintEffectIds = new List<int>();
        /// <summary>
        /// The list starts empty, and an empty list writes no tag-34 entries. A reader therefore
        /// cannot tell an empty list from one that was never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, Name = @"SprintEffectIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> SprintEffectIds
        {
            get { return _SprintEffectIds; }
            set { _SprintEffectIds = value; }
        }

        private int _UseSprintEffectId = default(int);
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"UseSprintEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int UseSprintEffectId
        {
            get { return _UseSprintEffectId; }
            set { _UseSprintEffectId = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags match no ProtoMember, such as a tag 9 value,
        /// and protobuf-net writes them back out on serialization. GetExtensionObject is an
        /// explicit IExtensible member, reachable only through that interface. With createIfMissing
        /// false it returns the current store, which is null until something is stored. With true
        /// it creates the store on first use.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Unlike CharGameInfo, all six fields are required and have no DefaultValue, so each is
    /// written on every serialization even when zero: SceneId 0 still emits 08 00. The three string
    /// fields have no initializer and start null. protobuf-net writes fields in ascending tag
    /// order.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CharExtraInfo")]
    public class CharExtraInfo : global::ProtoBuf.IExtensible
    {
        private int _SceneId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneId
        {
            get { return _SceneId; }
            set { _SceneId = value; }
        }

        private uint _CreateTime;
        /// <summary>
        /// CreateTime and AccountCreateTime are independent uint fields at tags 2 and 5. This class
        /// keeps no ordering rule between them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        private string _DranovexChannelId;
        /// <summary>
        /// Strings with DataFormat.Default are length-delimited UTF-8. The field is written as key
        /// 0x1A, a varint byte count, then the bytes, so a three-character ASCII value takes five
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"DranovexChannelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DranovexChannelId
        {
            get { return _DranovexChannelId; }
            set { _DranovexChannelId = value; }
        }

        private string _Platform;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Platform
        {
            get { return _Platform; }
            set { _Platform = value; }
        }

        private uint _AccountCreateTime;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"AccountCreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccountCreateTime
        {
            get { return _AccountCreateTime; }
            set { _AccountCreateTime = value; }
        }

        private string _RegionUidHistory;
        /// <summary>
        /// Carried as a single string rather than a repeated field. This class does not parse or
        /// split its contents.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"RegionUidHistory", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RegionUidHistory
        {
            get { return _RegionUidHistory; }
            set { _RegionUidHistory = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Bundles three nested messages with a uint and an account name. Each nested message is
    /// written length-delimited: its key, its encoded byte length, then its own fields. An
    /// all-default CharGameInfo in gameInfo therefore costs only key 0x12 and length 0x00.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CharSyncInfo")]
    public class CharSyncInfo : global::ProtoBuf.IExtensible
    {
        private pbproto.CharInfo _charInfo = null;
        /// <summary>
        /// The three nested message fields start as null references, so a new CharSyncInfo holds no
        /// nested data until they are assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"charInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public pbproto.CharInfo charInfo
        {
            get { return _charInfo; }
            set { _charInfo = value; }
        }

        private pbproto.CharGameInfo _gameInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"gameInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public pbproto.CharGameInfo gameInfo
        {
            get { return _gameInfo; }
            set { _gameInfo = value; }
        }

        private pbproto.CharExtraInfo _extraInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"extraInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public pbproto.CharExtraInfo extraInfo
        {
            get { return _extraInfo; }
            set { _extraInfo = value; }
        }

        private uint _sessionKey;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sessionKey
        {
            get { return _sessionKey; }
            set { _sessionKey = value; }
        }

        private string _accountName;
        /// <summary>
        /// Required string at tag 5, written as key 0x2A, a length and the UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// All five fields are required and so always written. cityId has an explicit default(uint)
    /// initializer but no DefaultValue attribute, so a zero cityId is still sent as key 0x10 and
    /// 0x00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CharEnterInfo")]
    public class CharEnterInfo : global::ProtoBuf.IExtensible
    {
        private ulong _charUid;
        /// <summary>
        /// ulong uid as an unsigned varint. Values of 2^63 and above take the full ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }

        private uint _cityId = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cityId
        {
            get { return _cityId; }
            set { _cityId = value; }
        }

        private uint _sessionKey;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"sessionKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sessionKey
        {
            get { return _sessionKey; }
            set { _sessionKey = value; }
        }

        private string _connIp;
        /// <summary>
        /// Kept as free text; nothing in this class parses or validates its format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"connIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string connIp
        {
            get { return _connIp; }
            set { _connIp = value; }
        }

        private pbproto.AccountInfo _accountInfo = null;
        /// <summary>
        /// Nested message at tag 5, written length-delimited like the nested fields of
        /// CharSyncInfo. It starts null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"accountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public pbproto.AccountInfo accountInfo
        {
            get { return _accountInfo; }
            set { _accountInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Tags skip 4, 10 through 14, and 16, so tag numbers here are not dense. A new field needs a
    /// number not already used by a member here. An incoming field with one of the skipped tags is
    /// kept in the extension store instead of being mapped to a property.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"OtherCharInfo")]
    public class OtherCharInfo : global::ProtoBuf.IExtensible
    {
        private ulong _CharUid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CharUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong CharUid
        {
            get { return _CharUid; }
            set { _CharUid = value; }
        }

        private string _CharName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CharName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CharName
        {
            get { return _CharName; }
            set { _CharName = value; }
        }

        private uint _RegionUid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"RegionUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint RegionUid
        {
            get { return _RegionUid; }
            set { _RegionUid = value; }
        }

        private int _Level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private ulong _VipPoint;
        /// <summary>
        /// VipPoint is a ulong while Vip is an int. They are separate tags, and nothing here
        /// derives one from the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"VipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong VipPoint
        {
            get { return _VipPoint; }
            set { _VipPoint = value; }
        }

        private int _Vip;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"Vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Vip
        {
            get { return _Vip; }
            set { _Vip = value; }
        }

        private int _Fight = default(int);
        /// <summary>
        /// Fight has an explicit default(int) initializer, but it is required, so it is always
        /// written even when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"Fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Fight
        {
            get { return _Fight; }
            set { _Fight = value; }
        }

        private int _CityId;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"CityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CityId
        {
            get { return _CityId; }
            set { _CityId = value; }
        }

        private int _ShowTitleId;
        /// <summary>
        /// Tag 15 is the last tag whose key fits in a single byte: 15&lt;&lt;3 = 120 = 0x78.
        /// ShowOutlineId at tag 17 needs two key bytes, 0x88 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"ShowTitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShowTitleId
        {
            get { return _ShowTitleId; }
            set { _ShowTitleId = value; }
        }

        private int _ShowOutlineId;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"ShowOutlineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShowOutlineId
        {
            get { return _ShowOutlineId; }
            set { _ShowOutlineId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// A single required float with DataFormat.FixedSize, written as wire type 5: key 0x0D plus
    /// four little-endian IEEE 754 bytes. Every MoveInfo body is therefore exactly five bytes
    /// whatever the value, including 0, NaN or an infinity.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"MoveInfo")]
    public class MoveInfo : global::ProtoBuf.IExtensible
    {
        private float _offsetTo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"offsetTo", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float offsetTo
        {
            get { return _offsetTo; }
            set { _offsetTo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one uid and map id with a list of MoveInfo offsets. Each list entry is written as
    /// its own length-delimited record: key 0x1A, length 0x05, then the five MoveInfo bytes. n
    /// offsets therefore add 7n bytes, in list order.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CharMoveInfo")]
    public class CharMoveInfo : global::ProtoBuf.IExtensible
    {
        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }

        private int _mapId;
        /// <summary>
        /// mapId is a signed int in plain varint, so a negative map id costs ten value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        /// <summary>
        /// Starts as an empty list, so an empty batch writes no tag-3 records at all. On the wire,
        /// an empty list and one that was never sent look the same.
        /// </summary>
        private global::System.Collections.Generic.List<pbproto.MoveInfo> _infoList = new global::System.Collections.Generic.List<pbproto.MoveInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"infoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<pbproto.MoveInfo> infoList
        {
            get { return _infoList; }
            set { _infoList = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Two required fixed-size floats with keys 0x0D and 0x15, giving a ten-byte body. Only X and Z
    /// are carried; there is no member for a third axis.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"Move3DInfo")]
    public class Move3DInfo : global::ProtoBuf.IExtensible
    {
        private float _posX;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posX
        {
            get { return _posX; }
            set { _posX = value; }
        }

        private float _posZ;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posZ
        {
            get { return _posZ; }
            set { _posZ = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as CharMoveInfo but with Move3DInfo entries. Each point costs key 0x1A, length
    /// 0x0A and ten body bytes, twelve in all, so 10 points add 120 bytes after the uid and map id.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CharMove3DInfo")]
    public class CharMove3DInfo : global::ProtoBuf.IExtensible
    {
        private ulong _charUid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }

        private int _mapId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        private global::System.Collections.Generic.List<pbproto.Move3DInfo> _infoList = new global::System.Collections.Generic.List<pbproto.Move3DInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"infoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<pbproto.Move3DInfo> infoList
        {
            get { return _infoList; }
            set { _infoList = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Name is required, has no initializer and starts null. cdKey is optional with a DefaultValue
    /// equal to its initializer.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CharCreateInfo")]
    public class CharCreateInfo : global::ProtoBuf.IExtensible
    {
        private string _Name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _cdKey = "";
        /// <summary>
        /// protobuf-net omits cdKey when it still equals the declared default. A reader that sees
        /// no tag 2 keeps the initial value, so sending the default and sending nothing are
        /// indistinguishable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cdKey", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string cdKey
        {
            get { return _cdKey; }
            set { _cdKey = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All twelve fields are required, so a brief record is always written in full, in tag order 1
    /// to 12. Every tag is below 16, so each field takes a one-byte key plus its value.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CharBriefInfo")]
    public class CharBriefInfo : global::ProtoBuf.IExtensible
    {
        private ulong _CharUid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CharUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong CharUid
        {
            get { return _CharUid; }
            set { _CharUid = value; }
        }

        private string _CharName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CharName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CharName
        {
            get { return _CharName; }
            set { _CharName = value; }
        }

        private int _Level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private int _Vip;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Vip
        {
            get { return _Vip; }
            set { _Vip = value; }
        }

        private uint _LastOnlineTime;
        /// <summary>
        /// LastOnlineTime and ShowTitleEndTime are uint fields with no unit or epoch fixed by this
        /// class. They are only carried as numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"LastOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint LastOnlineTime
        {
            get { return _LastOnlineTime; }
            set { _LastOnlineTime = value; }
        }

        private int _Fight;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Fight
        {
            get { return _Fight; }
            set { _Fight = value; }
        }

        private int _FriendCount;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"FriendCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FriendCount
        {
            get { return _FriendCount; }
            set { _FriendCount = value; }
        }

        private int _isOnline;
        /// <summary>
        /// An int rather than a bool, encoded as a varint. This class places no limit on which
        /// values are used.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"isOnline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isOnline
        {
            get { return _isOnline; }
            set { _isOnline = value; }
        }

        private int _ShowTitleId;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"ShowTitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShowTitleId
        {
            get { return _ShowTitleId; }
            set { _ShowTitleId = value; }
        }

        private uint _ShowTitleEndTime;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"ShowTitleEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ShowTitleEndTime
        {
            get { return _ShowTitleEndTime; }
            set { _ShowTitleEndTime = value; }
        }

        private int _OutlineId;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"OutlineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OutlineId
        {
            get { return _OutlineId; }
            set { _OutlineId = value; }
        }

        private uint _CurRegionUid;
        /// <summary>
        /// CurRegionUid is a uint here but a ulong-free uint in OtherCharInfo as well. Both use
        /// 32-bit varint encoding, so values above 4294967295 cannot be stored.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"CurRegionUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint CurRegionUid
        {
            get { return _CurRegionUid; }
            set { _CurRegionUid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Four required fields. Value is a 32-bit int while Value2 is a ulong, so Value2 can hold
    /// numbers up to 18446744073709551615 that Value cannot.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CharMarkInfo")]
    public class CharMarkInfo : global::ProtoBuf.IExtensible
    {
        private int _MarkType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MarkType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MarkType
        {
            get { return _MarkType; }
            set { _MarkType = value; }
        }

        private int _SubType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"SubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SubType
        {
            get { return _SubType; }
            set { _SubType = value; }
        }

        private int _Value;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private ulong _Value2;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong Value2
        {
            get { return _Value2; }
            set { _Value2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same four tag numbers as CharMarkInfo, but Value2 here is an int rather than a ulong.
    /// _SubType's default(int) initializer does not make the field optional: it is still required
    /// and always written.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CharRecordInfo")]
    public class CharRecordInfo : global::ProtoBuf.IExtensible
    {
        private int _RecordType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RecordType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RecordType
        {
            get { return _RecordType; }
            set { _RecordType = value; }
        }

        private int _SubType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"SubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SubType
        {
            get { return _SubType; }
            set { _SubType = value; }
        }

        private int _Value;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private int _Value2;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Value2
        {
            get { return _Value2; }
            set { _Value2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// The smallest record here: two required varint ints. recordType 1 with value 1 encodes as 08
    /// 01 10 01, four bytes.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RedDotRecord")]
    public class RedDotRecord : global::ProtoBuf.IExtensible
    {
        private int _recordType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"recordType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recordType
        {
            get { return _recordType; }
            set { _recordType = value; }
        }

        private int _value;
        /// <summary>
        /// Inside this setter, the contextual keyword value means the incoming argument rather than
        /// the property of the same name. The body therefore stores the argument in _value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

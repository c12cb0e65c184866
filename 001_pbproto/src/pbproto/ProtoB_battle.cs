/*
 * Declares protobuf-net message contracts for the battle flow: choosing a hero, entering a battle,
 * end-of-battle notices, reconnection, rank-level reward claims and the season-end notice. Every
 * class pairs private backing fields with attributed public properties, and the ProtoMember tag
 * numbers, not the property names, fix the wire layout, so both ends must agree on them. Each
 * class starts its pktType at its own PktType member and marks tag 1 optional with that same
 * default. An unchanged pktType is therefore left off the wire, and the reader's constructor puts
 * the same value back. Every class also implements IExtensible, so fields a reader does not know
 * are kept through a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using pbproto;

namespace pbproto
{
    #region 新的匹配机制
    /// <summary>
    /// Carries one hero choice as tag 2. Its layout is the same as SGC_NTF_BattleSelectHero's; only
    /// the default pktType differs. Bytes from one therefore decode into the other, and pktType
    /// ends up as the reader's own default unless the sender wrote a non-default value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CGS_BattleSelectHero")]
    public class CGS_BattleSelectHero : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The initial value matches the DefaultValue on the property. protobuf-net skips tag 1
        /// only when the value equals the attribute's default. A reader missing tag 1 keeps this
        /// initial value, so the two must stay in step.
        /// </summary>
        private PktType _pktType = PktType.CGS_BATTLE_SELECT_HERO;
        private DFightUseHeroInfo _heroInfo;
        /// <summary>
        /// Holds fields read from the wire that match no ProtoMember here. It stays null until
        /// protobuf-net asks for it with createIfMissing true, and then the helper creates and
        /// stores it through the ref argument.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor before applying
        /// decoded fields, so field initialisers such as the pktType default and empty lists take
        /// effect for every decoded message.
        /// </summary>
        public CGS_BattleSelectHero() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.CGS_BATTLE_SELECT_HERO)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// IsRequired true makes protobuf-net write tag 2 on every encode instead of treating it as
        /// skippable. The nested message goes out length-prefixed. The backing field starts null,
        /// and nothing in this class assigns it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"heroInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DFightUseHeroInfo heroInfo
        {
            get { return _heroInfo; }
            set { _heroInfo = value; }
        }
        /// <summary>
        /// Explicit interface implementation, so the method is reached only through IExtensible.
        /// Passing the field by ref lets the shared helper create the extension object in place the
        /// first time unknown data has to be stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same two-field shape as CGS_BattleSelectHero, with SGC_NTF_BATTLE_SELECT_HERO as the type
    /// that is left unwritten when unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_BattleSelectHero")]
    public class SGC_NTF_BattleSelectHero : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.SGC_NTF_BATTLE_SELECT_HERO;
        private DFightUseHeroInfo _heroInfo;
        private IExtension extensionObject;

        public SGC_NTF_BattleSelectHero() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.SGC_NTF_BATTLE_SELECT_HERO)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"heroInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DFightUseHeroInfo heroInfo
        {
            get { return _heroInfo; }
            set { _heroInfo = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region 组建战斗 准备进入
    /// <summary>
    /// Adds talentPage at tag 3 to the hero info at tag 2. Both are required, so every encode
    /// writes both, whatever their values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CGS_BattleEnter")]
    public class CGS_BattleEnter : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.CGS_BATTLE_ENTER;
        private DFightUseHeroInfo _heroInfo;
        private int _talentPage;
        private IExtension extensionObject;

        public CGS_BattleEnter() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.CGS_BATTLE_ENTER)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"heroInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DFightUseHeroInfo heroInfo
        {
            get { return _heroInfo; }
            set { _heroInfo = value; }
        }
        /// <summary>
        /// talentPage is required, so even 0 is written: key byte (3&lt;&lt;3)|0 = 0x18, then 0x00.
        /// TwosComplement writes the int as a plain varint, so a negative page number takes ten
        /// bytes rather than one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"talentPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int talentPage
        {
            get { return _talentPage; }
            set { _talentPage = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a fight object at tag 2 and a match type at tag 3. Only the fight object is required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SB_BattleEnter")]
    public class SB_BattleEnter : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.SB_BATTLE_ENTER;
        private DFightObj _fightObj;
        /// <summary>
        /// Starts at MatchTotal, the same value as the DefaultValue on matchType. A message for
        /// MatchTotal omits tag 3 and decodes back to MatchTotal; any other member is written as
        /// its integer value.
        /// </summary>
        private EMatchType _matchType = EMatchType.MatchTotal;
        private IExtension extensionObject;

        public SB_BattleEnter() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.SB_BATTLE_ENTER)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fightObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DFightObj fightObj
        {
            get { return _fightObj; }
            set { _fightObj = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EMatchType.MatchTotal)]
        public EMatchType matchType
        {
            get { return _matchType; }
            set { _matchType = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries two required 64-bit ids and an optional id at tag 4. The required ids are written
    /// even when 0, so a reader always finds tags 2 and 3 in the bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BS_BattleEnter")]
    public class BS_BattleEnter : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.BS_BATTLE_ENTER;
        /// <summary>
        /// TwosComplement on a ulong writes an unsigned varint: charUid 300 encodes as 0xAC 0x02
        /// after its key byte 0x10. Values of 2^63 and above take the full ten bytes.
        /// </summary>
        private ulong _charUid;
        private ulong _battleId;
        /// <summary>
        /// Starts at 0, and tag 4 is optional, so a reader that finds no tag 4 keeps 0 here.
        /// </summary>
        private ulong  _captainUId = 0ul;
        private IExtension extensionObject;

        public BS_BattleEnter() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.BS_BATTLE_ENTER)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong battleId
        {
            get { return _battleId; }
            set { _battleId = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"captainUId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong captainUId
        {
            get { return _captainUId; }
            set { _captainUId = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All three payload fields are required, so host, port and connType are written on every
    /// encode. No range or format checks are made here: port is any int, including values outside
    /// 0–65535, and connType's values carry no meaning inside this class.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SGC_BattleEnter")]
    public class SGC_BattleEnter : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.SGC_BATTLE_ENTER;
        /// <summary>
        /// Starts null. Once set, the string is written at tag 2 as UTF-8 bytes with a length
        /// prefix.
        /// </summary>
        private string _host;
        private int _port;
        private int _connType;
        private IExtension extensionObject;

        public SGC_BattleEnter() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.SGC_BATTLE_ENTER)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"host", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string host
        {
            get { return _host; }
            set { _host = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int port
        {
            get { return _port; }
            set { _port = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"connType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int connType
        {
            get { return _connType; }
            set { _connType = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Each instance carries exactly one teammate entry at tag 2, so several teammates take several
    /// messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_BattleEnter")]
    public class SGC_NTF_BattleEnter : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.SGC_NTF_BATTLE_ENTER;
        private DFightBase _enterTeammate;
        private IExtension extensionObject;

        public SGC_NTF_BattleEnter() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.SGC_NTF_BATTLE_ENTER)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"enterTeammate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DFightBase enterTeammate
        {
            get { return _enterTeammate; }
            set { _enterTeammate = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds both a list of player entries at tag 4 and a single entry at tag 5, with the same
    /// element type. Either, both or neither may be filled; this class does not tie them together.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BS_NTF_BattleEnd")]
    public class BS_NTF_BattleEnd : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.BS_NTF_BATTLE_END;
        private ulong _battleId;
        private EMatchType _matchType = EMatchType.MatchTotal;
        /// <summary>
        /// protobuf-net adds decoded elements to the list it finds on the instance. This
        /// initialiser leaves playerInfos as an empty list, not null, when tag 4 is absent.
        /// Assigning null through the setter would undo that.
        /// </summary>
        private List<DPlayerBattleInfo> _playerInfos = new List<DPlayerBattleInfo>();
        private DPlayerBattleInfo _playerInfo = null;
        private IExtension extensionObject;

        public BS_NTF_BattleEnd() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.BS_NTF_BATTLE_END)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong battleId
        {
            get { return _battleId; }
            set { _battleId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EMatchType.MatchTotal)]
        public EMatchType matchType
        {
            get { return _matchType; }
            set { _matchType = value; }
        }
        /// <summary>
        /// Repeated field without IsPacked, so each element is written as its own length-prefixed
        /// tag-4 entry, in list order. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"playerInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DPlayerBattleInfo> playerInfos
        {
            get { return _playerInfos; }
            set { _playerInfos = value; }
        }

        /// <summary>
        /// Optional reference member that starts null. While null, nothing is written for tag 5,
        /// and a reader without tag 5 keeps null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue((string)null)]
        public DPlayerBattleInfo playerInfo
        {
            get { return _playerInfo; }
            set { _playerInfo = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Similar to BS_NTF_BattleEnd, but holds one player entry and a flag. playerInfo is tag 4 here
    /// but tag 5 in BS_NTF_BattleEnd, so code that maps between the two classes must copy the field
    /// by name, not by tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BS_NTF_ChickenEnd")]
    public class BS_NTF_ChickenEnd : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.BS_NTF_CHICKEN_END;
        private ulong _battleId;
        private EMatchType _matchType = EMatchType.MatchTotal;
        private DPlayerBattleInfo _playerInfo = null;
        /// <summary>
        /// Starts false, matching the DefaultValue on isLastHuman, so only true produces bytes on
        /// the wire.
        /// </summary>
        private bool _isLastHuman = false;
        private IExtension extensionObject;

        public BS_NTF_ChickenEnd() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.BS_NTF_CHICKEN_END)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong battleId
        {
            get { return _battleId; }
            set { _battleId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EMatchType.MatchTotal)]
        public EMatchType matchType
        {
            get { return _matchType; }
            set { _matchType = value; }
        }
        // 添加玩家发送的信息-- 用于战后结算界面
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue((string)null)]
        public DPlayerBattleInfo playerInfo
        {
            get { return _playerInfo; }
            set { _playerInfo = value; }
        }


        /// <summary>
        /// A bool is written as a varint 0 or 1. Since false is the default, true is the only value
        /// written: key 0x28, that is (5&lt;&lt;3)|0, then 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isLastHuman", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(false)]
        public bool isLastHuman
        {
            get { return _isLastHuman; }
            set { _isLastHuman = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines a required self entry at tag 4 with three repeated fields, an optional coin figure
    /// at tag 7 and an optional rank record at tag 11. Tags 9 and 10 are not used in this contract,
    /// so new members must avoid every tag already taken here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_BattleEnd")]
    public class SGC_NTF_BattleEnd : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.SGC_NTF_BATTLE_END;
        private ulong _battleId;
        private EMatchType _matchType = EMatchType.MatchTotal;
        /// <summary>
        /// Required and starts null. Unlike the list fields, it gets no default instance.
        /// </summary>
        private DPlayerBattleInfo _selfInfo;
        /// <summary>
        /// All three lists start empty, so readers see empty collections rather than null when
        /// their tags are missing. Decoded elements are appended to them.
        /// </summary>
        private List<DPlayerEndBase> _endBaseList = new List<DPlayerEndBase>();
        private List<DProduce> _produces = new List<DProduce>();
        /// <summary>
        /// Starts at 0, matching the DefaultValue on coinLimit, so a limit of 0 is never written
        /// and an absent tag 7 decodes back to 0.
        /// </summary>
        private int _coinLimit = 0;
        private List<int> _achieveIds = new List<int>();
        //玩家阶位信息
        private DRankInfo _dRank = null;
        private IExtension extensionObject;

        public SGC_NTF_BattleEnd() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.SGC_NTF_BATTLE_END)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong battleId
        {
            get { return _battleId; }
            set { _battleId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EMatchType.MatchTotal)]
        public EMatchType matchType
        {
            get { return _matchType; }
            set { _matchType = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"selfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DPlayerBattleInfo selfInfo
        {
            get { return _selfInfo; }
            set { _selfInfo = value; }
        }

        [global::ProtoBuf.ProtoMember(5, Name = @"endBaseList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DPlayerEndBase> endBaseList
        {
            get { return _endBaseList; }
            set { _endBaseList = value; }
        }

        [global::ProtoBuf.ProtoMember(6, Name = @"produces", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DProduce> produces
        {
            get { return _produces; }
            set { _produces = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"coinLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int coinLimit
        {
            get { return _coinLimit; }
            set { _coinLimit = value; }
        }
        /// <summary>
        /// Unpacked repeated int, so each id is written as its own key and varint: [3, 7] encodes
        /// as 0x40 0x03 0x40 0x07, where 0x40 is (8&lt;&lt;3)|0. Duplicates are kept in order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"achieveIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> achieveIds
        {
            get { return _achieveIds; }
            set { _achieveIds = value; }
        }

        /// <summary>
        /// Tag 11 still has a one-byte key, (11&lt;&lt;3)|2 = 0x5A, because tags below 16 fit in a
        /// single byte. A null dRank writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"dRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue((string)null)]
        public DRankInfo dRank
        {
            get { return _dRank; }
            set { _dRank = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region 断线重连
    /// <summary>
    /// Holds only pktType. An instance whose pktType is unchanged encodes to zero bytes, since tag
    /// 1 equals its default, and it decodes back to CGS_BATTLE_RECONNECTION.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CGS_BattleReconnection")]
    public class CGS_BattleReconnection : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.CGS_BATTLE_RECONNECTION;
        private IExtension extensionObject;

        public CGS_BattleReconnection() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.CGS_BATTLE_RECONNECTION)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// charUid is optional and starts at 0. An instance with charUid 0 and an unchanged pktType
    /// encodes to an empty byte sequence, just like CGS_BattleReconnection.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SB_BattleReconnection")]
    public class SB_BattleReconnection : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.SB_BATTLE_RECONNECTION;
        /// <summary>
        /// Decoding a message without tag 2 leaves 0 here, so a charUid of 0 looks the same as a
        /// charUid that was never sent.
        /// </summary>
        private ulong _charUid = 0ul;
        private IExtension extensionObject;

        public SB_BattleReconnection() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.SB_BATTLE_RECONNECTION)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a character id with an int result. Both are optional, and both start at 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BS_BattleReconnection")]
    public class BS_BattleReconnection : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.BS_BATTLE_RECONNECTION;
        private ulong _charUid = 0ul;
        /// <summary>
        /// result starts at 0, the same as its DefaultValue, so a 0 result is never written. This
        /// class gives no meaning to its values, and a negative result travels as a ten-byte
        /// varint.
        /// </summary>
        private int _result = 0;
        private IExtension extensionObject;

        public BS_BattleReconnection() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.BS_BATTLE_RECONNECTION)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region 二期阶位系统
    /// <summary>
    /// rankLv is optional with default 0, so a request for level 0 carries no tag 2 and is
    /// indistinguishable on the wire from a request that never set rankLv.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CGS_GetRankLvReward")]
    public class CGS_GetRankLvReward : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.CGS_GET_RANKLV_REWARD;
        private int _rankLv = 0;
        private IExtension extensionObject;

        public CGS_GetRankLvReward() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.CGS_GET_RANKLV_REWARD)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rankLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int rankLv
        {
            get { return _rankLv; }
            set { _rankLv = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns two independent lists, status values at tag 2 and produced items at tag 3. This
    /// class does not match up list positions between them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SGC_GetRankLvReward")]
    public class SGC_GetRankLvReward : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.SGC_GET_RANKLV_REWARD;
        private List<EQuestDailyStatus> _rankRewards = new List<EQuestDailyStatus>();
        private List<DProduce> _produces= new List<DProduce>();
        private IExtension extensionObject;

        public SGC_GetRankLvReward() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.SGC_GET_RANKLV_REWARD)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Enum list written unpacked with TwosComplement: each status becomes its own tag-2 key
        /// followed by the enum's integer value as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"rankRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<EQuestDailyStatus> rankRewards
        {
            get { return _rankRewards; }
            set { _rankRewards = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"produces", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DProduce> produces
        {
            get { return _produces; }
            set { _produces = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Bundles produced items, old and current rank, an optional overview record, per-level
    /// statuses, a top level and three old-season ints. Tags jump from 7 to 11, so 8 to 10 are
    /// unused in this contract and new members must not reuse any tag already taken.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_SeasonEnd")]
    public class SGC_NTF_SeasonEnd : global::ProtoBuf.IExtensible
    {
        private PktType _pktType = PktType.SGC_NTF_SEASON_END;
        private List<DProduce> _produces = new List<DProduce>();
        /// <summary>
        /// Every int here starts at 0, and each has DefaultValue(0) on its property, so 0 is never
        /// written and a missing tag decodes back to 0. oldRank 0 and an absent oldRank look the
        /// same.
        /// </summary>
        private int _oldRank = 0;
        private int _curRank = 0;
        /// <summary>
        /// Starts null. While null, tag 5 is not written, and a reader that finds no tag 5 keeps
        /// null.
        /// </summary>
        private DBattleOverview _info = null;
        /// <summary>
        /// Both lists start empty, so readers get empty collections, not null, when tags 2 or 6 are
        /// absent.
        /// </summary>
        private List<EQuestDailyStatus> _rankRewards = new List<EQuestDailyStatus>();
        private int _seasonTopRankLv = 0;
        private int _oldSeasonStartTime = 0;
        private int _oldSeasonEndTime = 0;
        private int _oldSeason = 0;
        private IExtension extensionObject;

        public SGC_NTF_SeasonEnd() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(PktType.SGC_NTF_SEASON_END)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"produces", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DProduce> produces
        {
            get { return _produces; }
            set { _produces = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"oldRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int oldRank
        {
            get { return _oldRank; }
            set { _oldRank = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"curRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int curRank
        {
            get { return _curRank; }
            set { _curRank = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue((string)null)]
        public DBattleOverview info
        {
            get { return _info; }
            set { _info = value; }
        }

        [global::ProtoBuf.ProtoMember(6, Name = @"rankRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<EQuestDailyStatus> rankRewards
        {
            get { return _rankRewards; }
            set { _rankRewards = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"seasonTopRankLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int seasonTopRankLv
        {
            get { return _seasonTopRankLv; }
            set { _seasonTopRankLv = value; }
        }

        /// <summary>
        /// The old-season start and end values are plain ints with no unit applied in this class.
        /// They travel as varints and are left out when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"oldSeasonStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int oldSeasonStartTime
        {
            get { return _oldSeasonStartTime; }
            set { _oldSeasonStartTime = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"oldSeasonEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int oldSeasonEndTime
        {
            get { return _oldSeasonEndTime; }
            set { _oldSeasonEndTime = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"oldSeason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int oldSeason
        {
            get { return _oldSeason; }
            set { _oldSeason = value; }
        }


        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}

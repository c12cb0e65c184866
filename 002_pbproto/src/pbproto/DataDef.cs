/*
 * Plain data contracts for protobuf-net describe battle statistics, fighter stats, hero settings,
 * team and fighter info, and per-player battle results as protocol buffer messages. Each class
 * keeps one private field per property and marks each property with a wire tag, an optional or
 * required flag and, for optional ones, a default value. Some messages nest others: DTeamInfo
 * holds a list of DFightBase, DFightObj holds a DFightBase and a DProp, and DFightBase may hold a
 * DFightUseHeroInfo. Every class implements IExtensible, so fields with tags it does not know are
 * kept in its extension object. The classes are also marked Serializable for .NET serialization,
 * which is separate from the protobuf wire format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
    /// <summary>
    /// Summary battle figures: fifteen counters on tags 1 to 15, then a match type, a season and a
    /// rank on tags 21 to 23. All are optional ints or an enum with a declared default, so when
    /// every int member is 0, none of them is written.
    /// </summary>
    [ProtoContract(Name = "DBattleOverview")]
    [Serializable]
    public class DBattleOverview : IExtensible
    {
        private int _TopRank;

        /// <summary>
        /// The tag number, not the property or Name text, identifies the field on the wire, so
        /// changing a tag breaks exchange with any peer that still uses the old one. TwosComplement
        /// writes a plain varint: TopRank = 5 becomes a key byte of (1 &lt;&lt; 3) | 0 = 8 followed
        /// by the byte 5. A value of 0 equals the DefaultValue and is not written at all.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "TopRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int TopRank
        {
            get { return _TopRank; }
            set { _TopRank = value; }
        }
        /// <summary>
        /// A negative count such as -1 is sign-extended to 64 bits under TwosComplement, so it
        /// takes ten bytes on the wire, while 0 to 127 take one.
        /// </summary>
        private int _TotalCount;

        [ProtoMember(2, IsRequired = false, Name = "TotalCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }
        private int _AvgScore;

        [ProtoMember(3, IsRequired = false, Name = "AvgScore", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int AvgScore
        {
            get { return _AvgScore; }
            set { _AvgScore = value; }
        }
        private int _TopScore;

        [ProtoMember(4, IsRequired = false, Name = "TopScore", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int TopScore
        {
            get { return _TopScore; }
            set { _TopScore = value; }
        }
        private int _GodCount;

        [ProtoMember(5, IsRequired = false, Name = "GodCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int GodCount
        {
            get { return _GodCount; }
            set { _GodCount = value; }
        }
        private int _AvgKill;

        [ProtoMember(6, IsRequired = false, Name = "AvgKill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int AvgKill
        {
            get { return _AvgKill; }
            set { _AvgKill = value; }
        }
        private int _KillCount;

        [ProtoMember(7, IsRequired = false, Name = "KillCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int KillCount
        {
            get { return _KillCount; }
            set { _KillCount = value; }
        }
        private int _TopKill;

        [ProtoMember(8, IsRequired = false, Name = "TopKill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int TopKill
        {
            get { return _TopKill; }
            set { _TopKill = value; }
        }
        private int _HitCount;

        [ProtoMember(9, IsRequired = false, Name = "HitCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int HitCount
        {
            get { return _HitCount; }
            set { _HitCount = value; }
        }
        private int _HookCount;

        [ProtoMember(10, IsRequired = false, Name = "HookCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int HookCount
        {
            get { return _HookCount; }
            set { _HookCount = value; }
        }
        private int _MultiKill;

        [ProtoMember(11, IsRequired = false, Name = "MultiKill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int MultiKill
        {
            get { return _MultiKill; }
            set { _MultiKill = value; }
        }
        private int _TerrainKill;

        [ProtoMember(12, IsRequired = false, Name = "TerrainKill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int TerrainKill
        {
            get { return _TerrainKill; }
            set { _TerrainKill = value; }
        }
        private int _BeTerrainKill;

        [ProtoMember(13, IsRequired = false, Name = "BeTerrainKill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int BeTerrainKill
        {
            get { return _BeTerrainKill; }
            set { _BeTerrainKill = value; }
        }
        private int _PickRune;

        [ProtoMember(14, IsRequired = false, Name = "PickRune", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int PickRune
        {
            get { return _PickRune; }
            set { _PickRune = value; }
        }
        private int _PickHpBag;

        [ProtoMember(15, IsRequired = false, Name = "PickHpBag", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int PickHpBag
        {
            get { return _PickHpBag; }
            set { _PickHpBag = value; }
        }
        /// <summary>
        /// Enum field, written on the wire as the varint of its underlying integer value.
        /// </summary>
        private EMatchType _matchType;

        /// <summary>
        /// Tags 16 to 20 are not used in this class. Tag 21 needs a two-byte key, because (21
        /// &lt;&lt; 3) = 168 does not fit in one varint byte; tags 1 to 15 need one. A value equal
        /// to EMatchType.MatchTotal is not written.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = "matchType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(EMatchType.MatchTotal)]
        public EMatchType matchType
        {
            get { return _matchType; }
            set { _matchType = value; }
        }
        private int _RankSeason;

        [ProtoMember(22, IsRequired = false, Name = "RankSeason", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RankSeason
        {
            get { return _RankSeason; }
            set { _RankSeason = value; }
        }
        /// <summary>
        /// The lower-case name appears only in the Name text used for schema output. On the wire
        /// this field is told apart from the others by tag 23 alone.
        /// </summary>
        private int _rank;

        [ProtoMember(23, IsRequired = false, Name = "rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Holds the data of any field read with a tag this class does not declare, so that data is
        /// written back out when the same instance is serialized again.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it can only be reached through an IExtensible
        /// reference. Extensible.GetExtensionObject creates the stored extension only when
        /// createIfMissing is true and none exists yet.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Stat block for a fighter, all optional ints defaulting to 0. The tags come in four blocks: 1
    /// to 3, 6 to 21, 31 to 35 and 51 to 53. Tags 4, 5, 22 to 30 and 36 to 50 are not declared
    /// here.
    /// </summary>
    [ProtoContract(Name = "DProp")]
    [Serializable]
    public class DProp : IExtensible
    {
        private int _hpMax;

        [ProtoMember(1, IsRequired = false, Name = "hpMax", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hpMax
        {
            get { return _hpMax; }
            set { _hpMax = value; }
        }
        private int _hpMaxPct;

        [ProtoMember(2, IsRequired = false, Name = "hpMaxPct", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hpMaxPct
        {
            get { return _hpMaxPct; }
            set { _hpMaxPct = value; }
        }
        private int _hpMaxEx;

        [ProtoMember(3, IsRequired = false, Name = "hpMaxEx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hpMaxEx
        {
            get { return _hpMaxEx; }
            set { _hpMaxEx = value; }
        }
        /// <summary>
        /// Tag 6 follows tag 3 directly; nothing in this class uses 4 or 5.
        /// </summary>
        private int _atk;

        [ProtoMember(6, IsRequired = false, Name = "atk", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int atk
        {
            get { return _atk; }
            set { _atk = value; }
        }
        private int _atkPct;

        [ProtoMember(7, IsRequired = false, Name = "atkPct", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int atkPct
        {
            get { return _atkPct; }
            set { _atkPct = value; }
        }
        private int _atkEx;

        [ProtoMember(8, IsRequired = false, Name = "atkEx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int atkEx
        {
            get { return _atkEx; }
            set { _atkEx = value; }
        }
        private int _speed;

        [ProtoMember(9, IsRequired = false, Name = "speed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        private int _speedPct;

        [ProtoMember(10, IsRequired = false, Name = "speedPct", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int speedPct
        {
            get { return _speedPct; }
            set { _speedPct = value; }
        }
        private int _speedEx;

        [ProtoMember(11, IsRequired = false, Name = "speedEx", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int speedEx
        {
            get { return _speedEx; }
            set { _speedEx = value; }
        }
        private int _speedGrass;

        [ProtoMember(12, IsRequired = false, Name = "speedGrass", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int speedGrass
        {
            get { return _speedGrass; }
            set { _speedGrass = value; }
        }
        private int _view;

        [ProtoMember(13, IsRequired = false, Name = "view", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int view
        {
            get { return _view; }
            set { _view = value; }
        }
        private int _viewGrass;

        [ProtoMember(14, IsRequired = false, Name = "viewGrass", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int viewGrass
        {
            get { return _viewGrass; }
            set { _viewGrass = value; }
        }
        private int _pickRange;

        [ProtoMember(15, IsRequired = false, Name = "pickRange", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int pickRange
        {
            get { return _pickRange; }
            set { _pickRange = value; }
        }
        /// <summary>
        /// The property and its Name text both keep the spelling standRecorvery. Renaming only the
        /// C# property leaves the wire format unchanged, because the tag, 16, is what is matched.
        /// </summary>
        private int _standRecorvery;

        [ProtoMember(16, IsRequired = false, Name = "standRecorvery", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int standRecorvery
        {
            get { return _standRecorvery; }
            set { _standRecorvery = value; }
        }
        private int _hpBagPct;

        [ProtoMember(17, IsRequired = false, Name = "hpBagPct", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hpBagPct
        {
            get { return _hpBagPct; }
            set { _hpBagPct = value; }
        }
        private int _runeDur;

        [ProtoMember(18, IsRequired = false, Name = "runeDur", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int runeDur
        {
            get { return _runeDur; }
            set { _runeDur = value; }
        }
        private int _pickRuneTime;

        [ProtoMember(19, IsRequired = false, Name = "pickRuneTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int pickRuneTime
        {
            get { return _pickRuneTime; }
            set { _pickRuneTime = value; }
        }
        private int _ExpBallPct;

        [ProtoMember(20, IsRequired = false, Name = "ExpBallPct", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int ExpBallPct
        {
            get { return _ExpBallPct; }
            set { _ExpBallPct = value; }
        }
        private int _HeroSkillCDPct;

        [ProtoMember(21, IsRequired = false, Name = "HeroSkillCDPct", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int HeroSkillCDPct
        {
            get { return _HeroSkillCDPct; }
            set { _HeroSkillCDPct = value; }
        }
        /// <summary>
        /// Starts the 31 to 35 block. Like every tag from 16 up, it is written with a two-byte key.
        /// </summary>
        private int _hookSpeed;

        [ProtoMember(31, IsRequired = false, Name = "hookSpeed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hookSpeed
        {
            get { return _hookSpeed; }
            set { _hookSpeed = value; }
        }
        private int _HookWeight;

        [ProtoMember(32, IsRequired = false, Name = "HookWeight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int HookWeight
        {
            get { return _HookWeight; }
            set { _HookWeight = value; }
        }
        private int _hookLen;

        [ProtoMember(33, IsRequired = false, Name = "hookLen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hookLen
        {
            get { return _hookLen; }
            set { _hookLen = value; }
        }
        private int _hookVam;

        [ProtoMember(34, IsRequired = false, Name = "hookVam", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hookVam
        {
            get { return _hookVam; }
            set { _hookVam = value; }
        }
        private int _hookMissCd;

        [ProtoMember(35, IsRequired = false, Name = "hookMissCd", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hookMissCd
        {
            get { return _hookMissCd; }
            set { _hookMissCd = value; }
        }
        /// <summary>
        /// Starts the 51 to 53 block. Tag 51 gives a key of (51 &lt;&lt; 3) = 408, which takes two
        /// varint bytes.
        /// </summary>
        private int _pushCd;

        [ProtoMember(51, IsRequired = false, Name = "pushCd", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int pushCd
        {
            get { return _pushCd; }
            set { _pushCd = value; }
        }
        private int _pushDis;

        [ProtoMember(52, IsRequired = false, Name = "pushDis", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int pushDis
        {
            get { return _pushDis; }
            set { _pushDis = value; }
        }
        private int _skillCd;

        [ProtoMember(53, IsRequired = false, Name = "skillCd", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int skillCd
        {
            get { return _skillCd; }
            set { _skillCd = value; }
        }
        /// <summary>
        /// A DProp read from data that carries, for example, tag 4 or 5 keeps those fields here
        /// instead of dropping them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Hero choice with three optional ints. heroId and fashionId use tags 1 and 2 with the same
    /// types as in DFightUseHeroInfo, so the bytes for those two fields read the same in either
    /// class. A tag 3 read into DFightUseHeroInfo would land in that class's extension object.
    /// </summary>
    [ProtoContract(Name = "DHeroSetting")]
    [Serializable]
    public class DHeroSetting : IExtensible
    {
        private int _heroId;

        [ProtoMember(1, IsRequired = false, Name = "heroId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        private int _fashionId;

        [ProtoMember(2, IsRequired = false, Name = "fashionId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int fashionId
        {
            get { return _fashionId; }
            set { _fashionId = value; }
        }
        private int _talentPage;

        [ProtoMember(3, IsRequired = false, Name = "talentPage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int talentPage
        {
            get { return _talentPage; }
            set { _talentPage = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Team description: a required captain id and a repeated list of fighter base records. Tag 2
    /// is not used.
    /// </summary>
    [ProtoContract(Name = "DTeamInfo")]
    [Serializable]
    public class DTeamInfo : IExtensible
    {
        private ulong _captainUid;

        /// <summary>
        /// Required, so it is written on every serialization even when 0: a zero captainUid still
        /// costs the key byte 8 and a 0 byte. A ulong is written as its unsigned varint, from one
        /// byte up to ten for the largest values.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "captainUid", DataFormat = DataFormat.TwosComplement)]
        public ulong captainUid
        {
            get { return _captainUid; }
            set { _captainUid = value; }
        }
        /// <summary>
        /// The list starts out empty and not null, so deserialization can add the decoded elements
        /// to it directly.
        /// </summary>
        private List<DFightBase> _playerList = new List<DFightBase>();

        /// <summary>
        /// Each DFightBase is written as its own length-delimited tag-3 record, not packed. On
        /// read, the records are appended in the order they appear, so two tag-3 records give a
        /// list of two.
        /// </summary>
        [ProtoMember(3, Name = "playerList", DataFormat = DataFormat.Default)]
        public List<DFightBase> playerList
        {
            get { return _playerList; }
            set { _playerList = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One fighter in a battle: a battle id, the fighter's base record, its stat block, and two
    /// optional ids.
    /// </summary>
    [ProtoContract(Name = "DFightObj")]
    [Serializable]
    public class DFightObj : IExtensible
    {
        private ulong _battleId;

        [ProtoMember(1, IsRequired = true, Name = "battleId", DataFormat = DataFormat.TwosComplement)]
        public ulong battleId
        {
            get { return _battleId; }
            set { _battleId = value; }
        }
        /// <summary>
        /// Starts as null; a reader that gets no tag-2 record leaves it null, so code using
        /// baseInfo after deserialization has to allow for that.
        /// </summary>
        private DFightBase _baseInfo = null;

        /// <summary>
        /// Embedded message, written as a length prefix followed by the DFightBase's own encoded
        /// fields.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "baseInfo", DataFormat = DataFormat.Default)]
        public DFightBase baseInfo
        {
            get { return _baseInfo; }
            set { _baseInfo = value; }
        }
        /// <summary>
        /// Like baseInfo, it starts as null and is written as a length-delimited embedded DProp
        /// under tag 3.
        /// </summary>
        private DProp _prop = null;

        [ProtoMember(3, IsRequired = true, Name = "prop", DataFormat = DataFormat.Default)]
        public DProp prop
        {
            get { return _prop; }
            set { _prop = value; }
        }
        private int _phantomId;

        /// <summary>
        /// Optional ids on tags 4 and 5; a value of 0 is not written.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "phantomId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int phantomId
        {
            get { return _phantomId; }
            set { _phantomId = value; }
        }
        private int _sprintEffectId;

        [ProtoMember(5, IsRequired = false, Name = "sprintEffectId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int sprintEffectId
        {
            get { return _sprintEffectId; }
            set { _sprintEffectId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Base fighter record shared by DTeamInfo's list and DFightObj. It has a required character
    /// id, optional head id, name, rank, human flag and AI level, and an optional nested hero-use
    /// record on tag 11.
    /// </summary>
    [ProtoContract(Name = "DFightBase")]
    [Serializable]
    public class DFightBase : IExtensible
    {
        private ulong _charUid;

        /// <summary>
        /// Required, so it is written even when 0, as the unsigned varint of the id.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "charUid", DataFormat = DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private int _headId;

        [ProtoMember(2, IsRequired = false, Name = "headId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int headId
        {
            get { return _headId; }
            set { _headId = value; }
        }
        /// <summary>
        /// Starts as string.Empty to match the DefaultValue of "", so an empty name is not written.
        /// A non-empty name is written as a length prefix followed by its UTF-8 bytes.
        /// </summary>
        private string _name = string.Empty;

        [ProtoMember(3, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _rank;

        [ProtoMember(4, IsRequired = false, Name = "rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private bool _isHuman;

        /// <summary>
        /// DataFormat.Default for a bool writes a varint 1 for true. False equals the default and
        /// is not written.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = "isHuman", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool isHuman
        {
            get { return _isHuman; }
            set { _isHuman = value; }
        }
        private int _AILv;

        [ProtoMember(6, IsRequired = false, Name = "AILv", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int AILv
        {
            get { return _AILv; }
            set { _AILv = value; }
        }
        /// <summary>
        /// Starts as null, and DefaultValue(null) makes null the value that is left out.
        /// </summary>
        private DFightUseHeroInfo _useInfo = null;

        /// <summary>
        /// Tags 7 to 10 are not used. Tag 11 still fits a one-byte key, because (11 &lt;&lt; 3) | 2
        /// = 90.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = "useInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public DFightUseHeroInfo useInfo
        {
            get { return _useInfo; }
            set { _useInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Hero and fashion chosen for a fight. It is carried inside DFightBase on tag 11.
    /// </summary>
    [ProtoContract(Name = "DFightUseHeroInfo")]
    [Serializable]
    public class DFightUseHeroInfo : IExtensible
    {
        private int _heroId;

        /// <summary>
        /// Unlike DHeroSetting.heroId, this one is required, so a heroId of 0 is still written
        /// here, while the same value would be left out there.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "heroId", DataFormat = DataFormat.TwosComplement)]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        private int _fashionId;

        [ProtoMember(2, IsRequired = false, Name = "fashionId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int fashionId
        {
            get { return _fashionId; }
            set { _fashionId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Per-player battle results keyed by a required character id. The optional counters are
    /// grouped by tag range: 1 to 6, 11 to 16, 21 to 22, 31 to 32 and 41 to 42.
    /// </summary>
    [ProtoContract(Name = "DPlayerBattleInfo")]
    [Serializable]
    public class DPlayerBattleInfo : IExtensible
    {
        private ulong _charUid;

        /// <summary>
        /// Required, so it is always written, even for a character id of 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "charUid", DataFormat = DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private int _score;

        /// <summary>
        /// Every counter below is optional with default 0, so a player with score 0 and no events
        /// costs only the charUid field on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "score", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        private int _hitCount;

        [ProtoMember(3, IsRequired = false, Name = "hitCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hitCount
        {
            get { return _hitCount; }
            set { _hitCount = value; }
        }
        private int _hookCount;

        [ProtoMember(4, IsRequired = false, Name = "hookCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hookCount
        {
            get { return _hookCount; }
            set { _hookCount = value; }
        }
        private int _reflectHitCount;

        [ProtoMember(5, IsRequired = false, Name = "reflectHitCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int reflectHitCount
        {
            get { return _reflectHitCount; }
            set { _reflectHitCount = value; }
        }
        private int _sprintHitCount;

        [ProtoMember(6, IsRequired = false, Name = "sprintHitCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int sprintHitCount
        {
            get { return _sprintHitCount; }
            set { _sprintHitCount = value; }
        }
        private int _kill;

        /// <summary>
        /// Starts the 11 to 16 block. Tags 14 and 15 are not declared, so data carrying them goes
        /// to the extension object.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = "kill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int kill
        {
            get { return _kill; }
            set { _kill = value; }
        }
        private int _lowHpKill;

        [ProtoMember(12, IsRequired = false, Name = "lowHpKill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int lowHpKill
        {
            get { return _lowHpKill; }
            set { _lowHpKill = value; }
        }
        private int _terrainKill;

        [ProtoMember(13, IsRequired = false, Name = "terrainKill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int terrainKill
        {
            get { return _terrainKill; }
            set { _terrainKill = value; }
        }
        private int _multiKill;

        /// <summary>
        /// Tag 16 is the first one here to need a two-byte key, (16 &lt;&lt; 3) = 128.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = "multiKill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int multiKill
        {
            get { return _multiKill; }
            set { _multiKill = value; }
        }
        private int _dead;

        /// <summary>
        /// Starts the 21 to 22 block.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = "dead", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int dead
        {
            get { return _dead; }
            set { _dead = value; }
        }
        private int _beTerrainKill;

        [ProtoMember(22, IsRequired = false, Name = "beTerrainKill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int beTerrainKill
        {
            get { return _beTerrainKill; }
            set { _beTerrainKill = value; }
        }
        private int _pickRuneCount;

        /// <summary>
        /// Starts the 31 to 32 block. Its Name text differs from DBattleOverview.PickRune, but that
        /// does not matter on the wire, where only the tag counts.
        /// </summary>
        [ProtoMember(31, IsRequired = false, Name = "pickRuneCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int pickRuneCount
        {
            get { return _pickRuneCount; }
            set { _pickRuneCount = value; }
        }
        private int _pickHpBag;

        [ProtoMember(32, IsRequired = false, Name = "pickHpBag", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int pickHpBag
        {
            get { return _pickHpBag; }
            set { _pickHpBag = value; }
        }
        private int _scoreRank;

        /// <summary>
        /// Starts the 41 to 42 block; a rank of 0 is not written.
        /// </summary>
        [ProtoMember(41, IsRequired = false, Name = "scoreRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int scoreRank
        {
            get { return _scoreRank; }
            set { _scoreRank = value; }
        }
        private int _killRank;

        [ProtoMember(42, IsRequired = false, Name = "killRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int killRank
        {
            get { return _killRank; }
            set { _killRank = value; }
        }
        /// <summary>
        /// Keeps fields from any tag not declared above, such as 7 to 10 or 17 to 20, so they
        /// survive when the same instance is read and then written again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

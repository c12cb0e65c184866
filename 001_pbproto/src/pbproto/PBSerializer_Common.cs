/*
 * Declares protobuf-net message contracts for network packets: per-player battle statistics,
 * end-of-match and rank summaries, character notifications and syncs, action and operation
 * requests, settings, and level/experience updates. Each class maps its properties to numbered
 * protobuf fields through ProtoMember attributes, and on the wire a value is identified only by
 * that number, never by the property or Name text. Packet classes carry a pktType as field 1, and
 * its initializer already holds the class's own PktType value, so a sender does not have to set
 * it. Messages nest one another: DPlayerChickenData holds a DPlayerBattleInfo, DPlayerEndBase
 * holds a DFightBase, and the notify and sync packets hold lists of info records. Every class
 * implements IExtensible, so fields it does not declare are kept when a message is read and are
 * written back when it is serialized again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;



namespace pbproto
{
    
	/// <summary>
	/// Per-player counters for one battle record, where only charUid is required. Tags come in
	/// groups (1–6, 11–13, 16, 21–22, 31–32, 41–42). The numbers in the gaps are unused, but a
	/// number already in use must keep its meaning because readers match values by number alone.
	/// Tags 1–15 fit their key in one byte. Tags 16 and above, which means multiKill and every
	/// field from dead onwards, need a two-byte key.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"DPlayerBattleInfo")]
	[global::System.Serializable]
	public class DPlayerBattleInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net calls this parameterless constructor to create an empty instance before it
		/// fills fields in during deserialization; the other classes here follow the same pattern.
		/// </summary>
		public DPlayerBattleInfo() {}
		
		private ulong _charUid;
		/// <summary>
		/// IsRequired makes protobuf-net write charUid even when it is 0. As a ulong in
		/// TwosComplement format it is a plain varint: one byte below 128, growing to ten bytes for
		/// values of 2^63 and above.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong charUid
		{
			get { return _charUid; }
			set { _charUid = value; }
		}
		private int _score = default(int);
		/// <summary>
		/// Optional with DefaultValue 0, so a score of 0 is left out of the output, and a reader
		/// that finds no field 2 keeps the initializer's 0. A score of 300 is written as key byte
		/// 0x10 (field 2, varint) followed by AC 02. A negative int in TwosComplement is
		/// sign-extended to 64 bits and always takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private int _hitCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hitCount
		{
			get { return _hitCount; }
			set { _hitCount = value; }
		}
		private int _hookCount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hookCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hookCount
		{
			get { return _hookCount; }
			set { _hookCount = value; }
		}
		private int _reflectHitCount = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reflectHitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reflectHitCount
		{
			get { return _reflectHitCount; }
			set { _reflectHitCount = value; }
		}
		private int _sprintHitCount = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sprintHitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sprintHitCount
		{
			get { return _sprintHitCount; }
			set { _sprintHitCount = value; }
		}
		private int _kill = default(int);
		/// <summary>
		/// The tag jumps from 6 to 11 here; the wire format allows any positive number, and skipped
		/// numbers cost nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int kill
		{
			get { return _kill; }
			set { _kill = value; }
		}
		private int _lowHpKill = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lowHpKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lowHpKill
		{
			get { return _lowHpKill; }
			set { _lowHpKill = value; }
		}
		private int _terrainKill = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"terrainKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int terrainKill
		{
			get { return _terrainKill; }
			set { _terrainKill = value; }
		}
		private int _multiKill = default(int);
		/// <summary>
		/// Tag 16 is the first number whose key needs two bytes: (16 &lt;&lt; 3) | 0 = 128, which
		/// is written as 80 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"multiKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int multiKill
		{
			get { return _multiKill; }
			set { _multiKill = value; }
		}
		private int _dead = default(int);
		/// <summary>
		/// Tag 21 gives key 168, written as A8 01, so every field from here on carries a two-byte
		/// key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"dead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dead
		{
			get { return _dead; }
			set { _dead = value; }
		}
		private int _beTerrainKill = default(int);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"beTerrainKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int beTerrainKill
		{
			get { return _beTerrainKill; }
			set { _beTerrainKill = value; }
		}
		private int _pickRuneCount = default(int);
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"pickRuneCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pickRuneCount
		{
			get { return _pickRuneCount; }
			set { _pickRuneCount = value; }
		}
		private int _pickHpBag = default(int);
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"pickHpBag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pickHpBag
		{
			get { return _pickHpBag; }
			set { _pickHpBag = value; }
		}
		private int _scoreRank = default(int);
		/// <summary>
		/// The rank fields default to 0 like the counters, so a rank of 0 cannot be told apart from
		/// a missing field after reading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"scoreRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int scoreRank
		{
			get { return _scoreRank; }
			set { _scoreRank = value; }
		}
		private int _killRank = default(int);
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"killRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int killRank
		{
			get { return _killRank; }
			set { _killRank = value; }
		}
		/// <summary>
		/// Stores fields whose numbers this class does not declare; they are captured during
		/// deserialization and emitted again on serialization. It stays null until the library
		/// requests it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible member that protobuf-net calls. Extensible.GetExtensionObject
		/// creates the store through the ref only when createIfMissing is true, so a plain read of
		/// a message with no unknown fields leaves it null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Summary of one player at the end of a match. Every field is optional, so an object where
	/// nothing has been set writes no field bytes.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"DPlayerEndBase")]
	[global::System.Serializable]
	public class DPlayerEndBase : global::ProtoBuf.IExtensible
	{
		public DPlayerEndBase() {}
		
		/// <summary>
		/// Nested message written length-prefixed under tag 1. A null reference is not written, and
		/// after reading a message without field 1 it stays null, so callers must check it before
		/// dereferencing.
		/// </summary>
		private DFightBase _playerBase = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DFightBase playerBase
		{
			get { return _playerBase; }
			set { _playerBase = value; }
		}
		/// <summary>
		/// The numbers here restart at 1, so score is tag 2 in this type and in DPlayerBattleInfo
		/// by coincidence only; kill and dead use different tags in the two types.
		/// </summary>
		private int _score = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private int _kill = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int kill
		{
			get { return _kill; }
			set { _kill = value; }
		}
		private int _dead = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dead
		{
			get { return _dead; }
			set { _dead = value; }
		}
		private int _multiKill = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"multiKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int multiKill
		{
			get { return _multiKill; }
			set { _multiKill = value; }
		}
		private bool _isKillCham = default(bool);
		/// <summary>
		/// A bool in Default format is a one-byte varint, 0 or 1, after key 0x30. false equals the
		/// DefaultValue and is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isKillCham", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isKillCham
		{
			get { return _isKillCham; }
			set { _isKillCham = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Seven optional ints, each defaulting to 0, so a new DRankInfo with nothing set serializes to
	/// no field bytes, and every missing field reads back as 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"DRankInfo")]
	[global::System.Serializable]
	public class DRankInfo : global::ProtoBuf.IExtensible
	{
		public DRankInfo() {}
		
		private int _curRank = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"curRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curRank
		{
			get { return _curRank; }
			set { _curRank = value; }
		}
		private int _addRank = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int addRank
		{
			get { return _addRank; }
			set { _addRank = value; }
		}
		private int _encourge = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"encourge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int encourge
		{
			get { return _encourge; }
			set { _encourge = value; }
		}
		private int _killChampion = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"killChampion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int killChampion
		{
			get { return _killChampion; }
			set { _killChampion = value; }
		}
		private int _holyShit = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"holyShit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int holyShit
		{
			get { return _holyShit; }
			set { _holyShit = value; }
		}
		private int _addTotal = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"addTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int addTotal
		{
			get { return _addTotal; }
			set { _addTotal = value; }
		}
		private int _oldRank = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"oldRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldRank
		{
			get { return _oldRank; }
			set { _oldRank = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Pairs a character id under tag 1 with a nested DPlayerBattleInfo under tag 5; tags 2–4 are
	/// not declared in this class.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"DPlayerChickenData")]
	[global::System.Serializable]
	public class DPlayerChickenData : global::ProtoBuf.IExtensible
	{
		public DPlayerChickenData() {}
		
		private ulong _charUid = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public ulong charUid
		{
			get { return _charUid; }
			set { _charUid = value; }
		}
		private DPlayerBattleInfo _playerInfos = null;
		/// <summary>
		/// Null by default and then omitted. When it is present, its own charUid is required, so
		/// the nested message always carries that id alongside this outer charUid.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"playerInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DPlayerBattleInfo playerInfos
		{
			get { return _playerInfos; }
			set { _playerInfos = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Wraps one CharInfo as a packet. The receiver can branch on pktType, which starts as
	/// CHAR_DATA_NOTIFY.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CharDataNotify")]
	[global::System.Serializable]
	public class CharDataNotify : global::ProtoBuf.IExtensible
	{
		public CharDataNotify() {}
		
		/// <summary>
		/// The initializer and the DefaultValue are the same value, so protobuf-net omits field 1
		/// while it is unchanged. A reader that sees no field 1 keeps this initializer, so the
		/// packet type round-trips without costing any bytes. Assigning any other value causes it
		/// to be written.
		/// </summary>
		private PktType _pktType = PktType.CHAR_DATA_NOTIFY;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CHAR_DATA_NOTIFY)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private CharInfo _charInfo;
		/// <summary>
		/// Required and written as a length-prefixed nested message. The field starts null, and
		/// nothing in this class assigns it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public CharInfo charInfo
		{
			get { return _charInfo; }
			set { _charInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same shape as CharDataNotify, but it carries a CharGameInfo and defaults pktType to
	/// CHAR_GAME_NOTIFY.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CharGameNotify")]
	[global::System.Serializable]
	public class CharGameNotify : global::ProtoBuf.IExtensible
	{
		public CharGameNotify() {}
		
		private PktType _pktType = PktType.CHAR_GAME_NOTIFY;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CHAR_GAME_NOTIFY)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private CharGameInfo _gameInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gameInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public CharGameInfo gameInfo
		{
			get { return _gameInfo; }
			set { _gameInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
    /// <summary>
    /// Carries a character id and its CharExtraInfo. Both are required, so the id is written even
    /// when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CharExtraNotify")]
	[global::System.Serializable]
	public class CharExtraNotify : global::ProtoBuf.IExtensible
	{
		public CharExtraNotify() {}
		
		private PktType _pktType = PktType.CHAR_EXTRA_NOTIFY;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CHAR_EXTRA_NOTIFY)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private ulong _CharUid;
		/// <summary>
		/// The Name is capitalized, unlike the other charUid fields. That only affects schema or
		/// name-based output; the wire key comes from tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CharUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong CharUid
		{
			get { return _CharUid; }
			set { _CharUid = value; }
		}
		private CharExtraInfo _extraInfo;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"extraInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public CharExtraInfo extraInfo
		{
			get { return _extraInfo; }
			set { _extraInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	/// <summary>
	/// Batch sync of CharSyncInfo records followed by three required flags, each written even when
	/// false.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CharDataSync")]
	[global::System.Serializable]
	public class CharDataSync : global::ProtoBuf.IExtensible
	{
		public CharDataSync() {}
		
		private PktType _pktType = PktType.CHAR_DATA_SYNC;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CHAR_DATA_SYNC)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private List<CharSyncInfo> _infoList = new List<CharSyncInfo>();
		/// <summary>
		/// Repeated field: each element is written as its own tag-2 length-prefixed entry, because
		/// it is not packed, and an empty list writes nothing. The initializer creates the list,
		/// and protobuf-net adds decoded items to that existing list, so a received message has a
		/// non-null list even when no items arrived.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"infoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<CharSyncInfo> infoList
		{
			get { return _infoList; }
			set { _infoList = value; }
		}
		private bool _isReEnter;
		/// <summary>
		/// Required bool: key byte 0x18 (field 3, varint) followed by 00 or 01, always present.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isReEnter", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isReEnter
		{
			get { return _isReEnter; }
			set { _isReEnter = value; }
		}
		private bool _isFirstCreate;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isFirstCreate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isFirstCreate
		{
			get { return _isFirstCreate; }
			set { _isFirstCreate = value; }
		}
		private bool _isFirstEnter;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isFirstEnter", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isFirstEnter
		{
			get { return _isFirstEnter; }
			set { _isFirstEnter = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
    /// <summary>
    /// One pktType plus a list of CharEnterInfo records; an empty list adds no bytes, so the packet
    /// may carry nothing but its type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CharEnterSync")]
	[global::System.Serializable]
	public class CharEnterSync : global::ProtoBuf.IExtensible
	{
		public CharEnterSync() {}
		
		private PktType _pktType = PktType.CHAR_ENTER_SYNC;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CHAR_ENTER_SYNC)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		/// <summary>
		/// Same list behavior as CharDataSync.infoList: the list is never null after construction,
		/// and decoded items are appended to it.
		/// </summary>
		private List<CharEnterInfo> _infoList = new List<CharEnterInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"infoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<CharEnterInfo> infoList
		{
			get { return _infoList; }
			set { _infoList = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
    
    /// <summary>
    /// Request made of an action type, an int parameter and a string parameter, all required. This
    /// class does not define what the values mean.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CharActionRequest")]
	[global::System.Serializable]
	public class CharActionRequest : global::ProtoBuf.IExtensible
	{
		public CharActionRequest() {}
		
		private PktType _pktType = PktType.CHAR_ACTION_REQUEST;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CHAR_ACTION_REQUEST)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private int _actionType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"actionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int actionType
		{
			get { return _actionType; }
			set { _actionType = value; }
		}
		private int _actionParam;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"actionParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int actionParam
		{
			get { return _actionParam; }
			set { _actionParam = value; }
		}
		private string _actionParam2;
		/// <summary>
		/// Strings are UTF-8 and length-prefixed under tag 4 (key 0x22). The field starts null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"actionParam2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string actionParam2
		{
			get { return _actionParam2; }
			set { _actionParam2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
    
    /// <summary>
    /// One settingId/value pair, used as the element type of SettingDataNotify.settingList.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SettingInfo")]
	[global::System.Serializable]
	public class SettingInfo : global::ProtoBuf.IExtensible
	{
		public SettingInfo() {}
		
		private int _settingId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"settingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int settingId
		{
			get { return _settingId; }
			set { _settingId = value; }
		}
		private float _value;
		/// <summary>
		/// FixedSize stores the float as four little-endian bytes under wire type 5. Field 2's key
		/// is (2 &lt;&lt; 3) | 5 = 0x15, so the whole field always takes five bytes whatever its
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float value
		{
			get { return _value; }
			set { _value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
    /// <summary>
    /// Sends a full list of settings. Each entry repeats its own settingId and value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SettingDataNotify")]
	[global::System.Serializable]
	public class SettingDataNotify : global::ProtoBuf.IExtensible
	{
		public SettingDataNotify() {}
		
		private PktType _pktType = PktType.SETTING_DATA_NOTIFY;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SETTING_DATA_NOTIFY)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private List<SettingInfo> _settingList = new List<SettingInfo>();
		/// <summary>
		/// Nothing here prevents two entries with the same settingId, and the list keeps the order
		/// found on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"settingList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SettingInfo> settingList
		{
			get { return _settingList; }
			set { _settingList = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    /// <summary>
    /// Asks to change one setting. Unlike SettingInfo, its value is at tag 4 and tag 3 is unused,
    /// so the bytes of one type cannot be decoded as the other.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SettingRequest")]
	[global::System.Serializable]
	public class SettingRequest : global::ProtoBuf.IExtensible
	{
		public SettingRequest() {}
		
		private PktType _pktType = PktType.SETTING_REQUEST;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SETTING_REQUEST)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private int _settingId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"settingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int settingId
		{
			get { return _settingId; }
			set { _settingId = value; }
		}
		private float _value;
		/// <summary>
		/// Key (4 &lt;&lt; 3) | 5 = 0x25, then the four bytes of the float.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float value
		{
			get { return _value; }
			set { _value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// Like CharActionRequest, but aimed at a character through charUid. All four payload fields
    /// are required, so each is written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CharOperate")]
	[global::System.Serializable]
	public class CharOperate : global::ProtoBuf.IExtensible
	{
		public CharOperate() {}
		
		private PktType _pktType = PktType.CHAR_OPERATE;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CHAR_OPERATE)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private ulong _charUid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong charUid
		{
			get { return _charUid; }
			set { _charUid = value; }
		}
		private int _optType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int optType
		{
			get { return _optType; }
			set { _optType = value; }
		}
		private int _optParam;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"optParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int optParam
		{
			get { return _optParam; }
			set { _optParam = value; }
		}
		private string _optParam2;
		/// <summary>
		/// Required string under tag 5 (key 0x2A), UTF-8 and length-prefixed. It starts null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"optParam2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string optParam2
		{
			get { return _optParam2; }
			set { _optParam2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    /// <summary>
    /// A briefType under tag 2 followed by repeated CharBriefInfo entries under tag 3. The list
    /// starts empty and is appended to on read.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CharBriefNotify")]
	[global::System.Serializable]
	public class CharBriefNotify : global::ProtoBuf.IExtensible
	{
		public CharBriefNotify() {}
		
		private PktType _pktType = PktType.CHAR_BRIEF_NOTIFY;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CHAR_BRIEF_NOTIFY)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private int _briefType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"briefType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int briefType
		{
			get { return _briefType; }
			set { _briefType = value; }
		}
		private List<CharBriefInfo> _infoList = new List<CharBriefInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"infoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<CharBriefInfo> infoList
		{
			get { return _infoList; }
			set { _infoList = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
    /// <summary>
    /// Level and experience update. All three values are optional ints defaulting to 0, so when
    /// they are all 0 and pktType is unchanged, no field bytes are written.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_UpdateExpLv")]
	[global::System.Serializable]
	public class SGC_NTF_UpdateExpLv : global::ProtoBuf.IExtensible
	{
		public SGC_NTF_UpdateExpLv() {}
		
		private PktType _pktType = PktType.SGC_NTF_UPDATE_EXP_LV;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_UPDATE_EXP_LV)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private int _curLv = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curLv
		{
			get { return _curLv; }
			set { _curLv = value; }
		}
		private int _curExp = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"curExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curExp
		{
			get { return _curExp; }
			set { _curExp = value; }
		}
		private int _addExp = default(int);
		/// <summary>
		/// An addExp of 150 is written as key 0x20 (field 4, varint) followed by 96 01. A value of
		/// 0 is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int addExp
		{
			get { return _addExp; }
			set { _addExp = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	

}

/*
 * Declares the protobuf-net message contracts used for entering a battle, reporting battle and
 * round results, reconnecting, claiming rank-level rewards and closing a season. A caller builds
 * an instance, sets its properties, and the serializer writes each member under its ProtoMember
 * tag number; reading creates the object and then assigns the decoded members. Every class puts
 * pktType at tag 1, with a field initializer equal to its DefaultValue. That tag is therefore
 * skipped when unchanged, and a reader that finds it absent still holds the same constant. The
 * classes share no state; each keeps its own extension store.
 */
using System;
using System.Collections.Generic;

namespace pbproto
{
	#region 匹配开始战斗

	/// <summary>
	/// The Name given to ProtoContract is a schema label. The wire carries only tag numbers and
	/// values, so renaming the class or this Name leaves already encoded bytes readable, while
	/// changing any tag number below does not.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SB_BattleEnter")]
	[global::System.Serializable]
	public class SB_BattleEnter : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds the nested message for tag 2; it stays null until a caller or the reader assigns
		/// it.
		/// </summary>
		private DFightObj _fightObj;
		private EMatchType _matchType;
		private global::ProtoBuf.IExtension extensionObject;
		private PktType _pktType = PktType.SB_BATTLE_ENTER;

		/// <summary>
		/// protobuf-net builds instances through this parameterless constructor when reading. The
		/// field initializers, including the pktType constant and the empty lists in other classes,
		/// are therefore in place before decoded members are assigned.
		/// </summary>
		public SB_BattleEnter()
		{
		}

		/// <summary>
		/// TwosComplement writes the enum's integer as a plain varint: an enum value of 5 under tag
		/// 1 becomes the key byte 0x08 followed by 0x05, and a negative enum value would take ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SB_BATTLE_ENTER)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		/// <summary>
		/// IsRequired = true makes the serializer write this member on every serialization, rather
		/// than skipping it the way optional members with a DefaultValue are skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fightObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public DFightObj fightObj
		{
			get { return _fightObj; }
			set { _fightObj = value; }
		}

		/// <summary>
		/// Optional with DefaultValue MatchTotal: when matchType equals MatchTotal nothing is
		/// written for tag 3. A reader that sees no tag 3 leaves the field as the constructor left
		/// it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"matchType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(EMatchType.MatchTotal)]
		public EMatchType matchType
		{
			get { return _matchType; }
			set { _matchType = value; }
		}

		/// <summary>
		/// Explicit IExtensible member that protobuf-net calls to store fields whose tag numbers
		/// this class does not declare. It creates the store in extensionObject lazily, and only
		/// when createIfMissing is true, so unknown fields survive a read and a re-write instead of
		/// being dropped.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries two required unsigned 64-bit identifiers and one optional one, each as a varint: an
	/// id of 300 costs two bytes, 0xAC 0x02, after its one-byte key.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"BS_BattleEnter")]
	[global::System.Serializable]
	public class BS_BattleEnter : global::ProtoBuf.IExtensible
	{
		private ulong _charUid;
		private ulong _battleId;
		private ulong _captainUId;
		private global::ProtoBuf.IExtension extensionObject;
		private PktType _pktType = PktType.BS_BATTLE_ENTER;

		public BS_BattleEnter()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.BS_BATTLE_ENTER)]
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

		/// <summary>
		/// Optional with default 0: a captainUId of 0 is never written and reads back as 0. A
		/// receiver therefore cannot tell an explicit 0 from a sender that never set it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"captainUId",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong captainUId
		{
			get { return _captainUId; }
			set { _captainUId = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// All three data members are required, so host, port and connType are written on every
	/// serialization, zero values included.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SGC_BattleEnter")]
	[global::System.Serializable]
	public class SGC_BattleEnter : global::ProtoBuf.IExtensible
	{
		private string _host;
		private int _port;
		private int _connType;
		private global::ProtoBuf.IExtension extensionObject;
		private PktType _pktType = PktType.SGC_BATTLE_ENTER;

		public SGC_BattleEnter()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_BATTLE_ENTER)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		/// <summary>
		/// Strings travel as length-prefixed UTF-8: a three-character ASCII host costs one key
		/// byte, a length byte of 3 and three data bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"host", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string host
		{
			get { return _host; }
			set { _host = value; }
		}

		/// <summary>
		/// An int with TwosComplement is a plain varint: a port of 8080 encodes as 0x90 0x3F, while
		/// any negative int is sign-extended to ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int port
		{
			get { return _port; }
			set { _port = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"connType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int connType
		{
			get { return _connType; }
			set { _connType = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Wraps one required nested DFightBase at tag 2; that record's own contract defines its inner
	/// layout.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_BattleEnter")]
	[global::System.Serializable]
	public class SGC_NTF_BattleEnter : global::ProtoBuf.IExtensible
	{
		private DFightBase _enterTeammate;
		private global::ProtoBuf.IExtension extensionObject;
		private PktType _pktType = PktType.SGC_NTF_BATTLE_ENTER;

		public SGC_NTF_BattleEnter()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_BATTLE_ENTER)]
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

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	#endregion

	#region 对局结算

	/// <summary>
	/// Reports one battle's outcome with both a repeated DPlayerBattleInfo member at tag 4 and a
	/// single optional one at tag 5. Each entry is encoded as its own length-delimited nested
	/// message.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"BS_NTF_BattleEnd")]
	[global::System.Serializable]
	public class BS_NTF_BattleEnd : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.BS_NTF_BATTLE_END;
		private ulong _battleId;
		private EMatchType _matchType;
		private DPlayerBattleInfo _playerInfo;
		/// <summary>
		/// Starts as an empty list rather than null, so senders can Add without a null check and
		/// the reader appends decoded entries into an existing collection. An empty list writes no
		/// bytes.
		/// </summary>
		private List<DPlayerBattleInfo> _playerInfos = new List<DPlayerBattleInfo>();
		private global::ProtoBuf.IExtension extensionObject;

		public BS_NTF_BattleEnd()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.BS_NTF_BATTLE_END)]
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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"matchType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(EMatchType.MatchTotal)]
		public EMatchType matchType
		{
			get { return _matchType; }
			set { _matchType = value; }
		}

		/// <summary>
		/// As a repeated member, each element is written under its own tag-4 key. Three players
		/// produce three key, length and body groups, in list order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = @"playerInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<DPlayerBattleInfo> playerInfos
		{
			get { return _playerInfos; }
			set { _playerInfos = value; }
		}

		/// <summary>
		/// A null playerInfo is left off the wire and reads back as null, so handlers must check it
		/// before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DPlayerBattleInfo playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Same layout as the battle-end message up to tag 3, then a single player record at tag 4
	/// instead of a list, plus a flag at tag 5.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"BS_NTF_ChickenEnd")]
	[global::System.Serializable]
	public class BS_NTF_ChickenEnd : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.BS_NTF_CHICKEN_END;
		private ulong _battleId;
		private EMatchType _matchType;

		private DPlayerBattleInfo _playerInfo;

		private bool _isLastHuman;

		private global::ProtoBuf.IExtension extensionObject;

		public BS_NTF_ChickenEnd()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.BS_NTF_CHICKEN_END)]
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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"matchType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(EMatchType.MatchTotal)]
		public EMatchType matchType
		{
			get { return _matchType; }
			set { _matchType = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DPlayerBattleInfo playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}

		/// <summary>
		/// A false flag is skipped; true costs two bytes, the key 0x28 for tag 5 as a varint, then
		/// 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isLastHuman", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool isLastHuman
		{
			get { return _isLastHuman; }
			set { _isLastHuman = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// The largest result message: a required selfInfo, three repeated members, an optional coin
	/// figure and an optional rank record.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_BattleEnd")]
	[global::System.Serializable]
	public class SGC_NTF_BattleEnd : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.SGC_NTF_BATTLE_END;
		private ulong _battleId;
		private EMatchType _matchType;
		private DPlayerBattleInfo _selfInfo;
		/// <summary>
		/// These lists start empty for the same reason as elsewhere: callers add to them directly
		/// and the reader appends decoded elements.
		/// </summary>
		private List<DPlayerEndBase> _endBaseList = new List<DPlayerEndBase>();
		private List<DProduce> _produces = new List<DProduce>();
		private List<int> _achieveIds = new List<int>();
		private int _coinLimit;
		private DRankInfo _dRank;
		private global::ProtoBuf.IExtension extensionObject;

		public SGC_NTF_BattleEnd()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_BATTLE_END)]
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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"matchType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(EMatchType.MatchTotal)]
		public EMatchType matchType
		{
			get { return _matchType; }
			set { _matchType = value; }
		}

		/// <summary>
		/// Required here, unlike playerInfo in the other end messages. It stays null until
		/// assigned.
		/// </summary>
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

		/// <summary>
		/// A coinLimit of 0 is omitted and reads back as 0; a negative value would encode as a
		/// ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"coinLimit",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int coinLimit
		{
			get { return _coinLimit; }
			set { _coinLimit = value; }
		}

		/// <summary>
		/// Repeated ints are not packed, so each id gets its own key byte 0x40 (tag 8, varint) plus
		/// its value. Ids 1, 2 and 3 take six bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name = @"achieveIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> achieveIds
		{
			get { return _achieveIds; }
			set { _achieveIds = value; }
		}

		/// <summary>
		/// Tags 9 and 10 are unused in this contract. Tag numbers, not order or names, identify
		/// fields, so a new member needs a number both sides agree on. Tag 11 as a nested message
		/// still fits one key byte, (11&lt;&lt;3)|2 = 90, while tags from 16 upward need two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"dRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DRankInfo dRank
		{
			get { return _dRank; }
			set { _dRank = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	#endregion

	#region 断线重连

	/// <summary>
	/// Has no payload beyond pktType. On a fresh instance that member equals its default, so
	/// serializing one yields zero bytes and the body alone cannot identify the message.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CGS_BattleReconnection")]
	[global::System.Serializable]
	public class CGS_BattleReconnection : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.CGS_BATTLE_RECONNECTION;
		private global::ProtoBuf.IExtension extensionObject;

		public CGS_BattleReconnection()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CGS_BATTLE_RECONNECTION)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// charUid is optional with default 0, so a zero uid is not sent and reads back as 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SB_BattleReconnection")]
	[global::System.Serializable]
	public class SB_BattleReconnection : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.SB_BATTLE_RECONNECTION;
		private ulong _charUid;
		private global::ProtoBuf.IExtension extensionObject;

		public SB_BattleReconnection()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SB_BATTLE_RECONNECTION)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"charUid",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong charUid
		{
			get { return _charUid; }
			set { _charUid = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::ProtoBuf.ProtoContract(Name = @"BS_BattleReconnection")]
	[global::System.Serializable]
	public class BS_BattleReconnection : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.BS_BATTLE_RECONNECTION;
		private ulong _charUid;
		private int _result;
		private global::ProtoBuf.IExtension extensionObject;

		public BS_BattleReconnection()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.BS_BATTLE_RECONNECTION)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"charUid",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong charUid
		{
			get { return _charUid; }
			set { _charUid = value; }
		}

		/// <summary>
		/// The result code defaults to 0 and is not written when 0. A reply with result 0, charUid
		/// 0 and an unchanged pktType therefore serializes to an empty body.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"result",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	#endregion

	#region 段位奖励

	/// <summary>
	/// A request for rank level 0 serializes to an empty body, identical to a fresh instance.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CGS_GetRankLvReward")]
	[global::System.Serializable]
	public class CGS_GetRankLvReward : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.CGS_GET_RANKLV_REWARD;
		private int _rankLv;
		private global::ProtoBuf.IExtension extensionObject;

		public CGS_GetRankLvReward()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CGS_GET_RANKLV_REWARD)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rankLv",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankLv
		{
			get { return _rankLv; }
			set { _rankLv = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Returns two repeated members and no count field; each list's length is given only by how
	/// many tag-2 or tag-3 entries arrive.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SGC_GetRankLvReward")]
	[global::System.Serializable]
	public class SGC_GetRankLvReward : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.SGC_GET_RANKLV_REWARD;
		private List<EQuestDailyStatus> _rankRewards = new List<EQuestDailyStatus>();
		private List<DProduce> _produces = new List<DProduce>();
		private global::ProtoBuf.IExtension extensionObject;

		public SGC_GetRankLvReward()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_GET_RANKLV_REWARD)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		/// <summary>
		/// Enum elements under TwosComplement are varints, written with one tag-2 key per element.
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

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	#endregion

	#region 赛季结算

	/// <summary>
	/// Season result notice: produce entries, old and current rank values, an optional overview
	/// record, reward statuses, a peak rank level, and three 32-bit fields at tags 11 to 13 after a
	/// gap at 8 to 10.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_SeasonEnd")]
	[global::System.Serializable]
	public class SGC_NTF_SeasonEnd : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.SGC_NTF_SEASON_END;
		private List<DProduce> _produces = new List<DProduce>();
		private int _oldRank;
		private int _curRank;
		private DBattleOverview _info;
		private List<EQuestDailyStatus> _rankRewards = new List<EQuestDailyStatus>();
		private int _seasonTopRankLv;
		private int _oldSeasonStartTime;
		private int _oldSeasonEndTime;
		private int _oldSeason;
		private global::ProtoBuf.IExtension extensionObject;

		public SGC_NTF_SeasonEnd()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_SEASON_END)]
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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"oldRank",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldRank
		{
			get { return _oldRank; }
			set { _oldRank = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"curRank",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curRank
		{
			get { return _curRank; }
			set { _curRank = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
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

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"seasonTopRankLv",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seasonTopRankLv
		{
			get { return _seasonTopRankLv; }
			set { _seasonTopRankLv = value; }
		}

		/// <summary>
		/// Like every zero-valued optional int in this class, a start value of 0 is omitted on the
		/// wire and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"oldSeasonStartTime",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldSeasonStartTime
		{
			get { return _oldSeasonStartTime; }
			set { _oldSeasonStartTime = value; }
		}

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"oldSeasonEndTime",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldSeasonEndTime
		{
			get { return _oldSeasonEndTime; }
			set { _oldSeasonEndTime = value; }
		}

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"oldSeason",
			DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldSeason
		{
			get { return _oldSeason; }
			set { _oldSeason = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	#endregion
}

/*
 * Declares protobuf-net message contracts for per-character data, lists of sync, enter and brief
 * entries, action and operate requests, settings, and small messages carrying one int. Every class
 * except SettingInfo puts a pktType at tag 1, preset to that class's own PktType member, so a
 * newly constructed message already identifies its kind. SettingInfo serves only as the element
 * type of SettingDataNotify.settingList. The Char and Setting classes mark their scalar and
 * sub-message payload fields IsRequired, and their lists carry no flag. The SGC_ and CGS_ classes
 * mark their ints optional with a DefaultValue, so zeros are skipped on the wire. Each class keeps
 * an IExtension slot so that unknown fields survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
	[Serializable]
	[ProtoContract(Name=@"CharDataNotify")]
	public class CharDataNotify : IExtensible
	{
		/// <summary>
		/// Preset to this class's own PktType and given the same DefaultValue, so protobuf-net
		/// omits tag 1 while it is unchanged, and the receiver's new instance gets the value back
		/// from this initializer. Keep the initializer and DefaultValue equal in every class: if
		/// they differ, a sender holding the DefaultValue writes nothing, and the receiver ends up
		/// with the initializer value instead.
		/// </summary>
		private global::pbproto.PktType _pktType = PktType.CHAR_DATA_NOTIFY;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.CHAR_DATA_NOTIFY)]
		public global::pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private global::pbproto.CharInfo _charInfo;
		/// <summary>
		/// IsRequired means no default check is applied to this sub-message at tag 2; there is no
		/// initializer, so it starts null until a caller sets it.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"charInfo", DataFormat = DataFormat.Default)]
		public global::pbproto.CharInfo charInfo
		{
			get { return _charInfo; }
			set { _charInfo = value; }
		}
  
		private IExtension extensionObject;
		/// <summary>
		/// The extension slot is created lazily and only when createIfMissing is true, so messages
		/// without unknown fields carry no extra object.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name=@"CharGameNotify")]
	public class CharGameNotify : IExtensible
	{
		private global::pbproto.PktType _pktType = PktType.CHAR_GAME_NOTIFY;
        [ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.CHAR_GAME_NOTIFY)]
		public global::pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private global::pbproto.CharGameInfo _gameInfo;
		[ProtoMember(2, IsRequired = true, Name=@"gameInfo", DataFormat = DataFormat.Default)]
		public global::pbproto.CharGameInfo gameInfo
		{
			get { return _gameInfo; }
			set { _gameInfo = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name=@"CharExtraNotify")]
	public class CharExtraNotify : IExtensible
	{
		private global::pbproto.PktType _pktType = PktType.CHAR_EXTRA_NOTIFY;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.CHAR_EXTRA_NOTIFY)]
		public global::pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private ulong _CharUid;
		/// <summary>
		/// A required ulong at tag 2, varint encoded and written even when it is 0; the capitalised
		/// name only affects the schema name, since the wire uses the tag.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"CharUid", DataFormat = DataFormat.TwosComplement)]
		public ulong CharUid
		{
			get { return _CharUid; }
			set { _CharUid = value; }
		}
		private global::pbproto.CharExtraInfo _extraInfo;
		[ProtoMember(3, IsRequired = true, Name=@"extraInfo", DataFormat = DataFormat.Default)]
		public global::pbproto.CharExtraInfo extraInfo
		{
			get { return _extraInfo; }
			set { _extraInfo = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name=@"CharDataSync")]
	public class CharDataSync : IExtensible
	{
		private global::pbproto.PktType _pktType = PktType.CHAR_DATA_SYNC;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.CHAR_DATA_SYNC)]
		public global::pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		/// <summary>
		/// Starts as an empty list, so callers can add to it without a null check; protobuf-net
		/// appends each decoded CharSyncInfo to the existing list, and an empty list puts nothing
		/// on the wire. Assigning null through the setter removes that starting list.
		/// </summary>
		private List<global::pbproto.CharSyncInfo> _infoList = new List<global::pbproto.CharSyncInfo>();
		[ProtoMember(2, Name=@"infoList", DataFormat = DataFormat.Default)]
		public List<global::pbproto.CharSyncInfo> infoList
		{
			get { return _infoList; }
            set { _infoList = value; }
		}
		private bool _isReEnter;
		/// <summary>
		/// All three flags are required, so each is written even when false, two bytes apiece,
		/// unlike the optional bools in the other file, which vanish at false.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"isReEnter", DataFormat = DataFormat.Default)]
		public bool isReEnter
		{
			get { return _isReEnter; }
			set { _isReEnter = value; }
		}
		private bool _isFirstCreate;
		[ProtoMember(4, IsRequired = true, Name=@"isFirstCreate", DataFormat = DataFormat.Default)]
		public bool isFirstCreate
		{
			get { return _isFirstCreate; }
			set { _isFirstCreate = value; }
		}
		private bool _isFirstEnter;
		[ProtoMember(5, IsRequired = true, Name=@"isFirstEnter", DataFormat = DataFormat.Default)]
		public bool isFirstEnter
		{
			get { return _isFirstEnter; }
			set { _isFirstEnter = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name=@"CharEnterSync")]
	public class CharEnterSync : IExtensible
	{
		private global::pbproto.PktType _pktType = PktType.CHAR_ENTER_SYNC;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.CHAR_ENTER_SYNC)]
		public global::pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		/// <summary>
		/// Same repeated-field handling as CharDataSync.infoList, with CharEnterInfo items and no
		/// other payload besides pktType.
		/// </summary>
		private List<global::pbproto.CharEnterInfo> _infoList = new List<global::pbproto.CharEnterInfo>();
		[ProtoMember(2, Name=@"infoList", DataFormat = DataFormat.Default)]
		public List<global::pbproto.CharEnterInfo> infoList
		{
			get { return _infoList; }
            set { _infoList = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name=@"CharActionRequest")]
	public class CharActionRequest : IExtensible
	{
		private global::pbproto.PktType _pktType = PktType.CHAR_ACTION_REQUEST;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.CHAR_ACTION_REQUEST)]
		public global::pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private int _actionType;
		/// <summary>
		/// Both ints are required and varint encoded, so they are written even at 0, and a negative
		/// value costs ten bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"actionType", DataFormat = DataFormat.TwosComplement)]
		public int actionType
		{
			get { return _actionType; }
			set { _actionType = value; }
		}
		private int _actionParam;
		[ProtoMember(3, IsRequired = true, Name=@"actionParam", DataFormat = DataFormat.TwosComplement)]
		public int actionParam
		{
			get { return _actionParam; }
			set { _actionParam = value; }
		}
		private string _actionParam2;
		/// <summary>
		/// A required string, written as length-prefixed UTF-8 bytes under tag 4.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"actionParam2", DataFormat = DataFormat.Default)]
		public string actionParam2
		{
			get { return _actionParam2; }
			set { _actionParam2 = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name=@"SettingInfo")]
	public class SettingInfo : IExtensible
	{
		/// <summary>
		/// Unlike every other class in this file it has no pktType, so its tags start at 1 with
		/// settingId.
		/// </summary>
		private int _settingId;
		[ProtoMember(1, IsRequired = true, Name=@"settingId", DataFormat = DataFormat.TwosComplement)]
		public int settingId
		{
			get { return _settingId; }
			set { _settingId = value; }
		}
		private float _value;
		/// <summary>
		/// FixedSize writes the float as four little-endian bytes with wire type fixed32, so 0.5f
		/// costs the same four bytes as 12345.6f.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.FixedSize)]
		public float value
		{
			get { return _value; }
			set { _value = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name=@"SettingDataNotify")]
	public class SettingDataNotify : IExtensible
	{
		private global::pbproto.PktType _pktType = PktType.SETTING_DATA_NOTIFY;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.SETTING_DATA_NOTIFY)]
		public global::pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		/// <summary>
		/// Repeated SettingInfo entries under tag 2; the list starts empty, decoded entries are
		/// appended to it, and an empty list writes nothing.
		/// </summary>
		private List<pbproto.SettingInfo> _settingList = new List<pbproto.SettingInfo>();
		[ProtoMember(2, Name=@"settingList", DataFormat = DataFormat.Default)]
		public List<pbproto.SettingInfo> settingList
		{
			get { return _settingList; }
            set { _settingList = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name=@"SettingRequest")]
	public class SettingRequest : IExtensible
	{
		private global::pbproto.PktType _pktType = PktType.SETTING_REQUEST;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.SETTING_REQUEST)]
		public global::pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private int _settingId;
		[ProtoMember(2, IsRequired = true, Name=@"settingId", DataFormat = DataFormat.TwosComplement)]
		public int settingId
		{
			get { return _settingId; }
			set { _settingId = value; }
		}
		private float _value;
		/// <summary>
		/// value sits at tag 4 here but at tag 2 in SettingInfo, and tag 3 is not declared. The two
		/// classes do not share a wire layout even though their settingId and value properties
		/// match, so copy between them property by property, never by reusing bytes.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"value", DataFormat = DataFormat.FixedSize)]
		public float value
		{
			get { return _value; }
			set { _value = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name=@"CharOperate")]
	public class CharOperate : IExtensible
	{
		/// <summary>
		/// Same layout as CharActionRequest shifted by one tag, with a required ulong charUid at
		/// tag 2 ahead of the int, int and string fields.
		/// </summary>
		private global::pbproto.PktType _pktType = PktType.CHAR_OPERATE;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.CHAR_OPERATE)]
		public global::pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private ulong _charUid;
		[ProtoMember(2, IsRequired = true, Name=@"charUid", DataFormat = DataFormat.TwosComplement)]
		public ulong charUid
		{
			get { return _charUid; }
			set { _charUid = value; }
		}
		private int _optType;
		[ProtoMember(3, IsRequired = true, Name=@"optType", DataFormat = DataFormat.TwosComplement)]
		public int optType
		{
			get { return _optType; }
			set { _optType = value; }
		}
		private int _optParam;
		[ProtoMember(4, IsRequired = true, Name=@"optParam", DataFormat = DataFormat.TwosComplement)]
		public int optParam
		{
			get { return _optParam; }
			set { _optParam = value; }
		}
		private string _optParam2;
		[ProtoMember(5, IsRequired = true, Name=@"optParam2", DataFormat = DataFormat.Default)]
		public string optParam2
		{
			get { return _optParam2; }
			set { _optParam2 = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name=@"CharBriefNotify")]
	public class CharBriefNotify : IExtensible
	{
		private global::pbproto.PktType _pktType = PktType.CHAR_BRIEF_NOTIFY;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.CHAR_BRIEF_NOTIFY)]
		public global::pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		/// <summary>
		/// A required int at tag 2, written even at 0, ahead of the repeated infoList at tag 3.
		/// </summary>
		private int _briefType;
		[ProtoMember(2, IsRequired = true, Name=@"briefType", DataFormat = DataFormat.TwosComplement)]
		public int briefType
		{
			get { return _briefType; }
			set { _briefType = value; }
		}

		/// <summary>
		/// Starts empty; decoded CharBriefInfo items are appended, and an empty list writes
		/// nothing.
		/// </summary>
		private List<global::pbproto.CharBriefInfo> _infoList = new List<global::pbproto.CharBriefInfo>();
		[ProtoMember(3, Name=@"infoList", DataFormat = DataFormat.Default)]
		public List<global::pbproto.CharBriefInfo> infoList
		{
			get { return _infoList; }
            set { _infoList = value; }
		}
  
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    [Serializable]
    [ProtoContract(Name = @"SGC_NTF_UpdateExpLv")]
    public class SGC_NTF_UpdateExpLv : IExtensible
    {
        /// <summary>
        /// A new instance with curLv, curExp and addExp left at 0 serializes to zero bytes, because
        /// pktType equals its DefaultValue and each int equals default(int). Deserializing those
        /// zero bytes rebuilds the same object through the initializers.
        /// </summary>
        private global::pbproto.PktType _pktType = PktType.SGC_NTF_UPDATE_EXP_LV;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.SGC_NTF_UPDATE_EXP_LV)]
        public global::pbproto.PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _curLv;
        /// <summary>
        /// These ints are optional, so after a round trip a value of 0 cannot be told apart from an
        /// unset field.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"curLv", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curLv
        {
            get { return _curLv; }
            set { _curLv = value; }
        }
        private int _curExp;
        [ProtoMember(3, IsRequired = false, Name = @"curExp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curExp
        {
            get { return _curExp; }
            set { _curExp = value; }
        }
        private int _addExp;
        [ProtoMember(4, IsRequired = false, Name = @"addExp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int addExp
        {
            get { return _addExp; }
            set { _addExp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name = @"SGC_NTF_HeadAdd")]
    public class SGC_NTF_HeadAdd : IExtensible
    {
        /// <summary>
        /// The four head-id messages differ only in class name and PktType. Each holds one optional
        /// int at tag 2, so a headId of 0 is not written and reads back as 0.
        /// </summary>
        private global::pbproto.PktType _pktType = PktType.SGC_NTF_HEAD_ADD;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.SGC_NTF_HEAD_ADD)]
        public global::pbproto.PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _headId;
        [ProtoMember(2, IsRequired = false, Name = @"headId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int headId
        {
            get { return _headId; }
            set { _headId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name = @"CGS_HeadUse")]
    public class CGS_HeadUse : IExtensible
    {
        /// <summary>
        /// Same shape as SGC_NTF_HeadAdd, with only its own PktType preset at tag 1.
        /// </summary>
        private global::pbproto.PktType _pktType = PktType.CGS_HEAD_USE;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.CGS_HEAD_USE)]
        public global::pbproto.PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _headId;
        [ProtoMember(2, IsRequired = false, Name = @"headId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int headId
        {
            get { return _headId; }
            set { _headId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name = @"SGC_HeadUse")]
    public class SGC_HeadUse : IExtensible
    {
        /// <summary>
        /// Same shape again, kept as a separate class so that its pktType initializer and
        /// DefaultValue name SGC_HEAD_USE.
        /// </summary>
        private global::pbproto.PktType _pktType = PktType.SGC_HEAD_USE;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.SGC_HEAD_USE)]
        public global::pbproto.PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _headId;
        [ProtoMember(2, IsRequired = false, Name = @"headId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int headId
        {
            get { return _headId; }
            set { _headId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name = @"CGS_PhantomBuy")]
    public class CGS_PhantomBuy : IExtensible
    {
        /// <summary>
        /// Same shape as the head messages: one optional int id at tag 2, so an id of 0 leaves the
        /// serialized message empty when pktType is unchanged.
        /// </summary>
        private global::pbproto.PktType _pktType = PktType.CGS_PHANTOM_BUY;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.CGS_PHANTOM_BUY)]
        public global::pbproto.PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name = @"SGC_PhantomBuy")]
    public class SGC_PhantomBuy : IExtensible
    {
        /// <summary>
        /// Mirrors CGS_PhantomBuy field for field; only the class name and the preset PktType
        /// differ.
        /// </summary>
        private global::pbproto.PktType _pktType = PktType.SGC_PHANTOM_BUY;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PktType.SGC_PHANTOM_BUY)]
        public global::pbproto.PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Declares protobuf-net message contracts for talent pages and talents, handled in CGS_/SGC_ pairs
 * (rename, add page, level up, use, unload) plus two SGC_NTF_ notifications. Every message class
 * starts with a pktType field 1 whose initializer and DefaultValue both name that class's own
 * PktType member. PacketData.PktType casts its raw ushort to this enum. TalentPage and TalentInfo
 * are nested payloads reused by several messages, and they carry no pktType. Each class also keeps
 * an extension object, so fields read from the wire that the class does not declare are retained.
 */
namespace pbproto  {
	/// <summary>
	/// Carries the whole talent state in one message: every page in pageInfos (field 2) and every
	/// talent in talents (field 3), both repeated embedded messages.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_LoadTalentInfo")]
	public class SGC_NTF_LoadTalentInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The initializer and the matching DefaultValue mean protobuf-net skips writing pktType
		/// while it still holds this value. On read, an absent field 1 leaves the initializer's
		/// value in place, so a freshly deserialized instance still reports its own type.
		/// </summary>
		private PktType _pktType = PktType.SGC_LOAD_TALENT_INFO;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_LOAD_TALENT_INFO)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		/// <summary>
		/// Each page is written as a separate length-delimited field-2 entry, and an empty list
		/// writes nothing. protobuf-net appends decoded items to whatever list the instance already
		/// holds, which is empty on a new instance.
		/// </summary>
		private global::System.Collections.Generic.List<TalentPage> _pageInfos = new global::System.Collections.Generic.List<TalentPage>();
		[global::ProtoBuf.ProtoMember(2, Name=@"pageInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TalentPage> pageInfos
		{
			get { return _pageInfos; }
			set { _pageInfos = value; }
		}

		/// <summary>
		/// Same repeated encoding as pageInfos, but under field 3 and holding TalentInfo entries.
		/// </summary>
		private global::System.Collections.Generic.List<TalentInfo> _talents = new global::System.Collections.Generic.List<TalentInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"talents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TalentInfo> talents
		{
			get { return _talents; }
			set { _talents = value; }
		}

		/// <summary>
		/// Holds wire fields whose numbers this contract does not declare, so re-serializing the
		/// object writes them back. Through GetExtensionObject, the store is only allocated when
		/// createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Notifies about one talent. A null talent is its default, so nothing is written for field 2
	/// in that case.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_TalentAdd")]
	public class SGC_NTF_TalentAdd : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.SGC_NTF_TALENT_ADD;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_TALENT_ADD)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private TalentInfo _talent;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TalentInfo talent
		{
			get { return _talent; }
			set { _talent = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Asks for page pageNum to be named newName.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_TalentPageRename")]
	public class CGS_TalentPageRename : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.CGS_TALENTPAGE_RENAME;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CGS_TALENTPAGE_RENAME)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		/// <summary>
		/// Written as a varint under tag byte 0x10 (field 2, wire type 0). For example, 3 encodes
		/// as 0x10 0x03. A value of 0 equals the DefaultValue and is omitted, and a negative value
		/// takes ten bytes as two's complement.
		/// </summary>
		private int _pageNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pageNum
		{
			get { return _pageNum; }
			set { _pageNum = value; }
		}

		/// <summary>
		/// An empty name equals the DefaultValue and is not written. A reader that sees no field 3
		/// keeps "" rather than null.
		/// </summary>
		private string _newName = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string newName
		{
			get { return _newName; }
			set { _newName = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Uses the same field numbers and types as CGS_TalentPageRename. With both pktType values left
	/// at their defaults, the two classes produce identical bytes for the same pageNum and newName,
	/// so the body alone does not tell them apart.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_TalentPageRename")]
	public class SGC_TalentPageRename : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.SGC_TALENTPAGE_RENAME;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_TALENTPAGE_RENAME)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		private int _pageNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pageNum
		{
			get { return _pageNum; }
			set { _pageNum = value; }
		}

		private string _newName = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string newName
		{
			get { return _newName; }
			set { _newName = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Contains only pktType. At its default value that field is omitted, so an instance serializes
	/// to an empty body.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_TalentAddPage")]
	public class CGS_TalentAddPage : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.CGS_TALENT_ADDPAGE;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CGS_TALENT_ADDPAGE)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Returns the newly added page as an embedded TalentPage. A null pageInfo is omitted.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_TalentAddPage")]
	public class SGC_TalentAddPage : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.SGC_TALENT_ADDPAGE;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_TALENT_ADDPAGE)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private TalentPage _pageInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TalentPage pageInfo
		{
			get { return _pageInfo; }
			set { _pageInfo = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Names the talent to level up by talentId. An id of 0 is indistinguishable from an absent
	/// field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_TalentLvUp")]
	public class CGS_TalentLvUp : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.CGS_TALENT_LVUP;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CGS_TALENT_LVUP)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		private int _talentId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"talentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int talentId
		{
			get { return _talentId; }
			set { _talentId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Returns the affected talent's state as an embedded TalentInfo under field 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_TalentLvUp")]
	public class SGC_TalentLvUp : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.SGC_TALENT_LVUP;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_TALENT_LVUP)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private TalentInfo _talent;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TalentInfo talent
		{
			get { return _talent; }
			set { _talent = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries three int fields, pageNum, index and useId, as fields 2 to 4. Each one is omitted
	/// when it is 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_TalentUse")]
	public class CGS_TalentUse : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.CGS_TALENT_USE;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CGS_TALENT_USE)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		private int _pageNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pageNum
		{
			get { return _pageNum; }
			set { _pageNum = value; }
		}

		/// <summary>
		/// Because 0 is the DefaultValue, an index of 0 is not written and reads back as 0 from the
		/// initializer.
		/// </summary>
		private int _index;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}

		private int _useId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int useId
		{
			get { return _useId; }
			set { _useId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Replies with unloadId (field 2), useId (field 3) and the resulting page (field 4).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_TalentUse")]
	public class SGC_TalentUse : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.SGC_TALENT_USE;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_TALENT_USE)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		private int _unloadId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unloadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int unloadId
		{
			get { return _unloadId; }
			set { _unloadId = value; }
		}

		private int _useId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int useId
		{
			get { return _useId; }
			set { _useId = value; }
		}
		/// <summary>
		/// pageInfo is field 4 here but field 3 in SGC_TalentUnload, so code that decodes raw bytes
		/// must pick the right class.
		/// </summary>
		private TalentPage _pageInfo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TalentPage pageInfo
		{
			get { return _pageInfo; }
			set { _pageInfo = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Uses the same pageNum and index fields as CGS_TalentUse, but without useId.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_TalentUnload")]
	public class CGS_TalentUnload : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.CGS_TALENT_UNLOAD;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.CGS_TALENT_UNLOAD)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		private int _pageNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pageNum
		{
			get { return _pageNum; }
			set { _pageNum = value; }
		}

		private int _index;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Replies with unloadId (field 2) and the resulting page (field 3).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_TalentUnload")]
	public class SGC_TalentUnload : global::ProtoBuf.IExtensible
	{
		private PktType _pktType = PktType.SGC_TALENT_UNLOAD;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(PktType.SGC_TALENT_UNLOAD)]
		public PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}

		private int _unloadId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unloadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int unloadId
		{
			get { return _unloadId; }
			set { _unloadId = value; }
		}
		private TalentPage _pageInfo;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TalentPage pageInfo
		{
			get { return _pageInfo; }
			set { _pageInfo = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Nested page payload used by the list in SGC_NTF_LoadTalentInfo and by the pageInfo fields of
	/// other messages. It has no pktType.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentPage")]
	public class TalentPage : global::ProtoBuf.IExtensible
	{
		private int _pageNum;
		/// <summary>
		/// IsRequired is true and there is no DefaultValue, so pageNum is always written, even when
		/// it is 0. Page 0 encodes as 0x08 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNum
		{
			get { return _pageNum; }
			set { _pageNum = value; }
		}

		/// <summary>
		/// An empty name equals the DefaultValue and is not written.
		/// </summary>
		private string _pageName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pageName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string pageName
		{
			get { return _pageName; }
			set { _pageName = value; }
		}

		/// <summary>
		/// IsPacked is not set, so each id is written with its own tag. For example, ids 5 and 7
		/// encode as 0x18 0x05 0x18 0x07.
		/// </summary>
		private global::System.Collections.Generic.List<int> _talentIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"talentIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> talentIds
		{
			get { return _talentIds; }
			set { _talentIds = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Nested talent payload: a required id plus level (lv) and num, used by
	/// SGC_NTF_LoadTalentInfo, SGC_NTF_TalentAdd and SGC_TalentLvUp.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentInfo")]
	public class TalentInfo : global::ProtoBuf.IExtensible
	{
		private int _talentId;
		/// <summary>
		/// Always written, even when 0, because IsRequired is true.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"talentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int talentId
		{
			get { return _talentId; }
			set { _talentId = value; }
		}

		/// <summary>
		/// lv and num are omitted when 0 and read back as 0 when absent.
		/// </summary>
		private int _lv;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		private int _num;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		/// <summary>
		/// Keeps undeclared wire fields of this nested message, in the same way as the top-level
		/// messages.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

/*
 * Declares protobuf-net message contracts for mail: removing mail by id, a receive-all request and
 * its reply, a PS_MailSystem message that describes one mail with its attachments, retention days
 * and a start and end value, and the DMail, DMailItem and DRecMail records. The five message types
 * each open with a pktType header at tag 1 that defaults to their own PktType member. Apart from
 * those headers and the repeated lists, only CGS_MailRemove.id is required; every other scalar has
 * a DefaultValue, so protobuf-net writes it only when it differs from 0, false or the empty
 * string. Tag numbers are not contiguous and not always in declaration order, and they alone fix
 * the wire layout.
 */
namespace pbproto
{
	/// <summary>
	/// Request naming one mail by its ulong id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_MailRemove")]
	public class CGS_MailRemove : global::ProtoBuf.IExtensible
	{
		public CGS_MailRemove() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.CGS_MAIL_REMOVE;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.CGS_MAIL_REMOVE)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		/// <summary>
		/// Required, so even an id of 0 is written; the varint holds the unsigned value directly.
		/// </summary>
		private ulong _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply listing the ids it covers; the header follows the same default-omission rule as the
	/// other messages.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_MailRemove")]
	public class SGC_MailRemove : global::ProtoBuf.IExtensible
	{
		public SGC_MailRemove() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.SGC_MAIL_REMOVE;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.SGC_MAIL_REMOVE)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		/// <summary>
		/// Repeated ulong without packing: every id gets its own key and varint, so ids 5 and 7
		/// encode as 0x10 0x05 0x10 0x07.
		/// </summary>
		private global::System.Collections.Generic.List<ulong> _ids = new global::System.Collections.Generic.List<ulong>();
		[global::ProtoBuf.ProtoMember(2, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<ulong> ids
		{
			get { return _ids; }
			set { _ids = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries nothing but the header, so an instance with an untouched pktType serializes to zero
	/// bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_MailOneKeyRec")]
	public class CGS_MailOneKeyRec : global::ProtoBuf.IExtensible
	{
		public CGS_MailOneKeyRec() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.CGS_MAIL_ONEKEY_REC;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.CGS_MAIL_ONEKEY_REC)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply holding a list of DRecMail records, one per mail it reports on.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_MailOneKeyRec")]
	public class SGC_MailOneKeyRec : global::ProtoBuf.IExtensible
	{
		public SGC_MailOneKeyRec() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.SGC_MAIL_ONEKEY_REC;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.SGC_MAIL_ONEKEY_REC)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		/// <summary>
		/// Pre-created so callers can add to it directly; decoded DRecMail entries are appended in
		/// wire order.
		/// </summary>
		private global::System.Collections.Generic.List<DRecMail> _recMails = new global::System.Collections.Generic.List<DRecMail>();
		[global::ProtoBuf.ProtoMember(2, Name=@"recMails", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DRecMail> recMails
		{
			get { return _recMails; }
			set { _recMails = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Describes a single mail: receiver, type, title, content, attached items, retainDay and a
	/// startTime and endTime pair.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PS_MailSystem")]
	public class PS_MailSystem : global::ProtoBuf.IExtensible
	{
		public PS_MailSystem() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.PS_MAIL_SYSTEM;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.PS_MAIL_SYSTEM)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		
		/// <summary>
		/// Optional ulong with default 0; a mailUid of 0 is omitted and reads back as 0.
		/// </summary>
		private ulong _mailUid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mailUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
		public ulong mailUid
		{
			get { return _mailUid; }
			set { _mailUid = value; }
		}
		
		private ulong _receiver;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"receiver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
		public ulong receiver
		{
			get { return _receiver; }
			set { _receiver = value; }
		}
		
		private int _type;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Initialized to the empty string to match DefaultValue(""), so an unset title is not sent
		/// and a reader gets an empty string rather than null.
		/// </summary>
		private string _title = string.Empty;

		/// <summary>
		/// Tag 6 follows tag 4; tags 5 and 9 are unused in this class, and renumbering any tag
		/// would make peers read the value into a different field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _content = string.Empty;

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		/// <summary>
		/// Repeated DMailItem attachments under tag 8; an empty list puts nothing on the wire.
		/// </summary>
		private global::System.Collections.Generic.List<DMailItem> _items = new global::System.Collections.Generic.List<DMailItem>();
		[global::ProtoBuf.ProtoMember(8, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DMailItem> items
		{
			get { return _items; }
			set { _items = value; }
		}

		/// <summary>
		/// Optional int with default 0, omitted when zero; a negative value would take ten varint
		/// bytes.
		/// </summary>
		private int _retainDay;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"retainDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int retainDay
		{
			get { return _retainDay; }
			set { _retainDay = value; }
		}
		/// <summary>
		/// Tags jump from 10 to 21 here; as a uint the value takes at most five varint bytes and is
		/// skipped when 0.
		/// </summary>
		private uint _startTime;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
		/// <summary>
		/// Paired with startTime at tag 22 and omitted when 0 in the same way.
		/// </summary>
		private uint _endTime;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}

		/// <summary>
		/// Extension buffer, which here would also receive any of the unused tags 5 or 9 if a peer
		/// sends them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Attachment entry of an item id and a count, both optional, so an item with id 0 and count 0
	/// serializes to an empty message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DMailItem")]
	public class DMailItem : global::ProtoBuf.IExtensible
	{
		public DMailItem() {}
		
		private int _itemId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		
		private int _itemNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int itemNum
		{
			get { return _itemNum; }
			set { _itemNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Mail record carrying ids, sender details, text, attachments, two timestamps and two boolean
	/// flags.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DMail")]
	public class DMail : global::ProtoBuf.IExtensible
	{
		public DMail() {}
		
		private ulong _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		private ulong _receiver;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"receiver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
		public ulong receiver
		{
			get { return _receiver; }
			set { _receiver = value; }
		}
		
		private ulong _sender;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
		public ulong sender
		{
			get { return _sender; }
			set { _sender = value; }
		}
		private string _senderName = string.Empty;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string senderName
		{
			get { return _senderName; }
			set { _senderName = value; }
		}
		
		/// <summary>
		/// bool written as a one-byte varint 0 or 1 and left out when false, since false is its
		/// default.
		/// </summary>
		private bool _isClientParse;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isClientParse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool isClientParse
		{
			get { return _isClientParse; }
			set { _isClientParse = value; }
		}
		private string _title = string.Empty;

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _content = string.Empty;

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		
		private int _mailId;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int mailId
		{
			get { return _mailId; }
			set { _mailId = value; }
		}
		/// <summary>
		/// Free-form string starting empty like title and content, so an unset param is not
		/// transmitted.
		/// </summary>
		private string _param = string.Empty;

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string param
		{
			get { return _param; }
			set { _param = value; }
		}
		/// <summary>
		/// Declared among the lower tags but bound to tag 14; only the tag number matters to a
		/// peer, not this position in the class.
		/// </summary>
		private global::System.Collections.Generic.List<DMailItem> _items = new global::System.Collections.Generic.List<DMailItem>();
		[global::ProtoBuf.ProtoMember(14, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DMailItem> items
		{
			get { return _items; }
			set { _items = value; }
		}

		/// <summary>
		/// uint timestamps at tags 10 and 11, each omitted when 0, so a reader cannot tell an unset
		/// value from an explicit 0.
		/// </summary>
		private uint _acceptTimestamp;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"acceptTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint acceptTimestamp
		{
			get { return _acceptTimestamp; }
			set { _acceptTimestamp = value; }
		}
		private uint _deleteTimestamp;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"deleteTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint deleteTimestamp
		{
			get { return _deleteTimestamp; }
			set { _deleteTimestamp = value; }
		}
		
		/// <summary>
		/// read and pickup at tags 12 and 13 share the bool rule above: only true is written.
		/// </summary>
		private bool _read;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"read", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool read
		{
			get { return _read; }
			set { _read = value; }
		}
		
		private bool _pickup;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"pickup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool pickup
		{
			get { return _pickup; }
			set { _pickup = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Pairs a mail id with a list of DProduce entries; used as the element type of
	/// SGC_MailOneKeyRec.recMails.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DRecMail")]
	public class DRecMail : global::ProtoBuf.IExtensible
	{
		public DRecMail() {}
		
		private ulong _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Pre-created list to which decoded DProduce entries are appended; an empty list sends
		/// nothing under tag 2.
		/// </summary>
		private global::System.Collections.Generic.List<DProduce> _produces = new global::System.Collections.Generic.List<DProduce>();
		[global::ProtoBuf.ProtoMember(2, Name=@"produces", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DProduce> produces
		{
			get { return _produces; }
			set { _produces = value; }
		}

		/// <summary>
		/// Buffer for tags other than 1 and 2, kept so they survive a read and write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

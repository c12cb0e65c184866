/*
 * Declares protobuf-net message contracts for money balances, money actions and a pay-order
 * exchange. Each property is bound to a fixed wire tag through ProtoMember, so the tag numbers,
 * not the property names or their order in the class, decide what a peer reads. The message types
 * that open with pktType at tag 1 carry their own PktType member as that field's default.
 * DPayOrderInfo is a nested payload embedded by SGC_PayOrderRequest, PS_PayOrderVerify and
 * SGC_PayOrderOk, and MoneyInfo is the element type of SGC_NTF_MoneyData.moneyList. Every class
 * keeps a lazily created buffer for wire fields it does not declare.
 */
namespace pbproto
{
	/// <summary>
	/// Message holding a list of MoneyInfo balances behind the usual pktType header; Serializable
	/// also lets the type go through .NET runtime serialization, which copies the extension buffer
	/// field along with the data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_MoneyData")]
	public class SGC_NTF_MoneyData : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The public parameterless constructor gives protobuf-net a way to create an empty
		/// instance and then fill its members from the stream.
		/// </summary>
		public SGC_NTF_MoneyData() {}
		
		/// <summary>
		/// Starts at this message's own PktType member, so a freshly built instance already carries
		/// the right value without the sender setting it.
		/// </summary>
		private pbproto.PktType _pktType = pbproto.PktType.MONEY_DATA_NOTIFY;
		/// <summary>
		/// Optional with a DefaultValue equal to the initializer, so protobuf-net leaves the field
		/// off the wire while it is unchanged and a reader gets the same value back from the field
		/// initializer; TwosComplement writes the enum's integer value as a plain varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.MONEY_DATA_NOTIFY)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		/// <summary>
		/// Created up front so moneyList is not null on a new instance; protobuf-net appends
		/// decoded elements to this list, and an empty list writes nothing, so an empty list and an
		/// absent field read back the same.
		/// </summary>
		private global::System.Collections.Generic.List<MoneyInfo> _moneyList = new global::System.Collections.Generic.List<MoneyInfo>();
		/// <summary>
		/// Repeated message field: each MoneyInfo becomes its own length-delimited entry under tag
		/// 2, in list order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"moneyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MoneyInfo> moneyList
		{
			get { return _moneyList; }
			set { _moneyList = value; }
		}

		/// <summary>
		/// Stays null until protobuf-net calls GetExtensionObject with createIfMissing true, which
		/// happens when it meets a tag this class does not declare; the buffer keeps those bytes so
		/// they are written out again on re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request with two required integers after the header; their meaning is not decided in this
	/// class, only their tags and encoding.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoneyActionRequest")]
	public class MoneyActionRequest : global::ProtoBuf.IExtensible
	{
		public MoneyActionRequest() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.MONEY_ACTION_REQUEST;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.MONEY_ACTION_REQUEST)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		
		private int _actionType;
		/// <summary>
		/// Required, so the value is written even when it is 0; TwosComplement makes it a plain
		/// varint, where 300 takes two bytes but -1 takes ten because negative ints are
		/// sign-extended to 64 bits.
		/// </summary>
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
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply carrying a list of MoneyResult entries under tag 2, built up the same way as moneyList
	/// above.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoneyActionResult")]
	public class MoneyActionResult : global::ProtoBuf.IExtensible
	{
		public MoneyActionResult() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.MONEY_ACTION_RESULT;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.MONEY_ACTION_RESULT)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		private global::System.Collections.Generic.List<MoneyResult> _resultList = new global::System.Collections.Generic.List<MoneyResult>();
		[global::ProtoBuf.ProtoMember(2, Name=@"resultList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MoneyResult> resultList
		{
			get { return _resultList; }
			set { _resultList = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request whose only payload is the required storeGoodsId at tag 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGS_PayOrderRequest")]
	public class CGS_PayOrderRequest : global::ProtoBuf.IExtensible
	{
		public CGS_PayOrderRequest() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.CGS_PAY_ORDER_REQUEST;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.CGS_PAY_ORDER_REQUEST)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		
		private int _storeGoodsId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"storeGoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int storeGoodsId
		{
			get { return _storeGoodsId; }
			set { _storeGoodsId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Pairs a required DPayOrderInfo with a required notifyUrl string.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_PayOrderRequest")]
	public class SGC_PayOrderRequest : global::ProtoBuf.IExtensible
	{
		public SGC_PayOrderRequest() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.SGC_PAY_ORDER_REQUEST;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.SGC_PAY_ORDER_REQUEST)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		
		/// <summary>
		/// Starts null and nothing in this class creates it, so the sender has to assign a
		/// DPayOrderInfo before serializing.
		/// </summary>
		private DPayOrderInfo _info;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public DPayOrderInfo info
		{
			get { return _info; }
			set { _info = value; }
		}
		
		private string _notifyUrl;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"notifyUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string notifyUrl
		{
			get { return _notifyUrl; }
			set { _notifyUrl = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same payload type as SGC_PayOrderRequest.info, but here the field is optional with a null
	/// default.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PS_PayOrderVerify")]
	public class PS_PayOrderVerify : global::ProtoBuf.IExtensible
	{
		public PS_PayOrderVerify() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.PS_PAY_ORDER_VERIFY;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.PS_PAY_ORDER_VERIFY)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		
		private DPayOrderInfo _info;
		/// <summary>
		/// Optional with DefaultValue(null): when info is null nothing is written for tag 2, and a
		/// reader that sees no tag 2 leaves info null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public DPayOrderInfo info
		{
			get { return _info; }
			set { _info = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries a single optional integer result after the header.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SP_PayOrderVerify")]
	public class SP_PayOrderVerify : global::ProtoBuf.IExtensible
	{
		public SP_PayOrderVerify() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.SP_PAY_ORDER_VERIFY;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.SP_PAY_ORDER_VERIFY)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		
		private int _result;
		/// <summary>
		/// Because the default is 0, a result of 0 is not written at all; the reader still sees 0
		/// because an int field starts at 0, while a result of 3 is written as key byte 0x10
		/// followed by 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Combines the required DPayOrderInfo with a repeated list of DProduce entries.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_PayOrderOk")]
	public class SGC_PayOrderOk : global::ProtoBuf.IExtensible
	{
		public SGC_PayOrderOk() {}
		
		private pbproto.PktType _pktType = pbproto.PktType.SGC_PAY_ORDER_OK;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(pbproto.PktType.SGC_PAY_ORDER_OK)]
		public pbproto.PktType pktType
		{
			get { return _pktType; }
			set { _pktType = value; }
		}
		
		private DPayOrderInfo _info;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public DPayOrderInfo info
		{
			get { return _info; }
			set { _info = value; }
		}
		/// <summary>
		/// Initialized empty for the same reason as moneyList: decoded DProduce entries are
		/// appended to it, and an empty list sends nothing.
		/// </summary>
		private global::System.Collections.Generic.List<DProduce> _produce = new global::System.Collections.Generic.List<DProduce>();
		[global::ProtoBuf.ProtoMember(3, Name=@"produce", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DProduce> produce
		{
			get { return _produce; }
			set { _produce = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Has no pktType header, so it is only read or written nested inside another message such as
	/// SGC_NTF_MoneyData.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoneyInfo")]
	public class MoneyInfo : global::ProtoBuf.IExtensible
	{
		public MoneyInfo() {}
		
		private int _MoneyType;
		/// <summary>
		/// Required, so a MoneyType of 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MoneyType
		{
			get { return _MoneyType; }
			set { _MoneyType = value; }
		}
		
		/// <summary>
		/// A ulong encoded as a plain varint of its unsigned value: 1 takes one byte and the
		/// largest ulong takes ten.
		/// </summary>
		private ulong _Amount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong Amount
		{
			get { return _Amount; }
			set { _Amount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Nested payload with eight fields, every one marked required, so each is written even when it
	/// holds 0, and strings go out as length-prefixed UTF-8.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DPayOrderInfo")]
	public class DPayOrderInfo : global::ProtoBuf.IExtensible
	{
		public DPayOrderInfo() {}
		
		/// <summary>
		/// uint written as a varint, at most five bytes for values up to 4294967295.
		/// </summary>
		private uint _ServerId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ServerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ServerId
		{
			get { return _ServerId; }
			set { _ServerId = value; }
		}
		
		/// <summary>
		/// Reference field that starts null; the sender fills it along with PayInfo before the
		/// payload is serialized.
		/// </summary>
		private string _Uuid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Uuid
		{
			get { return _Uuid; }
			set { _Uuid = value; }
		}
		
		private ulong _OrderUid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"OrderUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong OrderUid
		{
			get { return _OrderUid; }
			set { _OrderUid = value; }
		}
		
		private ulong _AccountId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong AccountId
		{
			get { return _AccountId; }
			set { _AccountId = value; }
		}
		
		private ulong _CharUid;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"CharUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong CharUid
		{
			get { return _CharUid; }
			set { _CharUid = value; }
		}
		
		private string _PayInfo;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"PayInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PayInfo
		{
			get { return _PayInfo; }
			set { _PayInfo = value; }
		}
		
		/// <summary>
		/// Unsigned amount, so negative values cannot be represented; encoding matches
		/// MoneyInfo.Amount.
		/// </summary>
		private ulong _PayAmount;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"PayAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong PayAmount
		{
			get { return _PayAmount; }
			set { _PayAmount = value; }
		}
		
		/// <summary>
		/// Plain int flag field, required like the rest of this class; this class puts no range on
		/// it.
		/// </summary>
		private int _Sandbox;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Sandbox", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Sandbox
		{
			get { return _Sandbox; }
			set { _Sandbox = value; }
		}
		/// <summary>
		/// Unknown-field buffer, filled only when the stream holds tags beyond 1 to 8.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

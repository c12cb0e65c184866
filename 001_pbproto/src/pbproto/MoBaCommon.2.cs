/*
 * Declares the protobuf-net message contracts for money, pay orders, daily quests, activity
 * values, achievements and shop purchases, each as a plain class whose properties are bound to
 * wire tags by ProtoMember attributes. Most packet classes start with a pktType property that the
 * field initializer presets to that class's own PktType value. Because DefaultValue names the same
 * value, the serializer leaves it off the wire, and the reader gets it back from the initializer.
 * The shared records DQuestDaily, DAchievement, DProduce and DShopGoods are nested inside the
 * packets as lists or single sub-messages. Every class keeps an extension slot so that fields it
 * does not know survive a read and re-write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
	#region proto message class

	/// <summary>
	/// A pair of required values. Both are written on every serialization, even when MoneyType is 0
	/// or Amount is 0, because neither has a DefaultValue that would let the serializer skip it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MoneyInfo")]
	public class MoneyInfo : global::ProtoBuf.IExtensible
	{
		public MoneyInfo() { }
		private int _MoneyType;
		/// <summary>
		/// With IsRequired set, the tag-1 varint is always emitted. TwosComplement is the plain
		/// varint, so a negative MoneyType takes ten bytes on the wire rather than the one or two a
		/// small positive value needs.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MoneyType
		{
			get { return _MoneyType; }
			set { _MoneyType = value; }
		}
		private ulong _Amount;
		/// <summary>
		/// A ulong is sent as an unsigned varint of 1 to 10 bytes. For example, an Amount of 300
		/// encodes in two bytes and ulong.MaxValue in ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong Amount
		{
			get { return _Amount; }
			set { _Amount = value; }
		}
		/// <summary>
		/// Holds the fields read from the wire whose tags this class does not declare. Writing the
		/// object again puts them back, so a newer peer's extra fields are not lost by a relay that
		/// uses this contract.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to protobuf-net. When createIfMissing is true and the slot is still empty, a
		/// new extension store is created and saved through the ref parameter, so later calls
		/// return that same store.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// All eight members are required, so every field is serialized in tag order 1 to 8, whatever
	/// its value. A receiver built from this contract expects every tag to be present.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DPayOrderInfo")]
	public class DPayOrderInfo : global::ProtoBuf.IExtensible
	{
		public DPayOrderInfo() { }
		private uint _ServerId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ServerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ServerId
		{
			get { return _ServerId; }
			set { _ServerId = value; }
		}
		private string _Uuid;
		/// <summary>
		/// DataFormat.Default on a string means a length-prefixed UTF-8 field. An empty Uuid still
		/// costs the tag byte and a zero length byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Uuid
		{
			get { return _Uuid; }
			set { _Uuid = value; }
		}
		private ulong _OrderUid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"OrderUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong OrderUid
		{
			get { return _OrderUid; }
			set { _OrderUid = value; }
		}
		private ulong _AccountId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong AccountId
		{
			get { return _AccountId; }
			set { _AccountId = value; }
		}
		private ulong _CharUid;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"CharUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong CharUid
		{
			get { return _CharUid; }
			set { _CharUid = value; }
		}
		private string _PayInfo;
		/// <summary>
		/// Like Uuid, this is a length-prefixed UTF-8 string. Its content is not parsed or checked
		/// here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"PayInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PayInfo
		{
			get { return _PayInfo; }
			set { _PayInfo = value; }
		}
		private ulong _PayAmount;
		/// <summary>
		/// Sent as an unsigned varint, the same encoding as OrderUid, AccountId and CharUid at tags
		/// 3 to 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"PayAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong PayAmount
		{
			get { return _PayAmount; }
			set { _PayAmount = value; }
		}
		private int _Sandbox;
		/// <summary>
		/// The int is written as a TwosComplement varint. Values 0 to 127 fit in one byte, while
		/// any negative value expands to ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"Sandbox", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Sandbox
		{
			get { return _Sandbox; }
			set { _Sandbox = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Three required fields that are always written. The wire holds tag 1 as a varint, tag 2 as a
	/// fixed 32-bit float and tag 3 as an unsigned varint.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"MoneyResult")]
	public class MoneyResult : global::ProtoBuf.IExtensible
	{
		public MoneyResult() { }

		private int _actionType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"actionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int actionType
		{
			get { return _actionType; }
			set { _actionType = value; }
		}
		private float _actionParam;
		/// <summary>
		/// FixedSize on a float gives the 32-bit fixed wire type. actionParam therefore always
		/// takes exactly four payload bytes, and fractional values pass through unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"actionParam", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float actionParam
		{
			get { return _actionParam; }
			set { _actionParam = value; }
		}
        private ulong _moneyAmount;
		/// <summary>
		/// An unsigned 64-bit varint. It has no DefaultValue and IsRequired is set, so zero is
		/// still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"moneyAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong moneyAmount
		{
            get { return _moneyAmount; }
			set { _moneyAmount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// Carries a list of DQuestDaily records. pktType sits at tag 1 and the list at tag 3, and no
    /// member of this class uses tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SGC_QuestDailyInfo")]
    public class SGC_QuestDailyInfo : global::ProtoBuf.IExtensible
    {
        public SGC_QuestDailyInfo() {}
        
        /// <summary>
        /// The initializer and the DefaultValue attribute below must name the same PktType.
        /// protobuf-net skips writing a value that equals the DefaultValue, and a reader that sees
        /// no tag 1 keeps the constructor's value. If the two differed, a packet carrying the
        /// DefaultValue would decode with the initializer's type instead.
        /// </summary>
        private PktType _pktType = PktType.SGC_QUESTDAILY_INFO;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_QUESTDAILY_INFO)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// The list starts empty, so a message with no tag-3 entries decodes to an empty list
        /// rather than null. Each DQuestDaily is written as its own tag-3 length-delimited
        /// sub-message, and on read each one is added to this list.
        /// </summary>
        private System.Collections.Generic.List<DQuestDaily> _quest = new System.Collections.Generic.List<DQuestDaily>();
        [global::ProtoBuf.ProtoMember(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<DQuestDaily> quest
        {
            get { return _quest; }
            set { _quest = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A request carrying a single required id. As in SGC_QuestDailyInfo, the payload field is at
    /// tag 3 rather than tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CGS_CommitQuestDaily")]
    public class CGS_CommitQuestDaily : global::ProtoBuf.IExtensible
    {
        public CGS_CommitQuestDaily() {}
        
        private PktType _pktType = PktType.CGS_COMMIT_QUESTDAILY;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_COMMIT_QUESTDAILY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _id;
        /// <summary>
        /// Always written because IsRequired is set. An id of 0 still produces the tag-3 key and a
        /// one-byte zero varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// The reply pairs the updated quest record with the list of produced items. It has the same
    /// tag layout (1 pktType, 2 quest, 3 dProduces) as SGC_GetActValueReward.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SGC_CommitQuestDaily")]
    public class SGC_CommitQuestDaily : global::ProtoBuf.IExtensible
    {
        public SGC_CommitQuestDaily() {}
        
        private PktType _pktType = PktType.SGC_COMMIT_QUESTDAILY;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_COMMIT_QUESTDAILY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private DQuestDaily _quest;
        /// <summary>
        /// A required nested message, encoded as a tag-2 length-delimited block holding the
        /// DQuestDaily fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DQuestDaily quest
        {
            get { return _quest; }
            set { _quest = value; }
        }
        private System.Collections.Generic.List<DProduce> _dProduces = new System.Collections.Generic.List<DProduce>();
        /// <summary>
        /// Repeated sub-messages at tag 3. Because the list is preset to an empty list, a reply
        /// with no produced items reads back as an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"dProduces", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<DProduce> dProduces
        {
            get { return _dProduces; }
            set { _dProduces = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Both counters are optional with a default of zero. A change that sets a counter to 0 is
    /// therefore not sent at all, and the reader gets 0 from the field initializer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SGC_ActValueChange")]
    public class SGC_ActValueChange : global::ProtoBuf.IExtensible
    {
        public SGC_ActValueChange() {}
        
        private PktType _pktType = PktType.SGC_ACTVALUE_CHANGE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_ACTVALUE_CHANGE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _dailyActValue = default(int);
        /// <summary>
        /// If dailyActValue is 0, nothing goes on the wire for tag 2. If it is 15, the tag-2 key
        /// and a one-byte varint are written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dailyActValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dailyActValue
        {
            get { return _dailyActValue; }
            set { _dailyActValue = value; }
        }
        private int _weeklyActValue = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"weeklyActValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weeklyActValue
        {
            get { return _weeklyActValue; }
            set { _weeklyActValue = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A single-id request like CGS_CommitQuestDaily, but here id is bound to tag 2, not tag 3. The
    /// two classes are therefore not wire-compatible even though their C# members have the same
    /// names.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CGS_GetActValueReward")]
    public class CGS_GetActValueReward : global::ProtoBuf.IExtensible
    {
        public CGS_GetActValueReward() {}
        
        private PktType _pktType = PktType.CGS_GETACTVALUE_REWARD;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_GETACTVALUE_REWARD)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Same shape and tags as SGC_CommitQuestDaily: a required DQuestDaily at tag 2 and a list of
    /// DProduce at tag 3. Only the preset pktType differs.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SGC_GetActValueReward")]
    public class SGC_GetActValueReward : global::ProtoBuf.IExtensible
    {
        public SGC_GetActValueReward() {}
        
        private PktType _pktType = PktType.SGC_GETACTVALUE_REWARD;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_GETACTVALUE_REWARD)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private DQuestDaily _quest;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DQuestDaily quest
        {
            get { return _quest; }
            set { _quest = value; }
        }
        private System.Collections.Generic.List<DProduce> _dProduces = new System.Collections.Generic.List<DProduce>();
        [global::ProtoBuf.ProtoMember(3, Name=@"dProduces", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<DProduce> dProduces
        {
            get { return _dProduces; }
            set { _dProduces = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Pairs an optional score with a list of status values. A score of 0 is omitted, and an empty
    /// states list writes nothing for tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SGC_AchievementReward")]
    public class SGC_AchievementReward : global::ProtoBuf.IExtensible
    {
        public SGC_AchievementReward() {}
        
        private PktType _pktType = PktType.SGC_ACHIEVEMENT_REWARD;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_ACHIEVEMENT_REWARD)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _achieveScore = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"achieveScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int achieveScore
        {
            get { return _achieveScore; }
            set { _achieveScore = value; }
        }
        private System.Collections.Generic.List<EQuestDailyStatus> _states = new System.Collections.Generic.List<EQuestDailyStatus>();
        /// <summary>
        /// Enums in the list are written as varints of their underlying numbers. No IsPacked is
        /// set, so each element gets its own tag-3 key rather than a single packed block.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"states", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<EQuestDailyStatus> states
        {
            get { return _states; }
            set { _states = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Holds only pktType, which by default equals its DefaultValue. A freshly built instance
    /// therefore serializes to an empty payload, and decoding an empty payload gives back the same
    /// pktType from the initializer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CGS_OpenAchievement")]
    public class CGS_OpenAchievement : global::ProtoBuf.IExtensible
    {
        public CGS_OpenAchievement() {}
        
        private PktType _pktType = PktType.CGS_OPEN_ACHIEVEMENT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_OPEN_ACHIEVEMENT)]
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
    /// Carries a list of DAchievement records at tag 2. An empty list sends nothing after the tag-1
    /// field, which is itself omitted when left at its default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SGC_AchievementInfo")]
    public class SGC_AchievementInfo : global::ProtoBuf.IExtensible
    {
        public SGC_AchievementInfo() {}
        
        private PktType _pktType = PktType.SGC_ACHIEVEMENT_INFO;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_ACHIEVEMENT_INFO)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private System.Collections.Generic.List<DAchievement> _infos = new System.Collections.Generic.List<DAchievement>();
        [global::ProtoBuf.ProtoMember(2, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<DAchievement> infos
        {
            get { return _infos; }
            set { _infos = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Lists the ids of finished achievements together with the new score and a status list. Each
    /// of the three payload fields is omitted when empty or zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SGC_NTF_AchievementFinished")]
    public class SGC_NTF_AchievementFinished : global::ProtoBuf.IExtensible
    {
        public SGC_NTF_AchievementFinished() {}
        
        private PktType _pktType = PktType.SGC_NTF_ACHIEVEMENT_FINISHED;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_ACHIEVEMENT_FINISHED)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private System.Collections.Generic.List<int> _finishAchieveIds = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Each int goes out unpacked, as its own tag-2 key plus a varint. Three ids, for example,
        /// cost three keys and three values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"finishAchieveIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> finishAchieveIds
        {
            get { return _finishAchieveIds; }
            set { _finishAchieveIds = value; }
        }
        private int _achieveScore = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"achieveScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int achieveScore
        {
            get { return _achieveScore; }
            set { _achieveScore = value; }
        }
        private System.Collections.Generic.List<EQuestDailyStatus> _states = new System.Collections.Generic.List<EQuestDailyStatus>();
        [global::ProtoBuf.ProtoMember(4, Name=@"states", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<EQuestDailyStatus> states
        {
            get { return _states; }
            set { _states = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Sends one optional index. An index of 0 equals the DefaultValue and is not written, and the
    /// reader still gets 0 from the initializer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CGS_CommitAchievement")]
    public class CGS_CommitAchievement : global::ProtoBuf.IExtensible
    {
        public CGS_CommitAchievement() {}
        
        private PktType _pktType = PktType.CGS_COMMIT_ACHIEVEMENT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_COMMIT_ACHIEVEMENT)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _index = default(int);
        /// <summary>
        /// Optional with a zero default, so only non-zero indexes appear on the wire. Index 2, for
        /// example, encodes as the tag-2 key followed by one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Echoes the index and adds the produced items and a status list. The tag numbers for index
    /// and states match CGS_CommitAchievement and SGC_NTF_AchievementFinished respectively.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SGC_CommitAchievement")]
    public class SGC_CommitAchievement : global::ProtoBuf.IExtensible
    {
        public SGC_CommitAchievement() {}
        
        private PktType _pktType = PktType.SGC_COMMIT_ACHIEVEMENT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_COMMIT_ACHIEVEMENT)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _index = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private System.Collections.Generic.List<DProduce> _dProduces = new System.Collections.Generic.List<DProduce>();
        [global::ProtoBuf.ProtoMember(3, Name=@"dProduces", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<DProduce> dProduces
        {
            get { return _dProduces; }
            set { _dProduces = value; }
        }
        private System.Collections.Generic.List<EQuestDailyStatus> _states = new System.Collections.Generic.List<EQuestDailyStatus>();
        [global::ProtoBuf.ProtoMember(4, Name=@"states", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<EQuestDailyStatus> states
        {
            get { return _states; }
            set { _states = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Only id is required. nowProgress and eQuestDailyStatus are left out when they hold their
    /// defaults of 0 and Doing, so a brand-new quest record serializes as just its id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"DQuestDaily")]
    public class DQuestDaily : global::ProtoBuf.IExtensible
    {
        public DQuestDaily() {}
        
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _nowProgress = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nowProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nowProgress
        {
            get { return _nowProgress; }
            set { _nowProgress = value; }
        }
        private EQuestDailyStatus _eQuestDailyStatus = EQuestDailyStatus.Doing;
        /// <summary>
        /// The initializer and DefaultValue both use Doing, so a record in that state omits tag 3.
        /// Any other status is written as a varint of its enum number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"eQuestDailyStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(EQuestDailyStatus.Doing)]
        public EQuestDailyStatus eQuestDailyStatus
        {
            get { return _eQuestDailyStatus; }
            set { _eQuestDailyStatus = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Every member is optional with a default. A record whose fields all hold defaults (zeros and
    /// AchievementDoing) serializes to zero bytes, and decoding it rebuilds the same defaults from
    /// the initializers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"DAchievement")]
    public class DAchievement : global::ProtoBuf.IExtensible
    {
        public DAchievement() {}
        
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _targetProgress = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetProgress
        {
            get { return _targetProgress; }
            set { _targetProgress = value; }
        }
        private int _nowProgress = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nowProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nowProgress
        {
            get { return _nowProgress; }
            set { _nowProgress = value; }
        }
        private int _lv = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }
        private int _uniqueId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int uniqueId
        {
            get { return _uniqueId; }
            set { _uniqueId = value; }
        }
        private EAchievementStatus _status = EAchievementStatus.AchievementDoing;
        /// <summary>
        /// Omitted while the status equals AchievementDoing, which matches the initializer. Other
        /// statuses are written as their enum number at tag 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(EAchievementStatus.AchievementDoing)]
        public EAchievementStatus status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _finishedTime = default(uint);
        /// <summary>
        /// A uint varint whose zero default is not written. A non-zero value such as 1000 costs the
        /// tag-8 key plus two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"finishedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint finishedTime
        {
            get { return _finishedTime; }
            set { _finishedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Sends the shop's goods as repeated DShopGoods sub-messages at tag 2. An empty shop decodes
    /// to an empty list, because the field starts as a new list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SGC_NTF_LoadShopInfo")]
    public class SGC_NTF_LoadShopInfo : global::ProtoBuf.IExtensible
    {
        public SGC_NTF_LoadShopInfo() {}
        
        private PktType _pktType = PktType.SGC_NTF_LOAD_SHOP_INFO;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_LOAD_SHOP_INFO)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private System.Collections.Generic.List<DShopGoods> _goodsList = new System.Collections.Generic.List<DShopGoods>();
        [global::ProtoBuf.ProtoMember(2, Name=@"goodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<DShopGoods> goodsList
        {
            get { return _goodsList; }
            set { _goodsList = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Both ids are optional with a zero default. A purchase request whose infoId or goodsId is 0
    /// leaves that tag off entirely, and the reader sees 0 from the initializer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CGS_ShopBuy")]
    public class CGS_ShopBuy : global::ProtoBuf.IExtensible
    {
        public CGS_ShopBuy() {}
        
        private PktType _pktType = PktType.CGS_SHOP_BUY;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_SHOP_BUY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _infoId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"infoId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infoId
        {
            get { return _infoId; }
            set { _infoId = value; }
        }
        private int _goodsId = default(int);
        /// <summary>
        /// Tag 3 is written only when goodsId is non-zero. Negative ids would each take ten varint
        /// bytes because of TwosComplement encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goodsId
        {
            get { return _goodsId; }
            set { _goodsId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

}

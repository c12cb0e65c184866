/*
 * Declares the protobuf-net contracts for a packet protocol. Each CGS_ or SGC_ packet class has a
 * pktType as member 1, preset by its field initializer to that packet's own PktType value. The
 * remaining members carry the payload, either as scalars or as the nested contracts HeroInfo,
 * HeroFashion, DItem, DProduce, DBagUpdate and DMail, which are encoded as length-delimited
 * sub-messages. Every class implements IExtensible, so a decode-and-re-encode keeps fields these
 * contracts do not declare. Optional members that equal their DefaultValue are left off the wire,
 * and a decoded object gets them back from its field initializers.
 */
namespace pbproto
{
    /// <summary>
    /// Packet with a hero id and one HeroFashion. SGC_NTF_FashionNew has the same member numbers
    /// and types, so only pktType tells the two apart.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_HeroFashionBuy")]
    public class SGC_HeroFashionBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing store for unknown fields, handed to protobuf-net through GetExtensionObject. It
        /// stays null until a decode meets an undeclared field or a caller asks with
        /// createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The initializer serves both as the value sent and as the declared DefaultValue.
        /// protobuf-net therefore omits member 1 while it is unchanged, and the receiver's fresh
        /// instance restores it from this same initializer. Member 1 reaches the wire only after a
        /// setter stores a different PktType, and then it goes out under tag 0x08.
        /// </summary>
        private PktType _pktType = PktType.SGC_HERO_FASHION_BUY;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_HERO_FASHION_BUY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// A heroId of 0 equals the DefaultValue, so it is not written and decodes back as 0. An
        /// absent heroId and a zero heroId therefore look the same to the receiver.
        /// </summary>
        private int _heroId = default(int);

        /// <summary>
        /// TwosComplement is the plain protobuf varint. For example, heroId 300 is written as tag
        /// 0x10 followed by 0xAC 0x02, three bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        /// <summary>
        /// A null fashion is skipped on the wire. A non-null one is nested under tag 0x1A (member
        /// 3, length-delimited) as a length prefix followed by the HeroFashion's own encoded
        /// fields.
        /// </summary>
        private HeroFashion _fashion = null;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"fashion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HeroFashion fashion
        {
            get { return _fashion; }
            set { _fashion = value; }
        }

        /// <summary>
        /// Explicit interface implementation, so callers reach it only through IExtensible.
        /// protobuf-net's Extensible helper creates the store in extensionObject on demand when
        /// createIfMissing is true and otherwise may return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries a hero id and a bare fashion id instead of a full HeroFashion. Its members line up
    /// number for number with SGC_HeroFashionUse.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGS_HeroFashionUse")]
    public class CGS_HeroFashionUse : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Left at its default, member 1 is not serialized. An instance with the same heroId and
        /// fashionId then encodes to the same bytes as SGC_HeroFashionUse, and the bytes alone
        /// cannot tell the two types apart.
        /// </summary>
        private PktType _pktType = PktType.CGS_HERO_FASHION_USE;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_HERO_FASHION_USE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private int _heroId = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }

        /// <summary>
        /// The default of 0 is not written. An instance with both heroId and fashionId at 0 and an
        /// unchanged pktType serializes to zero bytes.
        /// </summary>
        private int _fashionId = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"fashionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fashionId
        {
            get { return _fashionId; }
            set { _fashionId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same member layout as CGS_HeroFashionUse: heroId as member 2, fashionId as member 3, and
    /// only the pktType initializer differs.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_HeroFashionUse")]
    public class SGC_HeroFashionUse : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private PktType _pktType = PktType.SGC_HERO_FASHION_USE;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_HERO_FASHION_USE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private int _heroId = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }

        private int _fashionId = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"fashionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fashionId
        {
            get { return _fashionId; }
            set { _fashionId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wraps one complete HeroInfo as member 2.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_HeroNew")]
    public class SGC_NTF_HeroNew : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private PktType _pktType = PktType.SGC_NTF_HERO_NEW;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_HERO_NEW)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// When hero is null, member 2 is dropped and the message is empty apart from any
        /// non-default pktType. When set, the nested HeroInfo must carry its required heroId.
        /// </summary>
        private HeroInfo _hero = null;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HeroInfo hero
        {
            get { return _hero; }
            set { _hero = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs a heroId with a full HeroFashion, which includes limitTime, rather than with a fashion
    /// id alone.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_FashionNew")]
    public class SGC_NTF_FashionNew : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private PktType _pktType = PktType.SGC_NTF_FASHION_NEW;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_FASHION_NEW)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Treated like every other optional int here: 0 is omitted on the wire and read back as 0.
        /// </summary>
        private int _heroId = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        private HeroFashion _fashion = null;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"fashion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HeroFashion fashion
        {
            get { return _fashion; }
            set { _fashion = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Nested per-hero record. Its member numbers come in three groups: 1 to 4, 11 to 12 and 21 to
    /// 22. New members need numbers unused by all three groups, because protobuf-net matches fields
    /// by number, not by name.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"HeroInfo")]
    public class HeroInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;


        /// <summary>
        /// Has no initializer and no DefaultValue, so unlike the other ints here it is never
        /// omitted.
        /// </summary>
        private int _heroId;

        /// <summary>
        /// IsRequired = true makes protobuf-net write member 1 for every HeroInfo, even when heroId
        /// is 0, and treat it as mandatory on read.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }

        private int _degree = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int degree
        {
            get { return _degree; }
            set { _degree = value; }
        }

        private int _useNum = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"useNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int useNum
        {
            get { return _useNum; }
            set { _useNum = value; }
        }

        private int _firstNum = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"firstNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int firstNum
        {
            get { return _firstNum; }
            set { _firstNum = value; }
        }

        /// <summary>
        /// Field 11 has tag (11 &lt;&lt; 3) | 0 = 88, or 0x58, which still fits in one byte. The
        /// default of 0 is omitted like the other counters.
        /// </summary>
        private int _TryTime = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"TryTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TryTime
        {
            get { return _TryTime; }
            set { _TryTime = value; }
        }
        /// <summary>
        /// Initialized to an empty list, so a decoded HeroInfo with no fashions still has a usable
        /// list. On decode, entries are added to whatever list the instance already holds.
        /// </summary>
        private global::System.Collections.Generic.List<HeroFashion> _fashionList = new global::System.Collections.Generic.List<HeroFashion>();

        /// <summary>
        /// A repeated member, so it has neither IsRequired nor DefaultValue. Each HeroFashion is
        /// written separately under tag 0x62 ((12 &lt;&lt; 3) | 2) with its own length prefix, and
        /// an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12, Name = @"fashionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<HeroFashion> fashionList
        {
            get { return _fashionList; }
            set { _fashionList = value; }
        }


        private int _lastTalentPage = default(int);

        /// <summary>
        /// Tag (21 &lt;&lt; 3) | 0 = 168 is over 127, so this member's tag takes two varint bytes,
        /// 0xA8 0x01, before its value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name = @"lastTalentPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lastTalentPage
        {
            get { return _lastTalentPage; }
            set { _lastTalentPage = value; }
        }

        private int _lastUseFashionId = default(int);

        /// <summary>
        /// Member 22, tag 0xB0 0x01. Like the other optional ints, 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name = @"lastUseFashionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lastUseFashionId
        {
            get { return _lastUseFashionId; }
            set { _lastUseFashionId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Nested pair of a fashion id and an int limitTime. It is embedded alone in SGC_HeroFashionBuy
    /// and SGC_NTF_FashionNew and as repeated entries in HeroInfo.fashionList.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"HeroFashion")]
    public class HeroFashion : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _fashionId = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"fashionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fashionId
        {
            get { return _fashionId; }
            set { _fashionId = value; }
        }

        /// <summary>
        /// As a TwosComplement int, a negative limitTime is sign-extended to 64 bits. For example,
        /// -1 takes ten varint bytes plus the one-byte tag 0x10, while 0 is omitted entirely.
        /// </summary>
        private int _limitTime = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitTime
        {
            get { return _limitTime; }
            set { _limitTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Bulk list of DItem records. Its pktType initializer is SGC_LOAD_ITEM_INFO, which is the
    /// value sent and expected by default.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_LoadItemInfo")]
    public class SGC_NTF_LoadItemInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private PktType _pktType = PktType.SGC_LOAD_ITEM_INFO;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_LOAD_ITEM_INFO)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Each DItem goes out under tag 0x12. On decode, entries are added to the empty list the
        /// initializer provides.
        /// </summary>
        private global::System.Collections.Generic.List<DItem> _itemList = new global::System.Collections.Generic.List<DItem>();

        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DItem> itemList
        {
            get { return _itemList; }
            set { _itemList = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Batch of DBagUpdate entries, each pairing an int type with a DItem.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_BagUpdate")]
    public class SGC_BagUpdate : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private PktType _pktType = PktType.SGC_BAG_UPDATE;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_BAG_UPDATE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Repeated member 2. Entries keep their list order on the wire, and an empty list adds no
        /// bytes.
        /// </summary>
        private global::System.Collections.Generic.List<DBagUpdate> _updates = new global::System.Collections.Generic.List<DBagUpdate>();

        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"updates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DBagUpdate> updates
        {
            get { return _updates; }
            set { _updates = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds one DItem as member 2. SGC_UseItem has the identical shape apart from its pktType
    /// initializer.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGS_UseItem")]
    public class CGS_UseItem : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private PktType _pktType = PktType.CGS_USE_ITEM;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_USE_ITEM)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// When null, member 2 is skipped and the packet serializes to nothing while pktType is
        /// unchanged.
        /// </summary>
        private DItem _item = null;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DItem item
        {
            get { return _item; }
            set { _item = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Mirrors CGS_UseItem: one optional DItem under member 2, distinguished from it only by
    /// pktType.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_UseItem")]
    public class SGC_UseItem : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private PktType _pktType = PktType.SGC_USE_ITEM;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_USE_ITEM)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private DItem _item = null;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DItem item
        {
            get { return _item; }
            set { _item = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request carrying an int boxId and a bool isFree as members 2 and 3.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGS_OpenRewardBox")]
    public class CGS_OpenRewardBox : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private PktType _pktType = PktType.CGS_OPEN_REWARD_BOX;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_OPEN_REWARD_BOX)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private int _boxId = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"boxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int boxId
        {
            get { return _boxId; }
            set { _boxId = value; }
        }

        /// <summary>
        /// Bools go out as varint 0 or 1. false equals the DefaultValue and is omitted, while true
        /// is written as 0x18 0x01, so an absent flag decodes as false.
        /// </summary>
        private bool _isFree = default(bool);

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"isFree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFree
        {
            get { return _isFree; }
            set { _isFree = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Response holding a repeated DProduce list, the boxId as member 3 and an unsigned
    /// NextFreeOpenTime as member 4.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_OpenRewardBox")]
    public class SGC_OpenRewardBox : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private PktType _pktType = PktType.SGC_OPEN_REWARD_BOX;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_OPEN_REWARD_BOX)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Repeated member 2 placed ahead of boxId. Order on the wire follows write order, but
        /// protobuf-net matches members by number on read.
        /// </summary>
        private global::System.Collections.Generic.List<DProduce> _produces = new global::System.Collections.Generic.List<DProduce>();

        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"produces", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DProduce> produces
        {
            get { return _produces; }
            set { _produces = value; }
        }

        private int _boxId = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"boxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int boxId
        {
            get { return _boxId; }
            set { _boxId = value; }
        }

        /// <summary>
        /// An unsigned value written as a plain varint. For example, 2147483648 needs 32 bits and
        /// therefore five varint bytes, while 0 is left out.
        /// </summary>
        private uint _NextFreeOpenTime = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"NextFreeOpenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint NextFreeOpenTime
        {
            get { return _NextFreeOpenTime; }
            set { _NextFreeOpenTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Nested entry for SGC_BagUpdate that pairs an int type code with an optional DItem.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"DBagUpdate")]
    public class DBagUpdate : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Only stored and carried here. A type of 0 is not transmitted and reads back as 0.
        /// </summary>
        private int _type = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private DItem _item = null;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DItem item
        {
            get { return _item; }
            set { _item = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Nested item record with a 64-bit unique id, an int itemId and an int num count.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"DItem")]
    public class DItem : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A ulong varint takes up to ten bytes at ulong.MaxValue. 0 is omitted, so an id of 0 and
        /// a missing id decode the same way.
        /// </summary>
        private ulong _itemUId = default(ulong);

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"itemUId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong itemUId
        {
            get { return _itemUId; }
            set { _itemUId = value; }
        }

        private int _itemId = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// Plain int varint. A negative count would cost ten bytes, and 0 is not sent.
        /// </summary>
        private int _num = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Nested pair of an item id and an amount. SGC_OpenRewardBox carries a list of these.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"DProduce")]
    public class DProduce : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _itemId = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private int _itemNum = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries an int logType and an opaque byte buffer, both marked required, behind the
    /// COMMON_LOG pktType.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LogPacket")]
    public class LogPacket : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The explicit public parameterless constructor lets protobuf-net create the instance,
        /// after which the field initializers supply pktType.
        /// </summary>
        public LogPacket() { }

        private PktType _pktType = PktType.COMMON_LOG;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.COMMON_LOG)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// No initializer or DefaultValue, so a logType of 0 is still written.
        /// </summary>
        private int _logType;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"logType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int logType
        {
            get { return _logType; }
            set { _logType = value; }
        }

        private byte[] _logBuf;

        /// <summary>
        /// Bytes are length-delimited under tag 0x1A. For example, a 100-byte buffer is written as
        /// 0x1A 0x64 followed by the 100 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"logBuf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] logBuf
        {
            get { return _logBuf; }
            set { _logBuf = value; }
        }

        /// <summary>
        /// Declared after the members here rather than first, which has no effect on the encoding.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only pktType. Left at its default, it encodes to an empty byte sequence.
    /// </summary>
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGS_OpenMailList")]
    public class CGS_OpenMailList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private PktType _pktType = PktType.CGS_OPEN_MAIL_LIST;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_OPEN_MAIL_LIST)]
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

    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_MailList")]
    public class SGC_MailList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Its initializer reuses SGC_OPEN_MAIL_LIST, and that value is also the DefaultValue
        /// below.
        /// </summary>
        private PktType _pktType = PktType.SGC_OPEN_MAIL_LIST;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_OPEN_MAIL_LIST)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Repeated member 2 of DMail records, starting empty. Each record is written under tag
        /// 0x12.
        /// </summary>
        private global::System.Collections.Generic.List<DMail> _mails = new global::System.Collections.Generic.List<DMail>();

        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"mails", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DMail> mails
        {
            get { return _mails; }
            set { _mails = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds a single DMail marked required, plus the SGC_NTF_MAIL_NEW_REMIND pktType.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_MailNewRemind")]
    public class SGC_NTF_MailNewRemind : global::ProtoBuf.IExtensible
    {
        public SGC_NTF_MailNewRemind() { }

        private PktType _pktType = PktType.SGC_NTF_MAIL_NEW_REMIND;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_MAIL_NEW_REMIND)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private DMail _mail;

        /// <summary>
        /// Required with no DefaultValue, so protobuf-net always includes member 2 rather than
        /// treating a missing mail as absent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DMail mail
        {
            get { return _mail; }
            set { _mail = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request naming one mail by a required ulong id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CGS_MailRead")]
    public class CGS_MailRead : global::ProtoBuf.IExtensible
    {
        public CGS_MailRead() { }

        private PktType _pktType = PktType.CGS_MAIL_READ;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_MAIL_READ)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private ulong _id;

        /// <summary>
        /// Required and therefore written even when 0. Large ids cost up to ten varint bytes after
        /// the tag 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Unknown-field store for CGS_MailRead, used in the same way as in the other contracts.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Declares the message types that the ProtoBuf library turns to and from the protocol-buffer wire
 * format, plus one character record, CharInfo. Most classes come in pairs whose names differ only
 * in a CGS_ or SGC_ prefix. Every packet class opens with a pktType field (tag 1) whose
 * initializer and DefaultValue name the same PktType member, so each instance knows its own kind
 * without the caller setting it. Every class also keeps an extension object through IExtensible,
 * so fields it does not declare are held on read. The classes share no state, and no order of
 * calls is needed.
 */
namespace pbproto
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;

    /// <summary>
    /// Packet with tag 1 (pktType) and tag 2 (id). Its shape is the same as the other PhantomUse
    /// and SprintEffect packets below; only the PktType it starts with differs.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CGS_PhantomUse")]
    public class CGS_PhantomUse : IExtensible
    {
        /// <summary>
        /// Starts at 0, which is also its DefaultValue, so a freshly built packet sends no id
        /// bytes.
        /// </summary>
        private int _id;
        /// <summary>
        /// Filled by the serializer through GetExtensionObject when a message carries tags this
        /// class does not declare. It stays null until something asks for it with createIfMissing
        /// set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The initializer stamps the packet kind at construction. Because it equals the
        /// DefaultValue on the property, the serializer skips tag 1 while the value is unchanged.
        /// The reader then depends on this initializer to supply the kind again, so changing one
        /// side without the other makes packets decode as the wrong type.
        /// </summary>
        private PktType _pktType = PktType.CGS_PHANTOM_USE;
        /// <summary>
        /// Tag 1 as a varint. The enum's underlying number is sent, so renumbering PktType members
        /// changes what older peers read. When a non-default value is set, the key byte is 0x08
        /// (tag 1 shifted left by three, wire type 0) followed by the value.
        /// </summary>
        [System.ComponentModel.DefaultValue(PktType.CGS_PHANTOM_USE), ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        /// <summary>
        /// Varint with TwosComplement encoding. For example, id = 300 is sent as key 0x10 plus 0xAC
        /// 0x02, three bytes in all. A negative id is sign-extended to 64 bits and always takes ten
        /// value bytes, so -1 costs eleven bytes with its key.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoBuf.ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        /// <summary>
        /// Explicit interface member, so it is reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates and stores the backing object in the ref field
        /// when createIfMissing is true. Otherwise it returns whatever is already there, which may
        /// be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same layout as CGS_PhantomUse, with SGC_PHANTOM_USE as the default kind. Both classes use
    /// tags 1 and 2 with the same formats, so the bytes of one decode into the other. Only the
    /// pktType value tells them apart.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="SGC_PhantomUse")]
    public class SGC_PhantomUse : IExtensible
    {
        private int _id;
        private IExtension extensionObject;
        /// <summary>
        /// If an incoming message does carry tag 1 with another kind, the deserializer overwrites
        /// this initialized value. The property then reports what was sent, not the class's own
        /// kind.
        /// </summary>
        private PktType _pktType = PktType.SGC_PHANTOM_USE;
        /// <summary>
        /// Attribute order has no effect. The tag number, not the position, decides where the value
        /// goes on the wire.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(PktType.SGC_PHANTOM_USE)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        /// <summary>
        /// Same rules as id in the other packets: 0 is omitted, and negative values take ten bytes.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoBuf.ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        /// <summary>
        /// Stores unknown fields so that re-serializing this object writes them back out.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries one id under its own packet kind, with the same two tags as the PhantomUse pair.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CGS_SprintEffectBuy")]
    public class CGS_SprintEffectBuy : IExtensible
    {
        private int _id;
        private IExtension extensionObject;
        /// <summary>
        /// Left at this value, tag 1 is not written at all. A serialized packet with id 0 is
        /// therefore an empty byte sequence.
        /// </summary>
        private PktType _pktType = PktType.CGS_SPRINT_EFFECT_BUY;
        [System.ComponentModel.DefaultValue(PktType.CGS_SPRINT_EFFECT_BUY), ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        /// <summary>
        /// Tag 2 must stay 2 for peers reading the matching SGC_SprintEffectBuy layout.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoBuf.ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Counterpart of CGS_SprintEffectBuy with the same tags. Its kind starts at
    /// SGC_SPRINT_EFFECT_BUY.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="SGC_SprintEffectBuy")]
    public class SGC_SprintEffectBuy : IExtensible
    {
        private int _id;
        private IExtension extensionObject;
        /// <summary>
        /// A reader that sees no tag 1 keeps this value, so the kind comes from which class the
        /// caller chose to decode into.
        /// </summary>
        private PktType _pktType = PktType.SGC_SPRINT_EFFECT_BUY;
        [System.ComponentModel.DefaultValue(PktType.SGC_SPRINT_EFFECT_BUY), ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        [System.ComponentModel.DefaultValue(0), ProtoBuf.ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Packet of the SprintEffectUse pair with the same two-field shape. It differs from the Buy
    /// packets only in its initial kind.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CGS_SprintEffectUse")]
    public class CGS_SprintEffectUse : IExtensible
    {
        private int _id;
        private IExtension extensionObject;
        private PktType _pktType = PktType.CGS_SPRINT_EFFECT_USE;
        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(PktType.CGS_SPRINT_EFFECT_USE)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        /// <summary>
        /// The id field is numbered and encoded exactly as in every other id-bearing packet in this
        /// namespace.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Counterpart of CGS_SprintEffectUse. Tag 1 is omitted when it equals SGC_SPRINT_EFFECT_USE.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="SGC_SprintEffectUse")]
    public class SGC_SprintEffectUse : IExtensible
    {
        private int _id;
        private IExtension extensionObject;
        private PktType _pktType = PktType.SGC_SPRINT_EFFECT_USE;
        [System.ComponentModel.DefaultValue(PktType.SGC_SPRINT_EFFECT_USE), ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        /// <summary>
        /// Same lazy extension storage as the other packet classes.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Packet with no CGS_ counterpart among these types, carrying one id under the
    /// SGC_NTF_PHANTOM_NEW kind.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="SGC_NTF_PhantomNew")]
    public class SGC_NTF_PhantomNew : IExtensible
    {
        private int _id;
        private IExtension extensionObject;
        /// <summary>
        /// Both the field initializer and the DefaultValue must name the same member for the
        /// skip-on-default behaviour to round-trip.
        /// </summary>
        private PktType _pktType = PktType.SGC_NTF_PHANTOM_NEW;
        [System.ComponentModel.DefaultValue(PktType.SGC_NTF_PHANTOM_NEW), ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same id-only shape as SGC_NTF_PhantomNew, differing only in its kind. Its attributes are
    /// listed in a different order, which has no effect.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="SGC_NTF_SprintEffectNew"), Serializable]
    public class SGC_NTF_SprintEffectNew : IExtensible
    {
        private int _id;
        private IExtension extensionObject;
        private PktType _pktType = PktType.SGC_NTF_SPRINT_EFFECT_NEW;
        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(PktType.SGC_NTF_SPRINT_EFFECT_NEW)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        /// <summary>
        /// Zero ids are not sent. A receiver cannot tell "id 0" from "id missing", because both
        /// read back as 0.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Packet with no payload beyond its kind. A default instance serializes to zero bytes, and any
    /// bytes read back only reset pktType or land in the extension object.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CGS_SignIn")]
    public class CGS_SignIn : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// The only field, so this initializer alone decides the packet's identity when it is
        /// decoded from an empty body.
        /// </summary>
        private PktType _pktType = PktType.CGS_SIGN_IN;
        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(PktType.CGS_SIGN_IN)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reply-style packet carrying a count (tag 2) and a repeated list of DProduce entries (tag 3).
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="SGC_SignIn")]
    public class SGC_SignIn : IExtensible
    {
        /// <summary>
        /// A plain int varint. Counts of 0 are omitted, and negative counts cost ten bytes.
        /// </summary>
        private int _signCount;
        private IExtension extensionObject;
        private PktType _pktType = PktType.SGC_SIGN_IN;
        /// <summary>
        /// Built at construction, so the getter is not null unless a caller assigns null. The
        /// serializer adds decoded items to whatever list is present, so reading into an object
        /// that already holds entries appends to them rather than replacing them.
        /// </summary>
        private List<DProduce> _produces = new List<DProduce>();
        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(PktType.SGC_SIGN_IN)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="signCount", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int signCount
        {
            get
            {
                return this._signCount;
            }
            set
            {
                this._signCount = value;
            }
        }
        /// <summary>
        /// Repeated field with no IsRequired or DefaultValue. Each DProduce is written as its own
        /// length-delimited tag-3 entry, in list order. An empty list writes nothing, and reads
        /// back as the empty list from the initializer.
        /// </summary>
        [ProtoBuf.ProtoMember(3, Name="produces", DataFormat=DataFormat.Default)]
        public List<DProduce> produces
        {
            get
            {
                return this._produces;
            }
            set
            {
                this._produces = value;
            }
        }
        /// <summary>
        /// Unknown tags sent alongside signCount and produces are kept here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Payload-free packet like CGS_SignIn. Serializing a default instance yields an empty message.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CGS_SurveyRec")]
    public class CGS_SurveyRec : IExtensible
    {
        private IExtension extensionObject;
        private PktType _pktType = PktType.CGS_SURVEY_REC;
        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(PktType.CGS_SURVEY_REC)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries a status value (tag 2) and a DProduce list (tag 3). Its tags match SGC_SignIn in
    /// number, but tag 2 here is an enum, not a count.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="SGC_SurveyRec")]
    public class SGC_SurveyRec : IExtensible
    {
        /// <summary>
        /// Left uninitialized, so it starts at the enum's zero-valued member, not necessarily the
        /// one named in the DefaultValue below.
        /// </summary>
        private EQuestDailyStatus _surveyState;
        private IExtension extensionObject;
        private PktType _pktType = PktType.SGC_SURVEY_REC;
        /// <summary>
        /// Same append-on-read rule as the produces list in SGC_SignIn.
        /// </summary>
        private List<DProduce> _produces = new List<DProduce>();
        [System.ComponentModel.DefaultValue(PktType.SGC_SURVEY_REC), ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        /// <summary>
        /// The value is sent as a varint of the enum's underlying number. It is skipped only when
        /// it equals the member named in DefaultValue.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="surveyState", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(EQuestDailyStatus.Doing)]
        public EQuestDailyStatus surveyState
        {
            get
            {
                return this._surveyState;
            }
            set
            {
                this._surveyState = value;
            }
        }
        /// <summary>
        /// Each entry is a separate length-delimited tag-3 record. Element order on the wire
        /// follows the list.
        /// </summary>
        [ProtoBuf.ProtoMember(3, Name="produces", DataFormat=DataFormat.Default)]
        public List<DProduce> produces
        {
            get
            {
                return this._produces;
            }
            set
            {
                this._produces = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Sends a status under its own kind. The same tag numbers and formats are used by
    /// SGC_SurveyState and tags 1–2 of SGC_SurveyRec.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CGS_SurveyState")]
    public class CGS_SurveyState : IExtensible
    {
        /// <summary>
        /// Initial value is the enum's zero member, as in the other survey classes.
        /// </summary>
        private EQuestDailyStatus _surveyState;
        private IExtension extensionObject;
        private PktType _pktType = PktType.CGS_SURVEY_STATE;
        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(PktType.CGS_SURVEY_STATE)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        /// <summary>
        /// The enum must keep the same numeric members on both sides for this field to decode to
        /// the same meaning.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="surveyState", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(EQuestDailyStatus.Doing)]
        public EQuestDailyStatus surveyState
        {
            get
            {
                return this._surveyState;
            }
            set
            {
                this._surveyState = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Counterpart of CGS_SurveyState with an identical layout. Only the starting pktType differs.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="SGC_SurveyState"), Serializable]
    public class SGC_SurveyState : IExtensible
    {
        private EQuestDailyStatus _surveyState;
        private IExtension extensionObject;
        private PktType _pktType = PktType.SGC_SURVEY_STATE;
        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="pktType", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(PktType.SGC_SURVEY_STATE)]
        public PktType pktType
        {
            get
            {
                return this._pktType;
            }
            set
            {
                this._pktType = value;
            }
        }
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="surveyState", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(EQuestDailyStatus.Doing)]
        public EQuestDailyStatus surveyState
        {
            get
            {
                return this._surveyState;
            }
            set
            {
                this._surveyState = value;
            }
        }
        /// <summary>
        /// Keeps fields this class does not declare, so forwarding a decoded object loses nothing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Flat character record with no pktType, so it is meant to be nested or sent inside other
    /// messages, not identified by kind. Tags run 1–13 and then 41–52. Each field is a scalar or
    /// string with a DefaultValue, except CharUid, which is required.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name="CharInfo")]
    public class CharInfo : IExtensible
    {
        /// <summary>
        /// Only field without a DefaultValue. Because it is required, it is written even when 0.
        /// </summary>
        private ulong _CharUid;
        /// <summary>
        /// Strings start empty and have DefaultValue "". An empty name or location is therefore not
        /// sent, and reads back as empty, not null.
        /// </summary>
        private string _CharName = string.Empty;
        private uint _RegionUid;
        private int _GmAuth;
        private ulong _VipPoint;
        private int _Vip;
        private int _Fight;
        /// <summary>
        /// Initializer and DefaultValue both name BattleStateNormal. A character in that state
        /// sends no tag 8.
        /// </summary>
        private EBattleState _BattleState = EBattleState.BattleStateNormal;
        private int _HeadId;
        private int _Level;
        private string _Location = string.Empty;
        private int _Fan;
        private int _Follow;
        private int _CityId;
        /// <summary>
        /// Time-like fields are uint varints. They are sent only when non-zero, and a zero value
        /// reads back as unset.
        /// </summary>
        private uint _CreateTime;
        private uint _LastLoginTime;
        private uint _LastOnlineTime;
        private uint _OnlineTotalTime;
        private uint _LastChangeNameTime;
        private uint _BanChatTime;
        private int _ShowTitleId;
        private uint _ShowTitleEndTime;
        private int _ShowOutlineId;
        private uint _ShowOutlineEndTime;
        private int _FreeRenameCount;
        private IExtension extensionObject;
        /// <summary>
        /// IsRequired=true forces tag 1 onto the wire every time. For CharUid = 0 the message still
        /// starts with key 0x08 and value byte 0x00.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired=true, Name="CharUid", DataFormat=DataFormat.TwosComplement)]
        public ulong CharUid
        {
            get
            {
                return this._CharUid;
            }
            set
            {
                this._CharUid = value;
            }
        }
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name="CharName", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string CharName
        {
            get
            {
                return this._CharName;
            }
            set
            {
                this._CharName = value;
            }
        }
        /// <summary>
        /// A uint varint. Values from 2^28 upward take five bytes; smaller values take fewer.
        /// </summary>
        [System.ComponentModel.DefaultValue(0L), ProtoBuf.ProtoMember(3, IsRequired=false, Name="RegionUid", DataFormat=DataFormat.TwosComplement)]
        public uint RegionUid
        {
            get
            {
                return this._RegionUid;
            }
            set
            {
                this._RegionUid = value;
            }
        }
        [ProtoBuf.ProtoMember(4, IsRequired=false, Name="GmAuth", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int GmAuth
        {
            get
            {
                return this._GmAuth;
            }
            set
            {
                this._GmAuth = value;
            }
        }
        /// <summary>
        /// A ulong varint. Values at or above 2^63 need the full ten bytes.
        /// </summary>
        [System.ComponentModel.DefaultValue(0f), ProtoBuf.ProtoMember(5, IsRequired=false, Name="VipPoint", DataFormat=DataFormat.TwosComplement)]
        public ulong VipPoint
        {
            get
            {
                return this._VipPoint;
            }
            set
            {
                this._VipPoint = value;
            }
        }
        [System.ComponentModel.DefaultValue(0), ProtoBuf.ProtoMember(6, IsRequired=false, Name="Vip", DataFormat=DataFormat.TwosComplement)]
        public int Vip
        {
            get
            {
                return this._Vip;
            }
            set
            {
                this._Vip = value;
            }
        }
        [System.ComponentModel.DefaultValue(0), ProtoBuf.ProtoMember(7, IsRequired=false, Name="Fight", DataFormat=DataFormat.TwosComplement)]
        public int Fight
        {
            get
            {
                return this._Fight;
            }
            set
            {
                this._Fight = value;
            }
        }
        /// <summary>
        /// Enum varint. Renumbering EBattleState members changes how stored or in-flight records
        /// decode.
        /// </summary>
        [ProtoBuf.ProtoMember(8, IsRequired=false, Name="BattleState", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(EBattleState.BattleStateNormal)]
        public EBattleState BattleState
        {
            get
            {
                return this._BattleState;
            }
            set
            {
                this._BattleState = value;
            }
        }
        [System.ComponentModel.DefaultValue(0), ProtoBuf.ProtoMember(9, IsRequired=false, Name="HeadId", DataFormat=DataFormat.TwosComplement)]
        public int HeadId
        {
            get
            {
                return this._HeadId;
            }
            set
            {
                this._HeadId = value;
            }
        }
        [System.ComponentModel.DefaultValue(0), ProtoBuf.ProtoMember(10, IsRequired=false, Name="Level", DataFormat=DataFormat.TwosComplement)]
        public int Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                this._Level = value;
            }
        }
        [System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(11, IsRequired=false, Name="Location", DataFormat=DataFormat.Default)]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                this._Location = value;
            }
        }
        [ProtoBuf.ProtoMember(12, IsRequired=false, Name="Fan", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int Fan
        {
            get
            {
                return this._Fan;
            }
            set
            {
                this._Fan = value;
            }
        }
        [ProtoBuf.ProtoMember(13, IsRequired=false, Name="Follow", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int Follow
        {
            get
            {
                return this._Follow;
            }
            set
            {
                this._Follow = value;
            }
        }
        /// <summary>
        /// Tag 0x29 is 41. Tags 14 to 40 are left unused. From tag 16 upward the field key itself
        /// needs two bytes: 41 shifted left by three is 328, which no longer fits one varint byte.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoBuf.ProtoMember(0x29, IsRequired=false, Name="CityId", DataFormat=DataFormat.TwosComplement)]
        public int CityId
        {
            get
            {
                return this._CityId;
            }
            set
            {
                this._CityId = value;
            }
        }
        [System.ComponentModel.DefaultValue(0L), ProtoBuf.ProtoMember(0x2a, IsRequired=false, Name="CreateTime", DataFormat=DataFormat.TwosComplement)]
        public uint CreateTime
        {
            get
            {
                return this._CreateTime;
            }
            set
            {
                this._CreateTime = value;
            }
        }
        [ProtoBuf.ProtoMember(0x2b, IsRequired=false, Name="LastLoginTime", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0L)]
        public uint LastLoginTime
        {
            get
            {
                return this._LastLoginTime;
            }
            set
            {
                this._LastLoginTime = value;
            }
        }
        [System.ComponentModel.DefaultValue(0L), ProtoBuf.ProtoMember(0x2c, IsRequired=false, Name="LastOnlineTime", DataFormat=DataFormat.TwosComplement)]
        public uint LastOnlineTime
        {
            get
            {
                return this._LastOnlineTime;
            }
            set
            {
                this._LastOnlineTime = value;
            }
        }
        /// <summary>
        /// Zero is omitted, the same as the other uint counters in this record.
        /// </summary>
        [System.ComponentModel.DefaultValue(0L), ProtoBuf.ProtoMember(0x2d, IsRequired=false, Name="OnlineTotalTime", DataFormat=DataFormat.TwosComplement)]
        public uint OnlineTotalTime
        {
            get
            {
                return this._OnlineTotalTime;
            }
            set
            {
                this._OnlineTotalTime = value;
            }
        }
        [ProtoBuf.ProtoMember(0x2e, IsRequired=false, Name="LastChangeNameTime", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0L)]
        public uint LastChangeNameTime
        {
            get
            {
                return this._LastChangeNameTime;
            }
            set
            {
                this._LastChangeNameTime = value;
            }
        }
        [ProtoBuf.ProtoMember(0x2f, IsRequired=false, Name="BanChatTime", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0L)]
        public uint BanChatTime
        {
            get
            {
                return this._BanChatTime;
            }
            set
            {
                this._BanChatTime = value;
            }
        }
        [System.ComponentModel.DefaultValue(0), ProtoBuf.ProtoMember(0x30, IsRequired=false, Name="ShowTitleId", DataFormat=DataFormat.TwosComplement)]
        public int ShowTitleId
        {
            get
            {
                return this._ShowTitleId;
            }
            set
            {
                this._ShowTitleId = value;
            }
        }
        [ProtoBuf.ProtoMember(0x31, IsRequired=false, Name="ShowTitleEndTime", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0L)]
        public uint ShowTitleEndTime
        {
            get
            {
                return this._ShowTitleEndTime;
            }
            set
            {
                this._ShowTitleEndTime = value;
            }
        }
        /// <summary>
        /// Tag 50 is written in decimal but sits in sequence between 0x31 (49) and 0x33 (51). Tag
        /// numbers, not declaration order, fix the wire layout.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoBuf.ProtoMember(50, IsRequired=false, Name="ShowOutlineId", DataFormat=DataFormat.TwosComplement)]
        public int ShowOutlineId
        {
            get
            {
                return this._ShowOutlineId;
            }
            set
            {
                this._ShowOutlineId = value;
            }
        }
        [System.ComponentModel.DefaultValue(0L), ProtoBuf.ProtoMember(0x33, IsRequired=false, Name="ShowOutlineEndTime", DataFormat=DataFormat.TwosComplement)]
        public uint ShowOutlineEndTime
        {
            get
            {
                return this._ShowOutlineEndTime;
            }
            set
            {
                this._ShowOutlineEndTime = value;
            }
        }
        /// <summary>
        /// Highest tag in the record, 0x34 = 52. A new field needs a number not already used here.
        /// </summary>
        [ProtoBuf.ProtoMember(0x34, IsRequired=false, Name="FreeRenameCount", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int FreeRenameCount
        {
            get
            {
                return this._FreeRenameCount;
            }
            set
            {
                this._FreeRenameCount = value;
            }
        }
        /// <summary>
        /// Lets CharInfo carry fields it does not declare, so a record passed through this code
        /// keeps them when written back out.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}

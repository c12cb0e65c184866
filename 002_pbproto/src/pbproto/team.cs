/*
 * Defines thirteen protobuf-net messages, each opening with a pktType member preset to its own
 * PktType value. That member is omitted while it keeps its preset. As a result, several pairs of
 * classes with the same remaining members encode to identical bytes, and the class the receiver
 * decodes into decides which pktType it sees. Members marked IsRequired are always written, even
 * at zero or false, while optional ones with a DefaultValue are skipped at that value. Enums and
 * integers are varints, nested messages are length-delimited with a byte-count prefix, and list
 * members start as empty lists.
 */
namespace pbproto
{

    /// <summary>
    /// Both matchType and charUid are required, so the encoding always holds keys 16 and 24, even
    /// when the enum is at its zero member or charUid is 0. With pktType unchanged, matchType 0 and
    /// charUid 0, the body is exactly four bytes: 16, 0, 24, 0.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGS_TeamInvite")]
    public class CGS_TeamInvite : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.CGS_TEAM_INVITE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_TEAM_INVITE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// The enum travels as its numeric value in a varint. Renumbering its members therefore
        /// changes what peers decode, even though the member names stay the same.
        /// </summary>
        private EMatchType _matchType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EMatchType matchType
        {
            get { return _matchType; }
            set { _matchType = value; }
        }

        private ulong _charUid;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Numbers 1 to 3 and their types match CGS_TeamInvite, and a required captainUid is added on
    /// number 4. The encoding is therefore that message's bytes followed by key 32 and a varint.
    /// Decoding these bytes as CGS_TeamInvite keeps the first fields and leaves captainUid in that
    /// class's extension object.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_TeamInvite")]
    public class SGC_NTF_TeamInvite : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.SGC_NTF_TEAM_INVITE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_TEAM_INVITE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private EMatchType _matchType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EMatchType matchType
        {
            get { return _matchType; }
            set { _matchType = value; }
        }

        private ulong _charUid;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }

        private ulong _captainUid;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"captainUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong captainUid
        {
            get { return _captainUid; }
            set { _captainUid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// isAgree is a required bool, so false is still sent as key 16 and a zero byte and is never
    /// dropped.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGS_TeamInviteProcess")]
    public class CGS_TeamInviteProcess : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.CGS_TEAM_INVITE_PROCESS;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_TEAM_INVITE_PROCESS)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private bool _isAgree;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"isAgree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAgree
        {
            get { return _isAgree; }
            set { _isAgree = value; }
        }

        /// <summary>
        /// This member is optional with a default of 0. A captainUid of 0 is left off the wire, and
        /// decoding a message without field 3 yields 0 from the constructor.
        /// </summary>
        private ulong _captainUid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"captainUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong captainUid
        {
            get { return _captainUid; }
            set { _captainUid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Carries one required nested message under number 2 (key 18), written as a length prefix
    /// followed by that message's own bytes. Its members match SGC_NTF_TeamInfo one for one. With
    /// both pktType values left at their presets the two encode identically, so only the receiving
    /// class decides which pktType appears.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_TeamInviteProcess")]
    public class SGC_TeamInviteProcess : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.SGC_TEAM_INVITE_PROCESS;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_TEAM_INVITE_PROCESS)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private DTeamInfo _teamInfo;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DTeamInfo teamInfo
        {
            get { return _teamInfo; }
            set { _teamInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// The nested type here is the same one SGC_TeamInviteProcess carries and SGC_NTF_MatchResult
    /// collects in teamInfos. Changing that type's contract changes the bytes of all three
    /// messages.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_TeamInfo")]
    public class SGC_NTF_TeamInfo : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.SGC_NTF_TEAM_INFO;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_TEAM_INFO)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private DTeamInfo _teamInfo;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DTeamInfo teamInfo
        {
            get { return _teamInfo; }
            set { _teamInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Besides pktType, the only member is the required matchType. The body is key 16 plus the
    /// enum's varint, which is two bytes whenever the value is below 128. SGC_NTF_MatchBattle
    /// encodes the same way, so both decode from the same bytes.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGS_MatchBattle")]
    public class CGS_MatchBattle : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.CGS_MATCH_BATTLE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_MATCH_BATTLE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private EMatchType _matchType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EMatchType matchType
        {
            get { return _matchType; }
            set { _matchType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_MatchBattle")]
    public class SGC_NTF_MatchBattle : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.SGC_NTF_MATCH_BATTLE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_MATCH_BATTLE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Required here too, so a zero enum value is still sent.
        /// </summary>
        private EMatchType _matchType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EMatchType matchType
        {
            get { return _matchType; }
            set { _matchType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_MatchResult")]
    public class SGC_NTF_MatchResult : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.SGC_NTF_MATCH_RESULT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_MATCH_RESULT)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// battleId is required and is written even when 0, as key 16 followed by one zero byte.
        /// </summary>
        private ulong _battleId;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong battleId
        {
            get { return _battleId; }
            set { _battleId = value; }
        }

        /// <summary>
        /// The omit-on-default check compares against EMatchType.MatchTotal, the value named in
        /// DefaultValue, while the field itself starts at the enum's zero member. On a new instance
        /// that is never assigned, field 3 is therefore written unless that zero member is
        /// MatchTotal.
        /// </summary>
        private EMatchType _matchType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(EMatchType.MatchTotal)]
        public EMatchType matchType
        {
            get { return _matchType; }
            set { _matchType = value; }
        }

        /// <summary>
        /// teamInfos and fightInfos are separate repeated fields 4 and 5. Each list keeps its own
        /// element order, but nothing in the contract ties an element of one list to an element of
        /// the other.
        /// </summary>
        private global::System.Collections.Generic.List<DTeamInfo> _teamInfos = new global::System.Collections.Generic.List<DTeamInfo>();

        [global::ProtoBuf.ProtoMember(4, Name = @"teamInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<DTeamInfo> teamInfos
        {
            get { return _teamInfos; }
            set { _teamInfos = value; }
        }

        private global::System.Collections.Generic.List<DFightBase> _fightInfos = new global::System.Collections.Generic.List<DFightBase>();

        [global::ProtoBuf.ProtoMember(5, Name = @"fightInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<DFightBase> fightInfos
        {
            get { return _fightInfos; }
            set { _fightInfos = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// There is no member besides pktType, so an instance left at its preset serializes to zero
    /// bytes, just as SGC_NTF_MatchCancel does. The two are told apart only by the class used to
    /// decode them.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGS_MatchCancel")]
    public class CGS_MatchCancel : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.CGS_MATCH_CANCEL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_MATCH_CANCEL)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_MatchCancel")]
    public class SGC_NTF_MatchCancel : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.SGC_NTF_MATCH_CANCEL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_MATCH_CANCEL)]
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
    /// Wraps one required nested message under number 2. SGC_NTF_BattleSelectHero has the same
    /// layout and encodes identically while both pktType values keep their presets. CGS_BattleEnter
    /// reuses the same number and type for its own heroInfo.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGS_BattleSelectHero")]
    public class CGS_BattleSelectHero : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.CGS_BATTLE_SELECT_HERO;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_BATTLE_SELECT_HERO)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private DFightUseHeroInfo _heroInfo;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"heroInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DFightUseHeroInfo heroInfo
        {
            get { return _heroInfo; }
            set { _heroInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_NTF_BattleSelectHero")]
    public class SGC_NTF_BattleSelectHero : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.SGC_NTF_BATTLE_SELECT_HERO;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_BATTLE_SELECT_HERO)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// The required member means the nested message is always present on the wire, even when it
        /// would serialize to nothing, in which case it is key 18 and a zero length byte.
        /// </summary>
        private DFightUseHeroInfo _heroInfo;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"heroInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DFightUseHeroInfo heroInfo
        {
            get { return _heroInfo; }
            set { _heroInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Both members beyond pktType are required: heroInfo under key 18 and talentPage under key 24.
    /// The first field of this message decodes the same way as in CGS_BattleSelectHero.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"CGS_BattleEnter")]
    public class CGS_BattleEnter : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.CGS_BATTLE_ENTER;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_BATTLE_ENTER)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private DFightUseHeroInfo _heroInfo;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"heroInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DFightUseHeroInfo heroInfo
        {
            get { return _heroInfo; }
            set { _heroInfo = value; }
        }

        /// <summary>
        /// talentPage is a signed int. A value of 0 is still written as two bytes (key and value),
        /// and any negative value takes ten bytes of varint after sign extension.
        /// </summary>
        private int _talentPage;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"talentPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int talentPage
        {
            get { return _talentPage; }
            set { _talentPage = value; }
        }

        /// <summary>
        /// As in each message in this file, unrecognized fields are kept here only after
        /// GetExtensionObject creates the store, so they are carried through a decode and re-encode
        /// of this message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

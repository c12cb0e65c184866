/*
 * Defines two protobuf-net messages that each begin with a pktType member preset to their own
 * PktType value, followed by nested message data or integers. Optional members carry a
 * DefaultValue, and a member left at that value is not written at all. Repeated members are backed
 * by lists created at construction, so they are not null on a new instance. Readers that find a
 * field absent keep whatever the constructor set.
 */
namespace pbproto
{

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_LoadBattleInfo")]
    public class SGC_LoadBattleInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The initializer and the DefaultValue attribute name the same enum member, so an
        /// unchanged pktType is omitted from the output. Decoding into this class still yields
        /// SGC_LOAD_BATTLE_OVERVIEW because protobuf-net runs the parameterless constructor before
        /// reading. A pktType reaches the wire only when it has been set to a different value.
        /// </summary>
        private PktType _pktType = PktType.SGC_LOAD_BATTLE_OVERVIEW;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_LOAD_BATTLE_OVERVIEW)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// With DefaultValue(null), a null info writes nothing. A message without field 2 leaves
        /// info null after decoding, so readers must check it before use.
        /// </summary>
        private DBattleOverview _info;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DBattleOverview info
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// An empty list writes nothing. Each element is written as its own length-delimited entry
        /// under key 26, so three overviews produce three separate field-3 records.
        /// </summary>
        private global::System.Collections.Generic.List<DBattleOverview> _typeInfos = new global::System.Collections.Generic.List<DBattleOverview>();

        [global::ProtoBuf.ProtoMember(3, Name = @"typeInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<DBattleOverview> typeInfos
        {
            get { return _typeInfos; }
            set { _typeInfos = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SGC_LoadCompeteBase")]
    public class SGC_LoadCompeteBase : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.SGC_LOAD_COMPETE_BASE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_LOAD_COMPETE_BASE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// This list is declared ahead of curRank, but the wire layout follows field numbers, so it
        /// is still emitted as field 3. The member is not packed, so each enum element gets its own
        /// key 24 followed by a varint. A list of four values below 128 costs eight bytes.
        /// </summary>
        private global::System.Collections.Generic.List<EQuestDailyStatus> _rankRewards = new global::System.Collections.Generic.List<EQuestDailyStatus>();
        /// <summary>
        /// A curRank of 0 is not written, and a missing field 2 decodes as 0, so the receiver
        /// cannot tell an explicit zero from an absent value. seasonTopRankLv and the season fields
        /// below behave the same way.
        /// </summary>
        private int _curRank;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"curRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curRank
        {
            get { return _curRank; }
            set { _curRank = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"rankRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<EQuestDailyStatus> rankRewards
        {
            get { return _rankRewards; }
            set { _rankRewards = value; }
        }

        private int _seasonTopRankLv;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"seasonTopRankLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seasonTopRankLv
        {
            get { return _seasonTopRankLv; }
            set { _seasonTopRankLv = value; }
        }

        /// <summary>
        /// Numbers jump from 4 to 11. Anything a peer sends under 5 to 10 has no member here and
        /// lands in the extension object instead.
        /// </summary>
        private int _curSeason;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"curSeason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curSeason
        {
            get { return _curSeason; }
            set { _curSeason = value; }
        }

        private uint _seasonStartTime;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"seasonStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint seasonStartTime
        {
            get { return _seasonStartTime; }
            set { _seasonStartTime = value; }
        }

        private uint _seasonEndTime;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"seasonEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint seasonEndTime
        {
            get { return _seasonEndTime; }
            set { _seasonEndTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}

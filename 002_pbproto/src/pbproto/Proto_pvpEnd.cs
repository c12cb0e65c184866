/*
 * Defines three protobuf-net message contracts: a per-player record that nests a DFightBase beside
 * integer counters and a flag, a record of seven integer rank fields, and a record that pairs a
 * ulong uid with a DPlayerBattleInfo. Every field here is optional and carries a DefaultValue.
 * protobuf-net therefore leaves a field off the wire while it equals that default, and a reader
 * that finds the field absent gets the same default back. Each class keeps an IExtension slot
 * through IExtensible, so fields with tags it does not declare are held during a read and written
 * out again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace pbproto
{
    [Serializable]
    [ProtoContract(Name = @"DPlayerEndBase")]
    public class DPlayerEndBase : IExtensible
    {
        /// <summary>
        /// Starts null, and a null value is not serialized; when set, the nested DFightBase is
        /// written as a length-delimited sub-message under tag 1.
        /// </summary>
        private pbproto.DFightBase _playerBase;
        [ProtoMember(1, IsRequired = false, Name = @"playerBase", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public pbproto.DFightBase playerBase
        {
            get { return _playerBase; }
            set { _playerBase = value; }
        }
        private int _score;
        /// <summary>
        /// TwosComplement means plain varint encoding: a value from 0 to 127 takes one byte, but a
        /// negative value such as -1 always takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        private int _kill;
        [ProtoMember(3, IsRequired = false, Name = @"kill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int kill
        {
            get { return _kill; }
            set { _kill = value; }
        }
        private int _dead;
        [ProtoMember(4, IsRequired = false, Name = @"dead", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dead
        {
            get { return _dead; }
            set { _dead = value; }
        }
        private int _multiKill;
        [ProtoMember(5, IsRequired = false, Name = @"multiKill", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int multiKill
        {
            get { return _multiKill; }
            set { _multiKill = value; }
        }
        private bool _isKillCham;
        /// <summary>
        /// A bool is written as varint 0 or 1; false equals the default, so only true reaches the
        /// wire.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"isKillCham", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isKillCham
        {
            get { return _isKillCham; }
            set { _isKillCham = value; }
        }
        /// <summary>
        /// Holds wire fields whose tags this class does not declare; Extensible.GetExtensionObject
        /// allocates it lazily only when createIfMissing is true, so it stays null for messages
        /// with no unknown data.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name = @"DRankInfo")]
    public class DRankInfo : IExtensible
    {
        /// <summary>
        /// Tags run 1 to 7 in declaration order. Nothing here derives addRank or addTotal from
        /// curRank and oldRank, so any relation between these values is whatever the sender filled
        /// in.
        /// </summary>
        private int _curRank;
        [ProtoMember(1, IsRequired = false, Name = @"curRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curRank
        {
            get { return _curRank; }
            set { _curRank = value; }
        }
        private int _addRank;
        [ProtoMember(2, IsRequired = false, Name = @"addRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int addRank
        {
            get { return _addRank; }
            set { _addRank = value; }
        }
        private int _encourge;
        [ProtoMember(3, IsRequired = false, Name = @"encourge", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int encourge
        {
            get { return _encourge; }
            set { _encourge = value; }
        }
        private int _killChampion;
        [ProtoMember(4, IsRequired = false, Name = @"killChampion", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int killChampion
        {
            get { return _killChampion; }
            set { _killChampion = value; }
        }
        private int _holyShit;
        [ProtoMember(5, IsRequired = false, Name = @"holyShit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int holyShit
        {
            get { return _holyShit; }
            set { _holyShit = value; }
        }
        private int _addTotal;
        [ProtoMember(6, IsRequired = false, Name = @"addTotal", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int addTotal
        {
            get { return _addTotal; }
            set { _addTotal = value; }
        }
        private int _oldRank;
        [ProtoMember(7, IsRequired = false, Name = @"oldRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int oldRank
        {
            get { return _oldRank; }
            set { _oldRank = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable]
    [ProtoContract(Name = @"DPlayerChickenData")]
    public class DPlayerChickenData : IExtensible
    {
        /// <summary>
        /// A ulong with TwosComplement is varint encoded, so a small uid costs a byte or two while
        /// a uid near 2^64 costs ten.
        /// </summary>
        private ulong _charUid;
        [ProtoMember(1, IsRequired = false, Name = @"charUid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }

        /// <summary>
        /// Uses tag 5, and tags 2 to 4 are not declared in this class; the tag number, not the
        /// property name, identifies the field on the wire, so it must stay matched to the peer's
        /// schema.
        /// </summary>
        private pbproto.DPlayerBattleInfo _playerInfos;
        [ProtoMember(5, IsRequired = false, Name = @"playerInfos", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public pbproto.DPlayerBattleInfo playerInfos
        {
            get { return _playerInfos; }
            set { _playerInfos = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

/*
 * Holds a flat set of integer battle statistics plus a match-type selector as a protobuf-net
 * contract, so the object round-trips through a protobuf stream field by field. Every member is
 * optional, and each DefaultValue equals its field initializer. A member left at zero, or
 * matchType left at MatchTotal, is therefore not written, and a reader that receives no such field
 * keeps that same value from its own initializer. There is no logic beyond plain get/set. The only
 * state besides the fields is the extension store, which keeps fields this contract does not
 * declare.
 */
using System;

namespace pbproto
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="DBattleOverview")]
    public class DBattleOverview : global::ProtoBuf.IExtensible
    {
        public DBattleOverview() {}

        /// <summary>
        /// Starts null and is filled on demand through GetExtensionObject. It keeps fields read
        /// from a payload whose tags this class does not declare, so they are written back out on
        /// re-serialization instead of being dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _TopRank = default(int);
        /// <summary>
        /// Tag 1 identifies this value on the wire; the property name and declaration order do not.
        /// Renaming keeps compatibility with existing peers, but changing the number does not.
        /// TwosComplement is the plain varint: TopRank = 5 is written as the key byte 0x08 ((1
        /// &lt;&lt; 3) | 0) followed by 0x05, while any negative value is sign-extended and takes
        /// ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="TopRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TopRank
        {
            get { return _TopRank; }
            set { _TopRank = value; }
        }
        private int _TotalCount = default(int);
        /// <summary>
        /// As with every int here, 0 equals the DefaultValue and is skipped on write, so after a
        /// round trip a zero TotalCount cannot be told apart from one that was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="TotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }
        private int _AvgScore = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="AvgScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AvgScore
        {
            get { return _AvgScore; }
            set { _AvgScore = value; }
        }
        private int _TopScore = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="TopScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TopScore
        {
            get { return _TopScore; }
            set { _TopScore = value; }
        }
        private int _GodCount = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="GodCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GodCount
        {
            get { return _GodCount; }
            set { _GodCount = value; }
        }
        private int _AvgKill = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="AvgKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AvgKill
        {
            get { return _AvgKill; }
            set { _AvgKill = value; }
        }
        private int _KillCount = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="KillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int KillCount
        {
            get { return _KillCount; }
            set { _KillCount = value; }
        }
        private int _TopKill = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="TopKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TopKill
        {
            get { return _TopKill; }
            set { _TopKill = value; }
        }
        private int _HitCount = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="HitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HitCount
        {
            get { return _HitCount; }
            set { _HitCount = value; }
        }
        private int _HookCount = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name="HookCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HookCount
        {
            get { return _HookCount; }
            set { _HookCount = value; }
        }
        private int _MultiKill = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name="MultiKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MultiKill
        {
            get { return _MultiKill; }
            set { _MultiKill = value; }
        }
        private int _TerrainKill = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name="TerrainKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TerrainKill
        {
            get { return _TerrainKill; }
            set { _TerrainKill = value; }
        }
        private int _BeTerrainKill = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name="BeTerrainKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BeTerrainKill
        {
            get { return _BeTerrainKill; }
            set { _BeTerrainKill = value; }
        }
        private int _PickRune = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name="PickRune", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PickRune
        {
            get { return _PickRune; }
            set { _PickRune = value; }
        }
        private int _PickHpBag = default(int);
        /// <summary>
        /// Tags 1 to 15 fit in a single key byte. From 16 upward the key takes two bytes, which
        /// applies to the three members that follow.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name="PickHpBag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PickHpBag
        {
            get { return _PickHpBag; }
            set { _PickHpBag = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue name the same enum member, so an unset matchType is
        /// neither written nor lost: a reader with no field 21 keeps MatchTotal. The enum is sent
        /// as its underlying integer in a varint.
        /// </summary>
        private EMatchType _matchType = EMatchType.MatchTotal;
        /// <summary>
        /// Tags 16 to 20 are not declared by this class, so such fields arriving in a payload go
        /// into the extension store. Field 21's key is (21 &lt;&lt; 3) | 0 = 168, which exceeds 127
        /// and so is written as the two bytes 0xA8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name="matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(EMatchType.MatchTotal)]
        public EMatchType matchType
        {
            get { return _matchType; }
            set { _matchType = value; }
        }
        private int _RankSeason = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name="RankSeason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RankSeason
        {
            get { return _RankSeason; }
            set { _RankSeason = value; }
        }
        private int _rank = default(int);
        /// <summary>
        /// rank, RankSeason and TopRank each have their own tag, and nothing in this class relates
        /// their values to one another.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// This explicit IExtensible member is used by protobuf-net and is not part of the public
        /// surface. Passing extensionObject by ref lets the helper create and store the extension
        /// object only when createIfMissing asks for it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

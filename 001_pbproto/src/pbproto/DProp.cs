/*
 * Holds a flat block of integer attributes as one protobuf-net message, used as the required prop
 * member of DFightObj. Every member is an optional varint int that defaults to 0 and is skipped on
 * write when zero, so only non-zero values take space. Tags are grouped in bands (1–3, 6–21,
 * 31–35, 51–53) with unused numbers in between. Fields with any of those unused tags that arrive
 * from a peer are kept by the extension store rather than mapped to a property. Nothing in the
 * class computes or checks one value from another.
 */
using System;

namespace pbproto
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="DProp")]
    public class DProp : global::ProtoBuf.IExtensible
    {
        public DProp() {}

        /// <summary>
        /// Null until something is stored. It collects incoming fields whose tags match none of the
        /// properties below, so those values are written back unchanged when this DProp is
        /// serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _hpMax = default(int);
        /// <summary>
        /// Tag 1 has the one-byte key 0x08. An hpMax of 1000 is written as 0x08 0xE8 0x07, three
        /// bytes in all. A negative value is sign-extended to ten varint bytes plus the key,
        /// because TwosComplement applies no zigzag step.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="hpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hpMax
        {
            get { return _hpMax; }
            set { _hpMax = value; }
        }
        private int _hpMaxPct = default(int);
        /// <summary>
        /// hpMaxPct and hpMaxEx are separate fields next to hpMax. The class stores the three as
        /// independent ints and never combines them.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="hpMaxPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hpMaxPct
        {
            get { return _hpMaxPct; }
            set { _hpMaxPct = value; }
        }
        private int _hpMaxEx = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="hpMaxEx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hpMaxEx
        {
            get { return _hpMaxEx; }
            set { _hpMaxEx = value; }
        }
        private int _atk = default(int);
        /// <summary>
        /// Tags 4 and 5 are not declared, so atk starts at 6. A new property given tag 4 or 5 would
        /// receive whatever a peer sends under those numbers, which this class now keeps in the
        /// extension store.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int atk
        {
            get { return _atk; }
            set { _atk = value; }
        }
        private int _atkPct = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="atkPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int atkPct
        {
            get { return _atkPct; }
            set { _atkPct = value; }
        }
        private int _atkEx = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="atkEx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int atkEx
        {
            get { return _atkEx; }
            set { _atkEx = value; }
        }
        private int _speed = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        private int _speedPct = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name="speedPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speedPct
        {
            get { return _speedPct; }
            set { _speedPct = value; }
        }
        private int _speedEx = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name="speedEx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speedEx
        {
            get { return _speedEx; }
            set { _speedEx = value; }
        }
        private int _speedGrass = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name="speedGrass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speedGrass
        {
            get { return _speedGrass; }
            set { _speedGrass = value; }
        }
        private int _view = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name="view", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int view
        {
            get { return _view; }
            set { _view = value; }
        }
        private int _viewGrass = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name="viewGrass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int viewGrass
        {
            get { return _viewGrass; }
            set { _viewGrass = value; }
        }
        private int _pickRange = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name="pickRange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pickRange
        {
            get { return _pickRange; }
            set { _pickRange = value; }
        }
        private int _standRecorvery = default(int);
        /// <summary>
        /// Tag 16 is the first here whose key needs two bytes: (16 &lt;&lt; 3) = 128 is written as
        /// 0x80 0x01. From this member on, each non-zero value costs one byte more than it would
        /// under tags 1–15.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name="standRecorvery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int standRecorvery
        {
            get { return _standRecorvery; }
            set { _standRecorvery = value; }
        }
        private int _hpBagPct = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name="hpBagPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hpBagPct
        {
            get { return _hpBagPct; }
            set { _hpBagPct = value; }
        }
        private int _runeDur = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name="runeDur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int runeDur
        {
            get { return _runeDur; }
            set { _runeDur = value; }
        }
        private int _pickRuneTime = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name="pickRuneTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pickRuneTime
        {
            get { return _pickRuneTime; }
            set { _pickRuneTime = value; }
        }
        private int _ExpBallPct = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name="ExpBallPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ExpBallPct
        {
            get { return _ExpBallPct; }
            set { _ExpBallPct = value; }
        }
        private int _HeroSkillCDPct = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name="HeroSkillCDPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HeroSkillCDPct
        {
            get { return _HeroSkillCDPct; }
            set { _HeroSkillCDPct = value; }
        }
        private int _hookSpeed = default(int);
        /// <summary>
        /// hookSpeed opens the 31–35 band after the unused tags 22–30. Its key (31 &lt;&lt; 3) =
        /// 248 is written as 0xF8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = false, Name="hookSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hookSpeed
        {
            get { return _hookSpeed; }
            set { _hookSpeed = value; }
        }
        private int _HookWeight = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = false, Name="HookWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HookWeight
        {
            get { return _HookWeight; }
            set { _HookWeight = value; }
        }
        private int _hookLen = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(33, IsRequired = false, Name="hookLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hookLen
        {
            get { return _hookLen; }
            set { _hookLen = value; }
        }
        private int _hookVam = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(34, IsRequired = false, Name="hookVam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hookVam
        {
            get { return _hookVam; }
            set { _hookVam = value; }
        }
        private int _hookMissCd = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = false, Name="hookMissCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hookMissCd
        {
            get { return _hookMissCd; }
            set { _hookMissCd = value; }
        }
        private int _pushCd = default(int);
        /// <summary>
        /// pushCd opens the last band at 51, after the unused tags 36–50. Its key (51 &lt;&lt; 3) =
        /// 408 is written as 0x98 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(51, IsRequired = false, Name="pushCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pushCd
        {
            get { return _pushCd; }
            set { _pushCd = value; }
        }
        private int _pushDis = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(52, IsRequired = false, Name="pushDis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pushDis
        {
            get { return _pushDis; }
            set { _pushDis = value; }
        }
        private int _skillCd = default(int);
        /// <summary>
        /// skillCd on tag 53 is a different field from HeroSkillCDPct on tag 21. Both are plain
        /// ints, and the class relates neither to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(53, IsRequired = false, Name="skillCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillCd
        {
            get { return _skillCd; }
            set { _skillCd = value; }
        }
        /// <summary>
        /// This explicit IExtensible member does not appear on DProp's public surface. Passing
        /// extensionObject by ref lets the helper allocate and keep the extension object only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

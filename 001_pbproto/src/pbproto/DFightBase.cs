/*
 * Describes one fight participant as a protobuf-net message: a required 64-bit identifier, several
 * optional scalar fields and an optional nested DFightUseHeroInfo. Required and optional members
 * differ on write. charUid is emitted even when zero, while the others are skipped whenever they
 * equal their DefaultValue.
 */
using System;

namespace pbproto
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="DFightBase")]
    public class DFightBase : global::ProtoBuf.IExtensible
    {
        public DFightBase() {}

        private ulong _charUid;
        /// <summary>
        /// IsRequired keeps charUid on the wire even when it is 0, which costs a key byte plus a
        /// one-byte varint. A ulong in TwosComplement is the unsigned varint, so values up to 127
        /// take one byte and the full range takes at most ten.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="charUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong charUid
        {
            get { return _charUid; }
            set { _charUid = value; }
        }
        private int _headId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="headId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int headId
        {
            get { return _headId; }
            set { _headId = value; }
        }
        /// <summary>
        /// Initialized to the empty string to match its DefaultValue. An empty name is therefore
        /// not written, and on reading it stays empty rather than null.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _rank = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private bool _isHuman = false;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="isHuman", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isHuman
        {
            get { return _isHuman; }
            set { _isHuman = value; }
        }
        private int _AILv = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="AILv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AILv
        {
            get { return _AILv; }
            set { _AILv = value; }
        }
        private DFightUseHeroInfo _useInfo = null;
        /// <summary>
        /// Tag 11 holds a nested message, written with a length prefix. With the default of null
        /// nothing is written. Tags 7 to 10 are not declared here.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name="useInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DFightUseHeroInfo useInfo
        {
            get { return _useInfo; }
            set { _useInfo = value; }
        }
        /// <summary>
        /// Holds fields with undeclared tags so they survive re-serialization; the method below
        /// creates it on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

/*
 * Bundles a battle id with a participant's DFightBase and a DProp block into one protobuf-net
 * message, plus two optional integer ids. Three of the five members are required. The two
 * message-typed ones start out null because the constructor does not create them, so the nested
 * objects have to come from the caller.
 */
using System;

namespace pbproto
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="DFightObj")]
    public class DFightObj : global::ProtoBuf.IExtensible
    {
        public DFightObj() {}

        private ulong _battleId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong battleId
        {
            get { return _battleId; }
            set { _battleId = value; }
        }
        private DFightBase _baseInfo;
        /// <summary>
        /// baseInfo and prop are required nested messages with no initializer or DefaultValue.
        /// Unlike the optional ints, no value of theirs lets them be left out on write.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DFightBase baseInfo
        {
            get { return _baseInfo; }
            set { _baseInfo = value; }
        }
        private DProp _prop;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="prop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DProp prop
        {
            get { return _prop; }
            set { _prop = value; }
        }
        private int _phantomId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="phantomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int phantomId
        {
            get { return _phantomId; }
            set { _phantomId = value; }
        }
        /// <summary>
        /// Zero is the DefaultValue here and is not written, so a reader cannot tell a zero
        /// sprintEffectId from one that was never sent.
        /// </summary>
        private int _sprintEffectId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="sprintEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sprintEffectId
        {
            get { return _sprintEffectId; }
            set { _sprintEffectId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

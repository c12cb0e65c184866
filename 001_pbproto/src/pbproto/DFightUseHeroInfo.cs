/*
 * Carries a required hero id and an optional fashion id as a small nested protobuf-net message,
 * held by DFightBase in its useInfo member.
 */
using System;

namespace pbproto
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="DFightUseHeroInfo")]
    public class DFightUseHeroInfo : global::ProtoBuf.IExtensible
    {
        public DFightUseHeroInfo() {}

        private int _heroId;
        /// <summary>
        /// heroId is required, so it is written even when 0. DHeroSetting uses the same names and
        /// tags but marks heroId optional, so a 0 there is omitted. The two types therefore encode
        /// a zero hero id differently.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        private int _fashionId = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="fashionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fashionId
        {
            get { return _fashionId; }
            set { _fashionId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

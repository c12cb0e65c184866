/*
 * Stores three optional integers as a protobuf-net message. Each member defaults to 0 and is
 * omitted from the output while it equals that default, so an all-zero instance encodes to no
 * bytes apart from any stored extension fields.
 */
using System;

namespace pbproto
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="DHeroSetting")]
    public class DHeroSetting : global::ProtoBuf.IExtensible
    {
        public DHeroSetting() {}

        private global::ProtoBuf.IExtension extensionObject;
        private int _heroId = default(int);
        /// <summary>
        /// Tags 1 and 2 and their varint encoding match DFightUseHeroInfo's heroId and fashionId,
        /// so a payload from either type decodes into the other's two shared fields. talentPage on
        /// tag 3 has no counterpart there and would be kept only in that type's extension store.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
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
        private int _talentPage = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="talentPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int talentPage
        {
            get { return _talentPage; }
            set { _talentPage = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

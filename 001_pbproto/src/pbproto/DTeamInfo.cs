/*
 * Groups a required captain id with a list of DFightBase entries as a protobuf-net message. Tag 2
 * is not declared, so a field sent under it lands in the extension store.
 */
using System;
using System.Collections.Generic;

namespace pbproto
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name="DTeamInfo")]
    public class DTeamInfo : global::ProtoBuf.IExtensible
    {
        public DTeamInfo() {}

        private ulong _captainUid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="captainUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong captainUid
        {
            get { return _captainUid; }
            set { _captainUid = value; }
        }
        /// <summary>
        /// The field initializer creates the list, so a new instance starts empty rather than null.
        /// As a repeated field, each entry is written as its own length-prefixed field-3 record,
        /// and an empty list writes nothing. Under protobuf merge rules, reading into an instance
        /// that already has entries appends to them instead of replacing them.
        /// </summary>
        private global::System.Collections.Generic.List<DFightBase> _playerList = new global::System.Collections.Generic.List<DFightBase>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name="playerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DFightBase> playerList
        {
            get { return _playerList; }
            set { _playerList = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

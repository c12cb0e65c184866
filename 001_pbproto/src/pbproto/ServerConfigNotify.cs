/*
 * A protobuf-net message that ships a list of ServerConfigInfo name and value pairs behind its
 * type tag.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerConfigNotify")]
    public class ServerConfigNotify : global::ProtoBuf.IExtensible
    {
        public ServerConfigNotify() {}
        
        private PktType _pktType = PktType.SERVER_CONFIG_NOTIFY;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SERVER_CONFIG_NOTIFY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Each pair is written as its own length-prefixed field 2 entry, in list order. Duplicate
        /// names stay separate entries, since nothing here merges them. Deserializing appends to
        /// the list the constructor created, and an empty list writes nothing.
        /// </summary>
        private global::System.Collections.Generic.List<ServerConfigInfo> _infoList = new global::System.Collections.Generic.List<ServerConfigInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = "infoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ServerConfigInfo> infoList
        {
            get { return _infoList; }
            set { _infoList = value; }
        }

        /// <summary>
        /// Unknown-field store, created lazily by the helper.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

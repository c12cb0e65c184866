/*
 * A protobuf-net request naming a server by integer type and unsigned id, together with a service
 * string; all three are required.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    // server sync request
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerSyncRequest")]
    public class ServerSyncRequest : global::ProtoBuf.IExtensible
    {
        public ServerSyncRequest() {}
        
        private PktType _pktType = PktType.SERVER_SYNC_REQUEST;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SERVER_SYNC_REQUEST)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Fields 2 and 3 use the same numbers and types as serverType and serverUid in
        /// ServerOnlineSync, so those two values read the same from either message's bytes. Field 4
        /// differs, a string here and an int there.
        /// </summary>
        private int _serverType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "serverType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverType
        {
            get { return _serverType; }
            set { _serverType = value; }
        }
        private uint _serverUid;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "serverUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serverUid
        {
            get { return _serverUid; }
            set { _serverUid = value; }
        }
        /// <summary>
        /// Starts as null; when set, the text is carried as length-prefixed UTF-8.
        /// </summary>
        private string _service;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "service", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string service
        {
            get { return _service; }
            set { _service = value; }
        }
        /// <summary>
        /// Keeps unknown fields across a deserialize and reserialize round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

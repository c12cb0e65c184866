/*
 * A protobuf-net message reporting an integer online value for a server identified by an integer
 * type and an unsigned id. All three are required and are written even when zero, while the type
 * tag is omitted at its default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    // 同步服务器在线状态
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerOnlineSync")]
    public class ServerOnlineSync : global::ProtoBuf.IExtensible
    {
        public ServerOnlineSync() {}
        
        private PktType _pktType = PktType.SERVER_ONLINE_SYNC;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SERVER_ONLINE_SYNC)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Kept as a plain int rather than an enum, so any value passes through unchecked.
        /// </summary>
        private int _serverType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "serverType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverType
        {
            get { return _serverType; }
            set { _serverType = value; }
        }
        /// <summary>
        /// Unsigned, so ids run from 0 to 4294967295; values below 128 fit in one varint byte.
        /// </summary>
        private uint _serverUid;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "serverUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serverUid
        {
            get { return _serverUid; }
            set { _serverUid = value; }
        }
        /// <summary>
        /// The class attaches no meaning to this int; zero is sent as an explicit value because the
        /// field is required.
        /// </summary>
        private int _online;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "online", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int online
        {
            get { return _online; }
            set { _online = value; }
        }
        /// <summary>
        /// Keeps unknown fields across a deserialize and reserialize round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

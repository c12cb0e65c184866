/*
 * Defines a message that reports one server's online count. It names the server by a type code and
 * a server id, then gives the current count. All three fields are required and written as varints
 * at tags 2 to 4.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // 服务器在线数量同步  * 
    [Serializable, ProtoContract(Name = @"ServerOnlineSync")]
    public class ServerOnlineSync : IExtensible
    {
        public ServerOnlineSync() {

        }

        /// <summary>
        /// 包类型
        /// </summary>
        private PktType _pktType = PktType.SERVER_ONLINE_SYNC;
        /// <summary>
        /// Tag 1 is omitted while pktType keeps SERVER_ONLINE_SYNC.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.SERVER_ONLINE_SYNC)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 服务器类型
        /// </summary>
        private int _serverType;
        /// <summary>
        /// The server type is a plain int with no enum check, and it is written even when it is 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"serverType", DataFormat = DataFormat.TwosComplement)]
        public int serverType
        {
            get { return _serverType; }
            set { _serverType = value; }
        }

        /// <summary>
        /// 服务器ID
        /// </summary>
        private uint _serverUid;
        /// <summary>
        /// The server id is an unsigned varint: ids under 128 take one byte and the largest uint
        /// takes five.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"serverUid", DataFormat = DataFormat.TwosComplement)]
        public uint serverUid
        {
            get { return _serverUid; }
            set { _serverUid = value; }
        }

        /// <summary>
        /// 当前在线数量
        /// </summary>
        private int _online;
        /// <summary>
        /// The count is a signed int under TwosComplement. A count below zero would encode as ten
        /// bytes, and nothing here keeps it non-negative.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"online", DataFormat = DataFormat.TwosComplement)]
        public int online
        {
            get { return _online; }
            set { _online = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

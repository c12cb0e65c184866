/*
 * Defines a request for server information. The request identifies itself by a server type code
 * and a server id, and gives a service address string. All three are required and sit at tags 2 to
 * 4.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // 服务器信息同步请求  *    客户端请求服务器信息
    [Serializable, ProtoContract(Name = @"ServerSyncRequest")]
    public class ServerSyncRequest : IExtensible
    {
        public ServerSyncRequest() {

        }

        /// <summary>
        /// 包类型
        /// </summary>
        private PktType _pktType = PktType.SERVER_SYNC_REQUEST;
        /// <summary>
        /// Tag 1 is omitted while pktType stays SERVER_SYNC_REQUEST.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.SERVER_SYNC_REQUEST)]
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
        /// The server type is a plain int code with no enum check, and it is written even when it
        /// is 0.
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
        /// The server id is an unsigned varint, taking 1 to 5 bytes depending on its size.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"serverUid", DataFormat = DataFormat.TwosComplement)]
        public uint serverUid
        {
            get { return _serverUid; }
            set { _serverUid = value; }
        }

        /// <summary>
        /// rcs 服务地址
        /// </summary>
        private string _service;
        /// <summary>
        /// The address is a free-form string and is not parsed or checked here. An empty string
        /// still writes tag 4 with length 0.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"service", DataFormat = DataFormat.Default)]
        public string service
        {
            get { return _service; }
            set { _service = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

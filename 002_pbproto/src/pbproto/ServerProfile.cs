/*
 * Defines the profile of one server instance. It holds the server type, region id, server id,
 * host, port, name, build number, connection type and a start flag, at tags 2 to 10. Tags 2 to 8
 * are required and always written. connType and isStart are optional with defaults 0 and false,
 * and are dropped from the output at those values. The class only holds the data and does not
 * check that host, port or ids are valid.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // 服务器实相  * * rc服务器上报, rcm设置  参考 ServerProfilePkt.cc
    [Serializable, ProtoContract(Name = @"ServerProfile")]
    public class ServerProfile : IExtensible
    {
        public ServerProfile() {

        }

        /// <summary>
        /// 包类型
        /// </summary>
        private PktType _pktType = PktType.SERVER_PROFILE;
        /// <summary>
        /// Tag 1 is omitted while pktType equals SERVER_PROFILE.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.SERVER_PROFILE)]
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
        /// The server type is a plain int code, and it is written even when it is 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"serverType", DataFormat = DataFormat.TwosComplement)]
        public int serverType
        {
            get { return _serverType; }
            set { _serverType = value; }
        }

        /// <summary>
        /// 区域ID
        /// </summary>
        private uint _regionUid;
        /// <summary>
        /// The region id is an unsigned varint: ids under 128 take one byte and the largest uint
        /// takes five.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"regionUid", DataFormat = DataFormat.TwosComplement)]
        public uint regionUid
        {
            get { return _regionUid; }
            set { _regionUid = value; }
        }

        /// <summary>
        /// 服务器ID
        /// </summary>
        private uint _serverUid;
        /// <summary>
        /// The server id uses the same unsigned varint encoding as regionUid and is always written.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"serverUid", DataFormat = DataFormat.TwosComplement)]
        public uint serverUid
        {
            get { return _serverUid; }
            set { _serverUid = value; }
        }

        /// <summary>
        /// 服务器所在IP
        /// </summary>
        private string _serverHost;
        /// <summary>
        /// The host is stored as a string, so it is sent exactly as given, with no parsing or
        /// checking.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"serverHost", DataFormat = DataFormat.Default)]
        public string serverHost
        {
            get { return _serverHost; }
            set { _serverHost = value; }
        }

        /// <summary>
        /// 服务器端口
        /// </summary>
        private int _serverPort;
        /// <summary>
        /// The port is a TwosComplement int. A port such as 8080 lies between 128 and 16383, so it
        /// encodes as a two-byte varint. Nothing here limits the value to the 0 to 65535 port
        /// range.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"serverPort", DataFormat = DataFormat.TwosComplement)]
        public int serverPort
        {
            get { return _serverPort; }
            set { _serverPort = value; }
        }

        /// <summary>
        /// 服务器名
        /// </summary>
        private string _serverName;
        /// <summary>
        /// The name is a required string, so an empty name is still written as tag 7 with length 0.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"serverName", DataFormat = DataFormat.Default)]
        public string serverName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }

        /// <summary>
        /// 构建版本, android可用
        /// </summary>
        private string _buildNum;
        /// <summary>
        /// The build number is kept as text, not a number, so any comparison between builds must
        /// parse it.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"buildNum", DataFormat = DataFormat.Default)]
        public string buildNum
        {
            get { return _buildNum; }
            set { _buildNum = value; }
        }

        /// <summary>
        /// 连接类型: 0-socket, 1-websocket, 2-http
        /// </summary>
        private int _connType = default(int);
        /// <summary>
        /// 0 equals the declared default, so connType 0 is left off the wire and a reader gets 0
        /// from the initializer. Any non-zero value, such as 1 or 2, is written.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"connType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(int))]
        public int connType
        {
            get { return _connType; }
            set { _connType = value; }
        }

        /// <summary>
        /// 服务启动标记
        /// </summary>
        private bool _isStart = default(bool);
        /// <summary>
        /// A bool with DataFormat.Default is a varint 0 or 1. false matches the default and is
        /// omitted, while true writes tag 10 with value 1.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"isStart", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isStart
        {
            get { return _isStart; }
            set { _isStart = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

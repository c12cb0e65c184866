/*
 * A protobuf-net message describing one server: its integer type, region and server ids, host,
 * port, display name and build string. It also holds an optional connection type and start flag.
 * Fields 2 to 8 are required and are written even when zero, while fields 9 and 10 have declared
 * defaults. Those two are dropped from the wire when equal to their defaults, so a receiver sees 0
 * and false for an unset connType or isStart.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    // 服务器档案(ServerProfile)
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerProfile")]
    public class ServerProfile : global::ProtoBuf.IExtensible
    {
        public ServerProfile() {}
        
        private PktType _pktType = PktType.SERVER_PROFILE;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SERVER_PROFILE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Plain int with no enum behind it here, so any value is carried unchecked.
        /// </summary>
        private int _serverType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "serverType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverType
        {
            get { return _serverType; }
            set { _serverType = value; }
        }
        /// <summary>
        /// regionUid and serverUid are separate unsigned ids; nothing here checks that a server id
        /// is unique within or across regions.
        /// </summary>
        private uint _regionUid;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "regionUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint regionUid
        {
            get { return _regionUid; }
            set { _regionUid = value; }
        }
        private uint _serverUid;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "serverUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serverUid
        {
            get { return _serverUid; }
            set { _serverUid = value; }
        }
        /// <summary>
        /// Host text is kept as given; no parsing or validation of an address happens in this
        /// class.
        /// </summary>
        private string _serverHost;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "serverHost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serverHost
        {
            get { return _serverHost; }
            set { _serverHost = value; }
        }
        /// <summary>
        /// An int rather than a ushort, so values outside 0 to 65535 are carried without complaint;
        /// a port like 8080 encodes as a two-byte varint.
        /// </summary>
        private int _serverPort;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = "serverPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverPort
        {
            get { return _serverPort; }
            set { _serverPort = value; }
        }
        /// <summary>
        /// Starts as null; like every string here, it is written as length-prefixed UTF-8 once set.
        /// </summary>
        private string _serverName;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = "serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serverName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }
        /// <summary>
        /// A string, so it can hold any build label, not only digits.
        /// </summary>
        private string _buildNum;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = "buildNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buildNum
        {
            get { return _buildNum; }
            set { _buildNum = value; }
        }
        /// <summary>
        /// 0 is both the initializer and the attribute default, so a profile with connType 0 sends
        /// nothing for field 9.
        /// </summary>
        private int _connType = (int) 0;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = "connType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int) 0)]
        public int connType
        {
            get { return _connType; }
            set { _connType = value; }
        }
        /// <summary>
        /// A bool encoded as a varint 0 or 1. False is the default and is omitted, so only true
        /// adds bytes: one key byte for field 10 and one value byte.
        /// </summary>
        private bool _isStart = false;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = "isStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isStart
        {
            get { return _isStart; }
            set { _isStart = value; }
        }
        /// <summary>
        /// Unknown-field store, created on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

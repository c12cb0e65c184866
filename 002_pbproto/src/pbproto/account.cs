/*
 * Defines the wire layout of two protobuf-net messages. The first has thirteen members: four
 * integers and nine strings. The second has four members: an unsigned and a signed integer and two
 * strings. Every member here is marked IsRequired, so serialization writes each field even when it
 * holds zero. Integers are varint-encoded and strings are length-delimited. The field number, not
 * the declaration order, fixes where each value sits on the wire. Fields a peer sends under
 * numbers these classes do not declare are kept in a per-instance extension object, so they
 * survive a decode followed by a re-encode.
 */
namespace pbproto
{

    /// <summary>
    /// Field numbers 1 to 13 each fit in a one-byte key, computed as the number shifted left three
    /// bits OR'd with the wire type. AccountId (1, varint) gives key 8, and Ext (13,
    /// length-delimited) gives (13 &lt;&lt; 3) | 2 = 106. A member renumbered above 15 would need a
    /// two-byte key, and peers decoding by the current numbers would no longer find it.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"AccountInfo")]
    public class AccountInfo : global::ProtoBuf.IExtensible
    {

        private ulong _AccountId;
        /// <summary>
        /// TwosComplement stores this unsigned value as a plain varint with seven data bits per
        /// byte. An id of 300 takes two bytes and the largest ulong values take ten. Because the
        /// member is required, an id of 0 is still written as key 8 followed by one zero byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        private string _AccountName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"AccountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }

        private string _DeviceUid;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"DeviceUid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DeviceUid
        {

            get { return _DeviceUid; }
            set { _DeviceUid = value; }

        }

        /// <summary>
        /// A signed int in TwosComplement format is sign-extended to 64 bits before varint
        /// encoding. Any negative value, such as -1, therefore costs ten bytes, while 0 to 127 cost
        /// one.
        /// </summary>
        private int _EntryId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"EntryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EntryId
        {
            get { return _EntryId; }
            set { _EntryId = value; }
        }

        private ulong _VipPoint;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"VipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong VipPoint
        {
            get { return _VipPoint; }
            set { _VipPoint = value; }
        }

        /// <summary>
        /// This is an unsigned 32-bit varint, so it occupies at most five bytes, and it is written
        /// even when zero.
        /// </summary>
        private uint _CreateTime;

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"CreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint CreateTime
        {

            get { return _CreateTime; }
            set { _CreateTime = value; }

        }

        private string _DranovexChannelId;

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"DranovexChannelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DranovexChannelId
        {

            get { return _DranovexChannelId; }
            set { _DranovexChannelId = value; }

        }

        private string _DranovexDeviceId;

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"DranovexDeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DranovexDeviceId
        {

            get { return _DranovexDeviceId; }
            set { _DranovexDeviceId = value; }

        }

        private string _UserId;

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserId
        {

            get { return _UserId; }
            set { _UserId = value; }

        }

        private string _UserName;

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserName
        {

            get { return _UserName; }
            set { _UserName = value; }

        }

        private string _NickName;

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string NickName
        {

            get { return _NickName; }
            set { _NickName = value; }

        }

        private string _Platform;

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Platform
        {

            get { return _Platform; }
            set { _Platform = value; }

        }

        private string _Ext;

        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"Ext", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Ext
        {

            get { return _Ext; }
            set { _Ext = value; }

        }

        /// <summary>
        /// Holds fields that match no declared member. It is created only when GetExtensionObject
        /// is called with createIfMissing true. While it stays null, the instance carries no extra
        /// data. AuthServerInfo below uses the same pattern.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// All four members are required, so an encoded instance always holds four keys: 8 (regionId,
    /// varint), 18 (regionName, length-delimited), 26 (gateHost, length-delimited) and 32
    /// (gatePort, varint).
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"AuthServerInfo")]
    public class AuthServerInfo : global::ProtoBuf.IExtensible
    {

        private uint _regionId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"regionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint regionId
        {

            get { return _regionId; }
            set { _regionId = value; }

        }

        private string _regionName;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"regionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string regionName
        {

            get { return _regionName; }
            set { _regionName = value; }

        }

        private string _gateHost;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"gateHost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gateHost
        {

            get { return _gateHost; }
            set { _gateHost = value; }

        }

        /// <summary>
        /// Values 0 to 127 encode in one varint byte and 128 to 16383 in two. A value of 8080 is
        /// therefore written as key 32 plus two bytes.
        /// </summary>
        private int _gatePort;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"gatePort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gatePort
        {

            get { return _gatePort; }
            set { _gatePort = value; }

        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}

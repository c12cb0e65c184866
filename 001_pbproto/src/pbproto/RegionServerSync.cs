/*
 * A protobuf-net message whose whole body is one nested RegionServerSyncInfo message beside the
 * type tag.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    // 服务器档案(RegionServerSync)
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RegionServerSync")]
    public class RegionServerSync : global::ProtoBuf.IExtensible
    {
        public RegionServerSync() {}
        
        private PktType _pktType = PktType.REGION_SERVER_SYNC;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.REGION_SERVER_SYNC)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Required and without an initializer, so a new instance holds null until Info is
        /// assigned; when set, the nested message is written length-prefixed in field 2.
        /// </summary>
        private RegionServerSyncInfo _Info;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RegionServerSyncInfo Info
        {
            get { return _Info; }
            set { _Info = value; }
        }
        /// <summary>
        /// Extension store that keeps unknown fields across a deserialize and reserialize round
        /// trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

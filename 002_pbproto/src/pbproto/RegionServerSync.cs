/*
 * Defines a message that carries one RegionServerSyncInfo snapshot, with the fixed
 * REGION_SERVER_SYNC type.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // 同步region服信息  *    rcs通知 rcc 刷新 region 服列表 参考RegionServerSyncInfoPkt.cc
    [Serializable, ProtoContract(Name = @"RegionServerSync")]
    public class RegionServerSync : IExtensible
    {
        public RegionServerSync() {

        }

        /// <summary>
        /// 包类型
        /// </summary>
        private PktType _pktType = PktType.REGION_SERVER_SYNC;
        /// <summary>
        /// Tag 1 is dropped from the output while pktType keeps REGION_SERVER_SYNC.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.REGION_SERVER_SYNC)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 服务同步信息
        /// </summary>
        private RegionServerSyncInfo _Info;
        /// <summary>
        /// This nested message is required. It is written as a length-delimited tag 2 that holds
        /// RegionServerSyncInfo's own encoding.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"Info", DataFormat = DataFormat.Default)]
        public RegionServerSyncInfo Info
        {
            get { return _Info; }
            set { _Info = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

/*
 * Defines a scrolling marquee notice: a required marquee type and an optional nested MarqueeInfo,
 * both after the fixed pktType.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // 滚动公告  *    消息
    [Serializable, ProtoContract(Name = @"SGC_NTF_Marquee")]
    public class SGC_NTF_Marquee : IExtensible
    {
        public SGC_NTF_Marquee() {

        }

        /// <summary>
        /// 协议类型
        /// </summary>
        private PktType _pktType = PktType.SGC_NTF_MARQUEE;
        /// <summary>
        /// Tag 1 is omitted while pktType stays SGC_NTF_MARQUEE.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.SGC_NTF_MARQUEE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 公告类型
        /// </summary>
        private MarqueType _marqueType;
        /// <summary>
        /// The type is required, so it is written even at the enum's zero value. Enum values are
        /// sent as their integer varint.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"marqueType", DataFormat = DataFormat.TwosComplement)]
        public MarqueType marqueType
        {
            get { return _marqueType; }
            set { _marqueType = value; }
        }

        /// <summary>
        /// pm_marquee.bin 中的 id
        /// </summary>
        private MarqueeInfo _Info = null;
        /// <summary>
        /// The info is optional and starts as null, and a null Info writes no tag 3. When set, it
        /// is one length-delimited field holding the MarqueeInfo encoding.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"Info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute(null)]
        public MarqueeInfo Info
        {
            get { return _Info; }
            set { _Info = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

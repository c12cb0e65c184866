/*
 * A protobuf-net message that sends a required marquee kind together with an optional nested
 * MarqueeInfo.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    // Logic通知SS跑马灯
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGC_NTF_Marquee")]
    public class SGC_NTF_Marquee : global::ProtoBuf.IExtensible
    {
        public SGC_NTF_Marquee() {}
        
        private PktType _pktType = PktType.SGC_NTF_MARQUEE;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_NTF_MARQUEE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Required and without an initializer, so it starts at the enum's zero value and is
        /// written even then. PS_SystemNotice differs: its marqueType defaults to SYS_MSG_TIP and
        /// is omitted while unchanged.
        /// </summary>
        private MarqueType _marqueType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "marqueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MarqueType marqueType
        {
            get { return _marqueType; }
            set { _marqueType = value; }
        }

        /// <summary>
        /// Optional with a null default: a null Info is simply left off the wire, and a receiver
        /// sees null when field 3 is absent.
        /// </summary>
        private MarqueeInfo _Info = null;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MarqueeInfo Info
        {
            get { return _Info; }
            set { _Info = value; }
        }

        /// <summary>
        /// Holds unknown fields so they are re-emitted on reserialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

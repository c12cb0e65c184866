/*
 * Defines a system notice message: a marquee type, the notice text and a start and end time. Every
 * field after the fixed pktType is optional with a declared default, and protobuf-net leaves out
 * any field that holds its default. A notice with empty content and zero times therefore encodes
 * with at most the marqueType field.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // 系统通知  * 
    [Serializable, ProtoContract(Name = @"PS_SystemNotice")]
    public class PS_SystemNotice : IExtensible
    {
        public PS_SystemNotice() {

        }

        /// <summary>
        /// 协议类型
        /// </summary>
        private PktType _pktType = PktType.PS_SYSTEM_NOTICE;
        /// <summary>
        /// Tag 1 is omitted while pktType stays PS_SYSTEM_NOTICE.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.PS_SYSTEM_NOTICE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 跑马灯类型
        /// </summary>
        private MarqueType _marqueType = default(MarqueType);
        /// <summary>
        /// This field is written only when it differs from SYS_MSG_TIP. A new instance starts at
        /// the enum's zero value through default(MarqueType).
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"marqueType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(MarqueType.SYS_MSG_TIP)]
        public MarqueType marqueType
        {
            get { return _marqueType; }
            set { _marqueType = value; }
        }

        /// <summary>
        /// 公告内容
        /// </summary>
        private string _content = string.Empty;
        /// <summary>
        /// The content starts as an empty string, and the matching DefaultValue keeps empty content
        /// off the wire. A reader therefore gets an empty string rather than null when tag 3 is
        /// missing.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        private uint _startTime = default(uint);
        /// <summary>
        /// 0 is both the initial value and the declared default, so a zero start time writes no
        /// bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"startTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        private uint _endTime = default(uint);
        /// <summary>
        /// The end time follows the same rule as startTime. Nothing in this class checks that
        /// endTime is at or after startTime.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"endTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

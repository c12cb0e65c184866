/*
 * A protobuf-net message carrying a text notice with a marquee kind and a start and end time.
 * Unlike most messages here, every field is optional and has a declared default. An instance left
 * at its defaults therefore serializes to an empty message, and a receiver gets the same values
 * back from the field initializers.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    // ServerControl通知系统消息
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PS_SystemNotice")]
    public class PS_SystemNotice : global::ProtoBuf.IExtensible
    {
        public PS_SystemNotice() {}
        
        private PktType _pktType = PktType.PS_SYSTEM_NOTICE;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.PS_SYSTEM_NOTICE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// SYS_MSG_TIP is both the initializer and the DefaultValue. If the two ever differed, a
        /// value equal to the attribute default would be dropped on send, and the receiver would
        /// rebuild the initializer value instead.
        /// </summary>
        private MarqueType _marqueType = MarqueType.SYS_MSG_TIP;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "marqueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MarqueType.SYS_MSG_TIP)]
        public MarqueType marqueType
        {
            get { return _marqueType; }
            set { _marqueType = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so readers of a notice with no content get
        /// "", and an empty content puts nothing on the wire.
        /// </summary>
        private string _content = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// Zero is both the initializer and the declared default, so a notice with no start time
        /// sends no field 4; the code fixes no unit for these values.
        /// </summary>
        private uint _startTime = (uint) 0;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint) 0)]
        public uint startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        /// <summary>
        /// Same rule as startTime: an endTime of 0 is not written, so a receiver cannot tell an
        /// explicit 0 from an absent field.
        /// </summary>
        private uint _endTime = (uint) 0;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint) 0)]
        public uint endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

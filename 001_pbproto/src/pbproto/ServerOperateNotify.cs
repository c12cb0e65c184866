/*
 * A protobuf-net message carrying an integer operation code with one integer and one string
 * parameter, all required and always written. Nothing here ties the parameters to the code; the
 * three values travel side by side unchecked.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerOperateNotify")]
    public class ServerOperateNotify : global::ProtoBuf.IExtensible
    {
        public ServerOperateNotify() {}
        
        private PktType _pktType = PktType.SERVER_OPERATE_NOTIFY;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SERVER_OPERATE_NOTIFY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Any int is accepted; a negative code would encode as a ten-byte varint under
        /// TwosComplement.
        /// </summary>
        private int _optType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int optType
        {
            get { return _optType; }
            set { _optType = value; }
        }
        private int _param1;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        /// <summary>
        /// Starts as null, unlike the string fields in PS_SystemNotice; when set, it is written as
        /// length-prefixed UTF-8.
        /// </summary>
        private string _param2;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        /// <summary>
        /// Unknown-field store, kept so a relay does not lose newer fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

/*
 * A protobuf-net message with an optional serverTime next to the type tag; both fields carry
 * defaults, so a fresh instance serializes to zero bytes.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace pbproto
{
    // 登陆服务器通知客户端载入原始数据协议
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SGC_NTF_LoadOk")]
    public class SGC_NTF_LoadOk : global::ProtoBuf.IExtensible
    {
        public SGC_NTF_LoadOk() {}

        /// <summary>
        /// Uses ProtoMember, the short form of the ProtoMemberAttribute used elsewhere; both name
        /// the same attribute.
        /// </summary>
        private PktType _pktType = PktType.SGC_LOAD_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_LOAD_OK)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// A serverTime of 0 cannot be told apart on the wire from an unset one, since 0 is the
        /// declared default and is not written.
        /// </summary>
        private uint _serverTime = (uint) 0;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint) 0)]
        public uint serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

/*
 * Defines the load-complete notice, which carries only the fixed SGC_LOAD_OK type and a server
 * time.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // 负载加载完成( *    负载这个协议是广播到所有当前场景的socket, 需要客户端先发一个cmd告诉服务器他已经load OK了)
    [Serializable, ProtoContract(Name = @"SGC_NTF_LoadOk")]
    public class SGC_NTF_LoadOk : IExtensible
    {
        public SGC_NTF_LoadOk() {

        }

        /// <summary>
        /// 包类型
        /// </summary>
        private PktType _pktType = PktType.SGC_LOAD_OK;
        /// <summary>
        /// Tag 1 is left out while pktType holds SGC_LOAD_OK.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.SGC_LOAD_OK)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 负载完成时间
        /// </summary>
        private uint _serverTime = default(uint);
        /// <summary>
        /// This field is optional with a default of 0, so a zero serverTime writes nothing. A
        /// message left at its defaults therefore serializes to zero bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serverTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

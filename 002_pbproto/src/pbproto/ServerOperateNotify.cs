/*
 * Defines a server operation notice: an operation code plus one integer and one string parameter.
 * All three are required, so each is written even at 0 or empty. The class gives the parameters no
 * meaning; that depends on optType.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // 服务器配置通知  *    相关的数据改动由各个系统自己发出来, 协议尽量事件化
    [Serializable, ProtoContract(Name = @"ServerOperateNotify")]
    public class ServerOperateNotify : IExtensible
    {
        public ServerOperateNotify() {

        }

        /// <summary>
        /// 包类型
        /// </summary>
        private PktType _pktType = PktType.SERVER_OPERATE_NOTIFY;
        /// <summary>
        /// Tag 1 is left off the wire while pktType equals SERVER_OPERATE_NOTIFY.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.SERVER_OPERATE_NOTIFY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// SERVER_OPERATE_TYPE
        /// </summary>
        private int _optType;
        /// <summary>
        /// The code is kept as a plain int, so protobuf-net does not check it against any enum.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"optType", DataFormat = DataFormat.TwosComplement)]
        public int optType
        {
            get { return _optType; }
            set { _optType = value; }
        }

        /// <summary>
        /// 参数一
        /// </summary>
        private int _param1;
        /// <summary>
        /// This parameter is a signed varint, and a negative value takes ten bytes under
        /// TwosComplement.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"param1", DataFormat = DataFormat.TwosComplement)]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }

        /// <summary>
        /// 参数二
        /// </summary>
        private string _param2;
        /// <summary>
        /// This parameter is a required string written as length-delimited UTF-8. An empty string
        /// still writes tag 4 with length 0.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"param2", DataFormat = DataFormat.Default)]
        public string param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

/*
 * Defines a push-operation message that pairs an integer operation code with a nested PushInfo
 * payload. Both carry tags 2 and 3 after the fixed pktType.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // 服务器配置通知  *    相关的数据改动由各个系统自己发出来, 协议尽量事件化
    [Serializable, ProtoContract(Name = @"PushOperate")]
    public class PushOperate : IExtensible
    {
        public PushOperate() {

        }

        /// <summary>
        /// 协议类型
        /// </summary>
        private PktType _pktType = PktType.PUSH_OPERATE;
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.PUSH_OPERATE)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 推送操作类型
        /// </summary>
        private int _optType;
        /// <summary>
        /// The operation code is a plain int with no enum check. Because it is required, it is
        /// written even when it is 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"optType", DataFormat = DataFormat.TwosComplement)]
        public int optType
        {
            get { return _optType; }
            set { _optType = value; }
        }

        /// <summary>
        /// 推送信息
        /// </summary>
        private PushInfo _info;
        /// <summary>
        /// PushInfo is a nested message. It is written as a length-delimited tag 3 that contains
        /// PushInfo's own encoding, so its size depends on what that message holds.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"info", DataFormat = DataFormat.Default)]
        public PushInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

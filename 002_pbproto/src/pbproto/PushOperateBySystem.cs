/*
 * Defines a push-operation message aimed at one character and one push service. Tags 1 to 3 follow
 * the same layout as PushOperate, and CharUid and pushSystem are added at tags 4 and 5. A reader
 * built for PushOperate would keep tags 4 and 5 as unknown extension data, and would see a
 * different pktType.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    // 服务器配置通知  *    相关的数据改动由各个系统自己发出来, 协议尽量事件化
    [Serializable, ProtoContract(Name = @"PushOperateBySystem")]
    public class PushOperateBySystem : IExtensible
    {
        public PushOperateBySystem() {

        }

        /// <summary>
        /// 协议类型
        /// </summary>
        private PktType _pktType = PktType.PUSH_OPERATE_SYSTEM;
        /// <summary>
        /// Tag 1 is omitted while pktType equals PUSH_OPERATE_SYSTEM.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.PUSH_OPERATE_SYSTEM)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 推送操作类型
        /// </summary>
        private int _optType;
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
        /// This is a nested message written length-delimited, in the same position and with the
        /// same tag as in PushOperate.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"info", DataFormat = DataFormat.Default)]
        public PushInfo info
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// 角色id
        /// </summary>
        private ulong _CharUid;
        /// <summary>
        /// The wire name is CharUid with a capital C, matching the property. Because the field is
        /// required, a 0 id is still written as a tag-4 varint.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"CharUid", DataFormat = DataFormat.TwosComplement)]
        public ulong CharUid
        {
            get { return _CharUid; }
            set { _CharUid = value; }
        }

        /// <summary>
        /// 推送服务
        /// </summary>
        private int _pushSystem;
        /// <summary>
        /// This is a plain int code with no enum check, and it is always written because it is
        /// required.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"pushSystem", DataFormat = DataFormat.TwosComplement)]
        public int pushSystem
        {
            get { return _pushSystem; }
            set { _pushSystem = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

/*
 * Defines a configuration notice that carries a list of ServerConfigInfo name/value entries, after
 * the fixed SERVER_CONFIG_NOTIFY type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbproto
{
    // 服务器配置通知  * 
    [Serializable, ProtoContract(Name = @"ServerConfigNotify")]
    public class ServerConfigNotify : IExtensible
    {
        public ServerConfigNotify() {

        }

        /// <summary>
        /// 包类型
        /// </summary>
        private PktType _pktType = PktType.SERVER_CONFIG_NOTIFY;
        /// <summary>
        /// Tag 1 is omitted while pktType equals SERVER_CONFIG_NOTIFY.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.SERVER_CONFIG_NOTIFY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// 配置信息
        /// </summary>
        private List<ServerConfigInfo> _infoList = new List<ServerConfigInfo>();
        /// <summary>
        /// This repeated message field writes each entry as its own tag-2 record in list order. Two
        /// entries produce two tag-2 records, and an empty list writes none. Duplicate names are
        /// not rejected in this class.
        /// </summary>
        [ProtoMember(2, Name = @"infoList", DataFormat = DataFormat.Default)]
        public List<ServerConfigInfo> infoList
        {
            get { return _infoList; }
            set { _infoList = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

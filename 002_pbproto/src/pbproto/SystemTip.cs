/*
 * Defines a system tip that refers to a tip id and carries a list of string parameters and a
 * trigger time. The parameters keep their list order on the wire, and the time is always written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace pbproto
{
    // 系统提示
    [Serializable, ProtoContract(Name = @"SystemTip")]
    public class SystemTip : IExtensible
    {
        public SystemTip() {

        }

        /// <summary>
        /// 协议类型
        /// </summary>
        private PktType _pktType = PktType.SYSTEM_TIP;
        /// <summary>
        /// Tag 1 is omitted while pktType equals SYSTEM_TIP.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(PktType.SYSTEM_TIP)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// SystemTip表中的顺序ID
        /// </summary>
        private int _tipId;
        /// <summary>
        /// The tip id is required, so 0 is still written as tag 2. A negative id would take ten
        /// bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"tipId", DataFormat = DataFormat.TwosComplement)]
        public int tipId
        {
            get { return _tipId; }
            set { _tipId = value; }
        }

        /// <summary>
        /// 配置中模板参数
        /// </summary>
        private List<string> _paramList = new List<string>();
        /// <summary>
        /// This is a repeated string field: each entry is its own tag-3 record in list order. Two
        /// parameters give two records, and an empty list gives none.
        /// </summary>
        [ProtoMember(3, Name = @"paramList", DataFormat = DataFormat.Default)]
        public List<string> paramList
        {
            get { return _paramList; }
            set { _paramList = value; }
        }

        /// <summary>
        /// 触发时间
        /// </summary>
        private long _actionTime = default(long);
        /// <summary>
        /// The time is a signed 64-bit value that starts at 0 and is always written because it is
        /// required. A negative time would take ten bytes under TwosComplement.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"actionTime", DataFormat = DataFormat.TwosComplement)]
        public long actionTime
        {
            get { return _actionTime; }
            set { _actionTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

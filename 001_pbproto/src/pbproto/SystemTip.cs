/*
 * A protobuf-net message that sends an integer tip id with a list of string parameters and a
 * signed 64-bit time value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemTip")]
    public class SystemTip : global::ProtoBuf.IExtensible
    {
        public SystemTip() {}
        
        private PktType _pktType = PktType.SYSTEM_TIP;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SYSTEM_TIP)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        /// <summary>
        /// Required, so a tipId of 0 is still written explicitly.
        /// </summary>
        private int _tipId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "tipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tipId
        {
            get { return _tipId; }
            set { _tipId = value; }
        }
        /// <summary>
        /// Initialized empty so deserialization appends into it. Parameters keep their order on the
        /// wire, each as its own field 3 entry. An empty list writes nothing, so a receiver cannot
        /// tell an empty list from a missing one.
        /// </summary>
        private global::System.Collections.Generic.List<string> _paramList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(3, Name = "paramList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> paramList
        {
            get { return _paramList; }
            set { _paramList = value; }
        }

        /// <summary>
        /// A long, unlike the uint times in other messages here; a negative value takes ten bytes,
        /// and the code fixes no unit.
        /// </summary>
        private long _actionTime;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "actionTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long actionTime
        {
            get { return _actionTime; }
            set { _actionTime = value; }
        }
        /// <summary>
        /// Unknown-field store, filled only when protobuf-net meets unrecognized field numbers.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

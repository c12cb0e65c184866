/*
 * A protobuf-net message with the same first three fields as PushOperate, an operation code and a
 * nested PushInfo. It adds a character id in field 4 and an integer pushSystem in field 5. Because
 * fields 1 to 3 share numbers and encodings, the bytes of a PushOperate parse into this type with
 * fields 4 and 5 left at zero. Parsing the other way keeps fields 4 and 5 as unknown extension
 * data.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PushOperateBySystem")]
    public class PushOperateBySystem : global::ProtoBuf.IExtensible
    {
        public PushOperateBySystem() {}
        
        private PktType _pktType = PktType.PUSH_OPERATE_SYSTEM;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.PUSH_OPERATE_SYSTEM)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }
        private int _optType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int optType
        {
            get { return _optType; }
            set { _optType = value; }
        }
        private PushInfo _info;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PushInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        /// <summary>
        /// The wire name is CharUid with a capital C, unlike charUid in ClusterPacket; the binary
        /// format uses only the number 4, so the name matters just for schema text.
        /// </summary>
        private ulong _CharUid;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "CharUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong CharUid
        {
            get { return _CharUid; }
            set { _CharUid = value; }
        }
        /// <summary>
        /// An int, not a bool; zero is still written because the field is required.
        /// </summary>
        private int _pushSystem;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "pushSystem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pushSystem
        {
            get { return _pushSystem; }
            set { _pushSystem = value; }
        }
        /// <summary>
        /// Unknown-field store, filled on demand by the protobuf-net helper.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

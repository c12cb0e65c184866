/*
 * Defines one system message record: an id, a type and a subtype, a tip id, a numeric and a text
 * parameter, and a time. All seven fields are required, so each is written even at 0 or empty.
 * Unlike the packet classes, it has no pktType field.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    [Serializable, ProtoContract(Name = @"SystemMessageInfo")]
    public class SystemMessageInfo : IExtensible
    {
        public SystemMessageInfo() {

        }
        private ulong _MsgUid;
        /// <summary>
        /// The id is a ulong varint: values under 128 take one byte and the largest ulong takes
        /// ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"MsgUid", DataFormat = DataFormat.TwosComplement)]
        public ulong MsgUid
        {
            get { return _MsgUid; }
            set { _MsgUid = value; }
        }
        private int _MsgType;
        /// <summary>
        /// The type and subtype are plain int codes. A negative value would encode as ten bytes
        /// under TwosComplement.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"MsgType", DataFormat = DataFormat.TwosComplement)]
        public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
        private int _SubType;
        [ProtoMember(3, IsRequired = true, Name = @"SubType", DataFormat = DataFormat.TwosComplement)]
        public int SubType
        {
            get { return _SubType; }
            set { _SubType = value; }
        }
        private int _TipId;
        /// <summary>
        /// The tip id is an int reference, and nothing in this class checks it against a table.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"TipId", DataFormat = DataFormat.TwosComplement)]
        public int TipId
        {
            get { return _TipId; }
            set { _TipId = value; }
        }
        private ulong _Param1;
        /// <summary>
        /// Param1 is unsigned 64-bit, unlike the int parameters of other messages here, so it can
        /// hold any ulong value.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"Param1", DataFormat = DataFormat.TwosComplement)]
        public ulong Param1
        {
            get { return _Param1; }
            set { _Param1 = value; }
        }
        private string _Param2;
        /// <summary>
        /// Param2 is a required string written length-delimited, and it is present even when empty.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"Param2", DataFormat = DataFormat.Default)]
        public string Param2
        {
            get { return _Param2; }
            set { _Param2 = value; }
        }
        private uint _MsgTime;
        /// <summary>
        /// The time is an unsigned 32-bit varint, so it is non-negative and at most 4294967295.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"MsgTime", DataFormat = DataFormat.TwosComplement)]
        public uint MsgTime
        {
            get { return _MsgTime; }
            set { _MsgTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

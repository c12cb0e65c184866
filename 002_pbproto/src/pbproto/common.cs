/*
 * Defines two protobuf-net messages whose only member is pktType, each preset to its own PktType
 * value. Any fields a peer adds beyond that are held in the extension object.
 */
namespace pbproto
{

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"BS_HeartBeat")]
    public class BS_HeartBeat : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The preset value equals the DefaultValue, so a freshly built BS_HeartBeat serializes to
        /// zero bytes, exactly like SB_HeartBeat. The encoded body alone cannot tell the two apart.
        /// A receiver gets the right pktType only by decoding into the matching class.
        /// </summary>
        private PktType _pktType = PktType.BS_HEART_BEAT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.BS_HEART_BEAT)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SB_HeartBeat")]
    public class SB_HeartBeat : global::ProtoBuf.IExtensible
    {

        private PktType _pktType = PktType.SB_HEART_BEAT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SB_HEART_BEAT)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}

/*
 * A protobuf-net name and value string pair that serves as the list item of ServerConfigNotify;
 * unlike the top-level messages here, it carries no pktType.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerConfigInfo")]
    public class ServerConfigInfo : global::ProtoBuf.IExtensible
    {
        public ServerConfigInfo() {}
        
        /// <summary>
        /// Both strings start as null, unlike content in PS_SystemNotice, which starts as an empty
        /// string; each is required and length-prefixed as UTF-8.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _value;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// Unknown-field store for this nested message, kept across round trips.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

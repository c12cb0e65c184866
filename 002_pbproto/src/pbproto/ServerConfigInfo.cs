/*
 * Defines one server configuration entry as a required name string and a required value string, at
 * tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace pbproto
{
    [Serializable, ProtoContract(Name = @"ServerConfigInfo")]
    public class ServerConfigInfo : IExtensible
    {
        public ServerConfigInfo() {

        }
        private string _name;
        [ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _value;
        /// <summary>
        /// The value is kept as text, so any number or flag in it must be parsed by whoever reads
        /// the entry.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"value", DataFormat = DataFormat.Default)]
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

/*
 * Defines a protobuf-net message that carries a page number and a new name under packet type
 * SGC_TALENTPAGE_RENAME. It has the same field layout as the client-to-server rename message, and
 * each field is omitted at its default.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"SGC_TalentPageRename")]
    [global::System.Serializable]
    public class SGC_TalentPageRename : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Equals the DefaultValue, so field 1 is not written unless it is changed, and a reader
        /// keeps this initializer when it is absent.
        /// </summary>
        private PktType _pktType = PktType.SGC_TALENTPAGE_RENAME;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_TALENTPAGE_RENAME)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Page 0 is omitted and read back as 0, so it matches an unset page.
        /// </summary>
        private int _pageNum = 0;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pageNum
        {
            get { return _pageNum; }
            set { _pageNum = value; }
        }

        /// <summary>
        /// An empty name is the DefaultValue and is not sent. A reader keeps "" when field 3 is
        /// missing.
        /// </summary>
        private string _newName = "";

        /// <summary>
        /// Length-prefixed UTF-8 under key 26. For example, "A1" takes key 26, length 2 and two
        /// bytes, four bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "newName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string newName
        {
            get { return _newName; }
            set { _newName = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields are stored in extensionObject and written back unchanged on the next
        /// serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

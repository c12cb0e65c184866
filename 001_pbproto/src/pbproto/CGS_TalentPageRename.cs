/*
 * Defines a protobuf-net message that carries a page number and a new page name under packet type
 * CGS_TALENTPAGE_RENAME. Each field is written only when it differs from its default.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"CGS_TalentPageRename")]
    [global::System.Serializable]
    public class CGS_TalentPageRename : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Matches the DefaultValue, so field 1 is normally not sent, and the receiving class
        /// supplies it from this same initializer.
        /// </summary>
        private PktType _pktType = PktType.CGS_TALENTPAGE_RENAME;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.CGS_TALENTPAGE_RENAME)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Page 0 is the default and is omitted, so the receiver cannot tell page 0 from an unset
        /// page.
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
        /// An empty newName equals the DefaultValue and is not written. A reader that gets no field
        /// 3 keeps this empty string.
        /// </summary>
        private string _newName = "";

        /// <summary>
        /// DataFormat.Default writes a length-prefixed UTF-8 string. For example, "Page" becomes
        /// key 26 ((3&lt;&lt;3)|2), length 4 and four bytes, six bytes in all.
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
        /// Unknown fields are kept here and written back out, so data from a wider schema survives
        /// a pass through this class.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

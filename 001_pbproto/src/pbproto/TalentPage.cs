/*
 * Defines a protobuf-net message for one talent page: a required pageNum, an optional pageName and
 * a repeated list of talent ids. Other messages embed it as a nested field or list entry.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"TalentPage")]
    [global::System.Serializable]
    public class TalentPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired = true with no DefaultValue, so pageNum is written every time, 0 included.
        /// </summary>
        private int _pageNum;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNum
        {
            get { return _pageNum; }
            set { _pageNum = value; }
        }

        /// <summary>
        /// An empty pageName matches the DefaultValue and is not written. A reader keeps "" when
        /// field 2 is absent.
        /// </summary>
        private string _pageName = "";

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "pageName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string pageName
        {
            get { return _pageName; }
            set { _pageName = value; }
        }

        /// <summary>
        /// Starts empty, so a page with no ids still yields an empty list, and decoded ids are
        /// added to it.
        /// </summary>
        private System.Collections.Generic.List<int> _talentIds = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Repeated and not packed: each id is written with its own key. For example, ids 5 and 7
        /// each take key byte 24 ((3&lt;&lt;3)|0) plus one value byte, four bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = "talentIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> talentIds
        {
            get { return _talentIds; }
            set { _talentIds = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Unknown fields are kept in extensionObject, created lazily, and written out again with
        /// the page.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

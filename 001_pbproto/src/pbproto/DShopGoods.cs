/*
 * Defines a protobuf-net sub-message with three int fields, infoId, goodsId and num, and no packet
 * type of its own. SGC_ShopBuy embeds it as its field 2.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"DShopGoods")]
    [global::System.Serializable]
    public class DShopGoods : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each field here is optional with default 0, so zeros are left off the wire, and a
        /// DShopGoods with all three at 0 encodes to zero bytes.
        /// </summary>
        private int _infoId = 0;

        /// <summary>
        /// ProtoMember is the short form of the ProtoMemberAttribute used elsewhere; both name the
        /// same attribute type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"infoId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infoId
        {
            get { return _infoId; }
            set { _infoId = value; }
        }

        private int _goodsId = 0;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goodsId
        {
            get { return _goodsId; }
            set { _goodsId = value; }
        }

        private int _num = 0;

        /// <summary>
        /// num is a TwosComplement varint: 1 to 127 take one value byte, 128 takes two, and any
        /// negative count takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Lets unknown fields ride along inside this nested message, so they survive when the
        /// enclosing message is re-serialized.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

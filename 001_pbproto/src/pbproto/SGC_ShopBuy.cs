/*
 * Defines a protobuf-net message that carries one DShopGoods under packet type SGC_SHOP_BUY. The
 * goods record is a nested message that is sent only when it is set.
 */
namespace pbproto
{
    [global::ProtoBuf.ProtoContract(Name = @"SGC_ShopBuy")]
    [global::System.Serializable]
    public class SGC_ShopBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Equal to the DefaultValue, so field 1 stays off the wire unless it is changed, and the
        /// reader's initializer supplies it.
        /// </summary>
        private PktType _pktType = PktType.SGC_SHOP_BUY;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pktType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PktType.SGC_SHOP_BUY)]
        public PktType pktType
        {
            get { return _pktType; }
            set { _pktType = value; }
        }

        /// <summary>
        /// Stays null until it is assigned. A null shopGoods writes no field 2, and a reader gets
        /// null back.
        /// </summary>
        private DShopGoods _shopGoods = null;

        /// <summary>
        /// The DShopGoods is nested length-prefixed under key 18. A DShopGoods with all fields 0
        /// still appears, as key 18 with length 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"shopGoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DShopGoods shopGoods
        {
            get { return _shopGoods; }
            set { _shopGoods = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields are stored here, created lazily, and written out again on serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

/*
 * Declares two protobuf-net enums for the store: the kind of goods sold and the promotion applied.
 * Each is numbered from 0, with wire values equal to the C# values.
 */
using ProtoBuf;
namespace pbproto
{
	[ProtoContractAttribute(Name = "STORE_GOODS_TYPE")]
	public enum STORE_GOODS_TYPE
	{
		[ProtoEnumAttribute(Name = "STORE_GOODS_NONE", Value = 0)]
		STORE_GOODS_NONE = 0,
		[ProtoEnumAttribute(Name = "STORE_GOODS_GOLD", Value = 1)]
		STORE_GOODS_GOLD = 1,
		[ProtoEnumAttribute(Name = "STORE_GOODS_MONTH_CARD", Value = 2)]
		STORE_GOODS_MONTH_CARD = 2,
		[ProtoEnumAttribute(Name = "STORE_GOODS_LIFELONG_CARD", Value = 3)]
		STORE_GOODS_LIFELONG_CARD = 3,
		/// <summary>
		/// From this member on, the schema names lack the GOODS part of the prefix that the earlier
		/// members use.
		/// </summary>
		[ProtoEnumAttribute(Name = "STORE_LIMIT_TIME_GIFT", Value = 4)]
		STORE_LIMIT_TIME_GIFT = 4,
		[ProtoEnumAttribute(Name = "STORE_DAILY_LIMIT_TIME_GIFT", Value = 5)]
		STORE_DAILY_LIMIT_TIME_GIFT = 5,
		[ProtoEnumAttribute(Name = "STORE_DAILY_LIMIT_TIME_GIFT_1", Value = 6)]
		STORE_DAILY_LIMIT_TIME_GIFT_1 = 6
	}
	[ProtoContractAttribute(Name = "STORE_PROMOTION_TYPE")]
	public enum STORE_PROMOTION_TYPE
	{
		/// <summary>
		/// This is zero, so goods with no promotion set read as STORE_PROM_NONE.
		/// </summary>
		[ProtoEnumAttribute(Name = "STORE_PROM_NONE", Value = 0)]
		STORE_PROM_NONE = 0,
		[ProtoEnumAttribute(Name = "STORE_PROM_FIRST_DOUBLE", Value = 1)]
		STORE_PROM_FIRST_DOUBLE = 1,
		[ProtoEnumAttribute(Name = "STORE_PROM_FIRST_HALF_PRICE", Value = 2)]
		STORE_PROM_FIRST_HALF_PRICE = 2
	}
}

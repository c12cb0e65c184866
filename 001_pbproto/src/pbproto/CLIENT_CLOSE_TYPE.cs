/*
 * Declares twelve protobuf-net enum codes numbered without gaps from 0 to 11, and CCT_NONE at 0 is
 * the value an unassigned field holds. Each member's number is what gets encoded, so it must not
 * change once messages using it exist.
 */
namespace pbproto
{
	[global::ProtoBuf.ProtoContract(Name = "CLIENT_CLOSE_TYPE")]
	public enum CLIENT_CLOSE_TYPE
	{
		[global::ProtoBuf.ProtoEnum(Name = "CCT_NONE", Value = 0)] CCT_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name = "CCT_CDKEY", Value = 1)] CCT_CDKEY = 1,
		[global::ProtoBuf.ProtoEnum(Name = "CCT_MONTH_CARD", Value = 2)] CCT_MONTH_CARD = 2,
		[global::ProtoBuf.ProtoEnum(Name = "CCT_FIRST_RECHARGE", Value = 3)] CCT_FIRST_RECHARGE = 3,
		[global::ProtoBuf.ProtoEnum(Name = "CCT_WEB", Value = 4)] CCT_WEB = 4,
		[global::ProtoBuf.ProtoEnum(Name = "CCT_DOWNLOAD_AWARD", Value = 5)] CCT_DOWNLOAD_AWARD = 5,
		[global::ProtoBuf.ProtoEnum(Name = "CCT_STORE_RETURN", Value = 6)] CCT_STORE_RETURN = 6,
		[global::ProtoBuf.ProtoEnum(Name = "CCT_CUSTOMER_CENTER", Value = 7)] CCT_CUSTOMER_CENTER = 7,
		[global::ProtoBuf.ProtoEnum(Name = "CCT_OFFICE_GIFT", Value = 8)] CCT_OFFICE_GIFT = 8,
		[global::ProtoBuf.ProtoEnum(Name = "CCT_SYS_GIVE_GIFT", Value = 9)] CCT_SYS_GIVE_GIFT = 9,
		[global::ProtoBuf.ProtoEnum(Name = "CCT_SYS_GIVE_HERO", Value = 10)] CCT_SYS_GIVE_HERO = 10,
		/// <summary>
		/// 11 is the highest code, so the next new member would take 12.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CCT_BIND_UID", Value = 11)] CCT_BIND_UID = 11
	}
}

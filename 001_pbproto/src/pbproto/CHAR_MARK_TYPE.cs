/*
 * Declares thirteen protobuf-net enum codes numbered without gaps from 0 to 12. The wire carries
 * only these numbers, so a member's value must stay fixed once messages using it exist. New
 * members go after 12.
 */
namespace pbproto
{
	[global::ProtoBuf.ProtoContract(Name = "CHAR_MARK_TYPE")]
	public enum CHAR_MARK_TYPE
	{
		/// <summary>
		/// CHAR_MARK_NONE at 0 is the value any unassigned field of this type holds, since zero is
		/// the C# default for an enum.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_NONE", Value = 0)] CHAR_MARK_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_CLAN_STAGE_COUNT", Value = 1)] CHAR_MARK_CLAN_STAGE_COUNT = 1,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_FRIEND_COOP_AWARD", Value = 2)] CHAR_MARK_FRIEND_COOP_AWARD = 2,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_FRIEND_NUM_COUNT", Value = 3)] CHAR_MARK_FRIEND_NUM_COUNT = 3,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_CENTER_TIME", Value = 4)] CHAR_MARK_CENTER_TIME = 4,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_VIP_LOTTERY_COUNT", Value = 5)] CHAR_VIP_LOTTERY_COUNT = 5,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_CLAN_BOSS_COUNT", Value = 6)] CHAR_MARK_CLAN_BOSS_COUNT = 6,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_CLAN_MATCH_REPRESENT_CLAN", Value = 7)] CHAR_MARK_CLAN_MATCH_REPRESENT_CLAN = 7,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_CLAN_WELFARE_AWARD_COUNT", Value = 8)] CHAR_MARK_CLAN_WELFARE_AWARD_COUNT = 8,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_CLOSE_BETA_PAY_RETURN", Value = 9)] CHAR_MARK_CLOSE_BETA_PAY_RETURN = 9,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_GM_MAIL_LIMIT_COUNT", Value = 10)] CHAR_MARK_GM_MAIL_LIMIT_COUNT = 10,
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_CLAN_QUEST", Value = 11)] CHAR_MARK_CLAN_QUEST = 11,
		/// <summary>
		/// 12 is the highest code, so all thirteen values fit in one varint byte.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CHAR_MARK_CLAN_QUEST_SCORE", Value = 12)] CHAR_MARK_CLAN_QUEST_SCORE = 12
	}
}

/*
 * Declares the protobuf-net enum of red dot record kinds. Each ProtoEnumAttribute maps a member to
 * the schema name and wire number it is sent as. Every wire number here equals the member's C#
 * value.
 */
using ProtoBuf;
namespace pbproto
{
	[ProtoContractAttribute(Name = "RED_DOT_RECORD_TYPE")]
	public enum RED_DOT_RECORD_TYPE
	{
		[ProtoEnumAttribute(Name = "RDR_NONE", Value = 0)]
		RDR_NONE = 0,
		[ProtoEnumAttribute(Name = "RDR_HONOR", Value = 1)]
		RDR_HONOR = 1,
		[ProtoEnumAttribute(Name = "RDR_ACHV_AWARD", Value = 2)]
		RDR_ACHV_AWARD = 2,
		[ProtoEnumAttribute(Name = "RDR_PLAYER_MATCH_JOIN", Value = 3)]
		RDR_PLAYER_MATCH_JOIN = 3,
		[ProtoEnumAttribute(Name = "RDR_PLAYER_MATCH_BET", Value = 4)]
		RDR_PLAYER_MATCH_BET = 4,
		[ProtoEnumAttribute(Name = "RDR_INTER_PLAYER_MATCH_JOIN", Value = 5)]
		RDR_INTER_PLAYER_MATCH_JOIN = 5,
		[ProtoEnumAttribute(Name = "RDR_INTER_PLAYER_MATCH_BET", Value = 6)]
		RDR_INTER_PLAYER_MATCH_BET = 6
	}
}

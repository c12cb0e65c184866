/*
 * Lists the scene kinds as a protobuf-net contract. Each scene is sent on the wire as the integer
 * in its ProtoEnumAttribute Value, which matches the member's own value.
 */
using ProtoBuf;
namespace pbproto
{
	[ProtoContractAttribute(Name = "SCENE_TYPE")]
	public enum SCENE_TYPE
	{
		/// <summary>
		/// This is zero, so a scene field left unset reads as SCENE_CITY.
		/// </summary>
		[ProtoEnumAttribute(Name = "SCENE_CITY", Value = 0)]
		SCENE_CITY = 0,
		[ProtoEnumAttribute(Name = "SCENE_STAGE", Value = 1)]
		SCENE_STAGE = 1,
		[ProtoEnumAttribute(Name = "SCENE_3D", Value = 2)]
		SCENE_3D = 2,
		[ProtoEnumAttribute(Name = "SCENE_MIRROR", Value = 3)]
		SCENE_MIRROR = 3,
		[ProtoEnumAttribute(Name = "SCENE_INTER", Value = 4)]
		SCENE_INTER = 4,
		[ProtoEnumAttribute(Name = "SCENE_LOGIN", Value = 5)]
		SCENE_LOGIN = 5,
		[ProtoEnumAttribute(Name = "SCENE_STORY", Value = 6)]
		SCENE_STORY = 6,
		[ProtoEnumAttribute(Name = "SCENE_INTER_3D", Value = 7)]
		SCENE_INTER_3D = 7
	}
}

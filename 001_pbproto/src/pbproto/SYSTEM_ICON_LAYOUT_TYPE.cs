/*
 * Protobuf-net enum of system icon layout slots. The wire numbers run 0 to 5 without gaps and
 * equal the C# values.
 */
using ProtoBuf;
namespace pbproto
{
	[ProtoContractAttribute(Name = "SYSTEM_ICON_LAYOUT_TYPE")]
	public enum SYSTEM_ICON_LAYOUT_TYPE
	{
		/// <summary>
		/// This is zero, so an icon whose layout is never set reads as SYS_ILT_NONE.
		/// </summary>
		[ProtoEnumAttribute(Name = "SYS_ILT_NONE", Value = 0)]
		SYS_ILT_NONE = 0,
		[ProtoEnumAttribute(Name = "SYS_ILT_BOTTOM1", Value = 1)]
		SYS_ILT_BOTTOM1 = 1,
		[ProtoEnumAttribute(Name = "SYS_ILT_BOTTOM2", Value = 2)]
		SYS_ILT_BOTTOM2 = 2,
		[ProtoEnumAttribute(Name = "SYS_ILT_LEFT1", Value = 3)]
		SYS_ILT_LEFT1 = 3,
		[ProtoEnumAttribute(Name = "SYS_ILT_LEFT2", Value = 4)]
		SYS_ILT_LEFT2 = 4,
		[ProtoEnumAttribute(Name = "SYS_ILT_RIGHT", Value = 5)]
		SYS_ILT_RIGHT = 5
	}
}

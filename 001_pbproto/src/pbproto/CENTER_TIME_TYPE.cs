/*
 * Declares two protobuf-net enum codes, 0 and 1, and 0 is also the C# default value.
 */
namespace pbproto
{
	[global::ProtoBuf.ProtoContract(Name = "CENTER_TIME_TYPE")]
	public enum CENTER_TIME_TYPE
	{
		[global::ProtoBuf.ProtoEnum(Name = "CENTER_TIME_NONE", Value = 0)] CENTER_TIME_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name = "CENTER_TIME_MAIL_REFRESH", Value = 1)] CENTER_TIME_MAIL_REFRESH = 1
	}
}

/*
 * Declares five protobuf-net enum codes, 0 to 4. CLIENT_RPT_NONE at 0 is the C# default, and all
 * five values encode as a single varint byte.
 */
namespace pbproto
{
	[global::ProtoBuf.ProtoContract(Name = "CLIENT_REPORT_TYPE")]
	public enum CLIENT_REPORT_TYPE
	{
		[global::ProtoBuf.ProtoEnum(Name = "CLIENT_RPT_NONE", Value = 0)] CLIENT_RPT_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name = "CLIENT_RPT_ERROR", Value = 1)] CLIENT_RPT_ERROR = 1,
		[global::ProtoBuf.ProtoEnum(Name = "CLIENT_RPT_SYS_INFO", Value = 2)] CLIENT_RPT_SYS_INFO = 2,
		[global::ProtoBuf.ProtoEnum(Name = "CLIENT_RPT_EXCEPTION", Value = 3)] CLIENT_RPT_EXCEPTION = 3,
		[global::ProtoBuf.ProtoEnum(Name = "CLIENT_RPT_LOG", Value = 4)] CLIENT_RPT_LOG = 4
	}
}

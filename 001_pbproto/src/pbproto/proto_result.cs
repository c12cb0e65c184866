/*
 * Declares three protobuf-net enum contracts, where the ProtoEnum Name and Value attributes set
 * what is written to and read from the wire. Renumbering a member therefore changes how data from
 * other peers is read.
 */
namespace pbproto
{
	[global::ProtoBuf.ProtoContract(Name = @"PROP_TYPE")]
    public enum PROP_TYPE
    {

		[global::ProtoBuf.ProtoEnum(Name = @"PROP_NONE", Value = 0)]
		PROP_NONE = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"PROP_A", Value = 1)]
		PROP_A = 1,

		[global::ProtoBuf.ProtoEnum(Name = @"PROP_B", Value = 2)]
		PROP_B = 2,

		[global::ProtoBuf.ProtoEnum(Name = @"PROP_C", Value = 3)]
		PROP_C = 3,

		[global::ProtoBuf.ProtoEnum(Name = @"PROP_D", Value = 4)]
		PROP_D = 4,

		[global::ProtoBuf.ProtoEnum(Name = @"PROP_E", Value = 5)]
		PROP_E = 5,

		/// <summary>
		/// PROP_MAX is one past PROP_E, so it sits just beyond the last named property type.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"PROP_MAX", Value = 6)]
		PROP_MAX = 6
    }

    [global::ProtoBuf.ProtoContract(Name = @"PUSH_OPERATE_TYPE")]
    public enum PUSH_OPERATE_TYPE
    {

        [global::ProtoBuf.ProtoEnum(Name = @"PUSH_OPT_NONE", Value = 0)]
        PUSH_OPT_NONE = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"PUSH_OPT_ADD", Value = 1)]
        PUSH_OPT_ADD = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"PUSH_OPT_DEL", Value = 2)]
        PUSH_OPT_DEL = 2
    }

    [global::ProtoBuf.ProtoContract(Name = @"PROTO_VERSION")]
    public enum PROTO_VERSION    
    {

		/// <summary>
		/// Neither member is zero. Editing either number changes the value that gets serialized.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"AUTH_VER", Value = 80)]
        AUTH_VER = 80,

        [global::ProtoBuf.ProtoEnum(Name = @"GAME_VER", Value = 177)]
        GAME_VER = 177		
	}
}

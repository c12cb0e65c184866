/*
 * Wraps a list of PlayerHooksDto, each holding one player's hooks keyed by hook id, into one
 * protobuf message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class PlayerAndHookDtoTable
    {
        [ProtoMember(1)]
        public System.Collections.Generic.List<PlayerHooksDto> playerHooksDtoTable;
    }
}

/*
 * Wraps a list of ItemDto so the whole set travels as one protobuf message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class ItemDtoTable
    {
        [ProtoMember(1)]
        public System.Collections.Generic.List<ItemDto> itemDtoTable;
    }
}

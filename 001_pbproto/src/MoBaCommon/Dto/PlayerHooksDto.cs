using MoBaCommon.Dto.Tool;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace MoBaCommon.Dto
{
    /// <summary>
    /// 玩家所属钩子列表
    /// </summary>
    [Serializable, ProtoContract]
    public class PlayerHooksDto
    {
        //玩家ID
        [ProtoMember(1)]
        public ulong mPlayerID;

        /// <summary>
        /// 钩子集合(英雄)
        /// </summary>
        [ProtoMember(2)]
        public System.Collections.Generic.Dictionary<int, HookDto> mHooks = new Dictionary<int, HookDto>();


    }
}

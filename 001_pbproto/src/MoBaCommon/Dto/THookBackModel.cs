/*
 * Names one hook by its owning player id and its hook id.
 */
using System;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class THookBackModel
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        [ProtoMember(1)]
        public ulong mPlayerID { get; set; }
        /// <summary>
        /// This is an int, the same type as HookDto.ID and the PlayerHooksDto dictionary key.
        /// </summary>
        [ProtoMember(2)]
        public int hookID { get; set; }
        public THookBackModel()
        {

        }
        public THookBackModel(ulong _mID, int _hookID)
        {
            mPlayerID = _mID;
            hookID = _hookID;
        }
    }
}

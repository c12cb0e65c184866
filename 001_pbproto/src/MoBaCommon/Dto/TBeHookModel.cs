/*
 * protobuf-net message about one hook event: the hook id, a chained hook index, the id of the
 * player who was hooked, and an isExit flag.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TBeHookModel
    {
        [ProtoMember(1)]
        public ulong hookID;

        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it is 0, so a sent 0 is not
        /// replaced by the -1 initializer on reading.
        /// </summary>
        [ProtoMember(2, IsRequired = true)]
        public int hookIndex = -1;//级联钩锁ID

        [ProtoMember(3)]
        public ulong beHookedPlayerID;

        [ProtoMember(4)]
        public bool isExit;
        
        public TBeHookModel()
        {
        }
        public TBeHookModel(ulong _hookID, int _hookIndex, ulong _beHookedPlayerID, bool _isExit)
        {
            hookID = _hookID;
            hookIndex = _hookIndex;
            beHookedPlayerID = _beHookedPlayerID;
            isExit = _isExit;
        }
    }
}

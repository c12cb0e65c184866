/*
 * Identifies one item instance by type id, unique id, owning player, position and drop flag; the
 * three-argument constructor or Init fills the core values.
 */
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    /// <summary>
    /// 道具数据传输对象
    /// </summary>
    [Serializable, ProtoContract]
    public class ItemDto
    {
        /// <summary>
        /// 道具Id
        /// </summary>
        [ProtoMember(1)]
        public int ItemID;
        /// <summary>
        /// Fields are identified on the wire by tag number, not declaration order, so this is field
        /// 3 even though it is declared before UID.
        /// </summary>
        [ProtoMember(3)]
        public ulong mPlayerID=0;
        /// <summary>
        /// 道具唯一ID
        /// </summary>
        [ProtoMember(2)]
        public int UID;
        /// <summary>
        /// 坐标
        /// </summary>
        [ProtoMember(4)]
        public Tool.PointModel Position;
        /// <summary>
        /// 是否是掉落道具
        /// </summary>
        [ProtoMember(5)]
        public bool isDropItem=false;

        /// <summary>
        /// 构造
        /// </summary>
        public ItemDto() { }

        public ItemDto(int _itemID, int _uid, Tool.PointModel _position)
        {
            ItemID = _itemID;
            UID = _uid;
            Position = _position;
        }
  
        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(int _itemID,int _uid,Tool.PointModel _position)
        {
            // Makes the same three assignments as the constructor, so an existing instance can be
            // reused; mPlayerID and isDropItem keep their current values.
            ItemID = _itemID;
            UID = _uid;
            Position = _position;
        }
    }
}

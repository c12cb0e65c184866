/*
 * Holds one friend entry: the role id, the nickname and an online flag. It can be filled field by
 * field or with one constructor call.
 */
namespace MoBaCommon.Dto
{
    public class Friend
    {
        //联网后分配的角色ID
        public ulong Id;
        //玩家的昵称
        public string Name;
        
        public bool IsOnline;

        public Friend()
        {
            
        }

        public Friend(ulong id, string name, bool online)
        {
            Id = id;
            Name = name;
            IsOnline = online;
        }
    }
}

/*
 * Byte codes for player operations, consecutive from GetInfo at 0 to StopMatch at 9, with no value
 * repeated.
 */
namespace MoBaCommon.Code
{
    public class OpPlayer
    {
        public const byte GetInfo = 0;
        public const byte Create = 1;
        public const byte Online = 2;
        public const byte RequsetAdd = 3;
        public const byte ToClientAdd = 4;
        public const byte FriendOnline = 5;
        public const byte FriendOffline = 6;
        public const byte StartMatch = 7;
        public const byte MatchComplete = 8;
        public const byte StopMatch = 9;
    }
}

/*
 * Four top-level byte categories numbered 0 to 3, named account, player, select and fight.
 */
namespace MoBaCommon.Code
{
    public class OpCode
    {
        public const byte AccountCode = 0;
        public const byte PlayerCode = 1;
        public const byte SelectCode = 2;
        public const byte FightCode = 3;
    }
}

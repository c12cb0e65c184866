/*
 * Byte codes for selection operations, consecutive from Enter at 0 to StartFight at 6.
 */
namespace MoBaCommon.Code
{
    public class OpSelect
    {
        public const byte Enter = 0;
        public const byte Select = 1;
        public const byte Ready = 2;
        public const byte Destroy = 3;
        public const byte GetInfo = 4;
        public const byte Talk = 5;
        public const byte StartFight = 6;
    }
}

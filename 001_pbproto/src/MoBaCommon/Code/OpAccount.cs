/*
 * Byte codes for two account operations: Login is 0 and Register is 1.
 */
namespace MoBaCommon.Code
{
    public class OpAccount
    {
        public const byte Login = 0;
        public const byte Register = 1;
    }
}

/*
 * Holds an account name and a password as two public string fields.
 */
namespace MoBaCommon.Dto
{
    public class AccountDto
    {
        public string Account;
        public string Password;
    }
}

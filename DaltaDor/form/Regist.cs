/*
 * Validates password strength and checks a login and password pair against the users table.
 */
using System.Linq;
using SLRDbConnector;

namespace DaltaDor.form
{
    public class Regist
    {
        DbConnector db = new DbConnector();

        public bool format(string password)
        {
            // A null password throws on Length, while an empty one fails the eight-character test.
            return password.Length >= 8 && password.Any(char.IsUpper) && password.Any(char.IsLower) && password.Any(char.IsDigit);
        }

        public bool proverka(string login, string password)
        {
            return db.getSingleValue("select login from users where login = $0 and password = $1", out string value, 0, login, password) != null;
        }
    }
}

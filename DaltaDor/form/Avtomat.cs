/*
 * Accepts a login form only when both login and password contain non-whitespace characters.
 */
namespace DaltaDor.form
{
    public class Avtomat
    {
        public bool isFormVaid(string login, string password)
        {
            return !string.IsNullOrWhiteSpace(login) && !string.IsNullOrWhiteSpace(password);
        }
    }
}

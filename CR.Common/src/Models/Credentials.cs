/*
 * Holds a user name, a password and a token; assigning Password also stores its Security.Encrypt
 * form in EncryptedPassword, and the two-argument constructor goes through that setter, so both
 * always stay in step.
 */
namespace CR.Common.Models
{
    public class Credentials
    {
        private string _password;

        public Credentials() { }
        public Credentials(string username, string password) : this()
        {
            Username = username;
            Password = password;
        }

        public string Username { get; set; }
        public string EncryptedPassword { get; private set; }
        public string Password
        {
            get { return _password; }
            set
            {
                _password = value;
                EncryptedPassword = Security.Encrypt(value);
            }
        }
        public string Token { get; set; }
    }
}

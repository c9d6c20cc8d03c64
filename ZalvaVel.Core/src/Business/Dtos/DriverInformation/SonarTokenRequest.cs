/*
 * Carries a username and password, which are set together through the single constructor; there is
 * no parameterless one.
 */
namespace ZalvaVel.Core.Business.Dtos.DriverInformation
{
    public class SonarTokenRequest
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public SonarTokenRequest(string username, string password)
        {
            Username = username;
            Password = password;
        }
    }
}

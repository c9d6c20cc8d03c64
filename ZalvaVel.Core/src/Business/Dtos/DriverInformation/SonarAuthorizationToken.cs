/*
 * Property names are lowercase snake_case, so they match the token JSON directly.
 */
namespace ZalvaVel.Core.Business.Dtos.DriverInformation
{
    public class SonarAuthorizationToken
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
    }
}

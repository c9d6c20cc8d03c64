/*
 * Pairs an authentication code with a code challenge string.
 */
namespace ZalvaVel.Core.Business.Dtos.AccountService
{
    public class TokenRequest
    {
        public string AutenticateCode { get; set; }

        public string CodeChallenge { get; set; }
    }
}

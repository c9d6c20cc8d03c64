/*
 * Pairs a token string with a hint that describes its type.
 */
namespace ZalvaVel.Core.Business.Dtos.AccountService
{
    public class InvalidTokenRequest
    {
        public string Token { get; set; }

        public string TokenTypeHint { get; set; }
    }
}

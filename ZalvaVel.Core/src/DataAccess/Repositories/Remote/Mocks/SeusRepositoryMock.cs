/*
 * Answers authentication, authorization, token and token-invalidation calls with fixed values.
 * Autenticate maps three document numbers to two error messages and a null result. Any other
 * number returns an HTML redirect snippet carrying a code and a state. The remaining methods
 * ignore their arguments apart from the token type hint, which only picks between two fixed
 * strings.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AccountService;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class SeusRepositoryMock : ISeusRepository
    {
        public string Autenticate(AutenticateRequest request)
        {
            string response;
            // A null DocumentNumber falls to default and receives the redirect text.
            switch (request.DocumentNumber)
            {
                case "99887766":
                    response = "Usuario o contraseña no válidos.";
                    break;
                case "74747474":
                    response = "El servicio no se encuentra disponible, para más información comunicate con la mesa de ayuda.";
                    break;
                case "78787878":
                    response = null;
                    break;
                default:
                    response = "The requested resource temporarily resides under <a href=\"exampleapp://appexample?code=AUTHORIZATION_CODE_PLACEHOLDER&state=appseguros\">this URI</a>.";
                    break;
            }
            return response;
        }

        public AuthorizeResponse Authorize(string codeChallenge)
        {
            return new AuthorizeResponseBuilder().Build();
        }

        public string InvalidateToken(InvalidTokenRequest token)
        {
            // Only the two standard hint values return Ok. Anything else, null included, gets a
            // JSON error body as a string, not an exception.
            if (token.TokenTypeHint == "access_token" || token.TokenTypeHint == "refresh_token")
            {
                return "Ok";
            }
            else
            {
                return "{\r\n\"error\": \"unsupported_token_type\"\r\n}";
            }
        }

        public TokenResponse RefreshToken(string refreshToken)
        {
            // Ignores its argument and returns the same fixed access and refresh tokens on every
            // call, while Token returns the builder's defaults.
            return new TokenResponseBuilder().WithAccesToken("ACCESS_TOKEN_PLACEHOLDER")
                                            .WithRefreshToken("REFRESH_TOKEN_PLACEHOLDER")
                                            .Build();
        }

        public TokenResponse Token(TokenRequest tokenRequest)
        {
            return new TokenResponseBuilder().Build();
        }
    }
}

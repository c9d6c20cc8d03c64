/*
 * Authorization and token calls: authorize with a code challenge, authenticate, exchange a token
 * request, refresh from a refresh token string, and invalidate a token.
 */
using ZalvaVel.Core.Business.Dtos.AccountService;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
	public interface ISeusRepository
	{
		AuthorizeResponse Authorize(string codeChallenge);
		string Autenticate(AutenticateRequest request);
		TokenResponse Token(TokenRequest tokenRequest);
		TokenResponse RefreshToken(string refreshToken);
		string InvalidateToken(InvalidTokenRequest token);
	}
}

using System.Collections.Generic;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.AccountService;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
	/// <summary>
	/// Sign-in service (authorization code with a code challenge): authorize, authenticate, token,
	/// refresh and revoke. The forms go url-encoded and no session token is sent, since these calls
	/// are what obtain it.
	/// </summary>
	public class SeusRepository : BaseDefaultRepository, ISeusRepository
	{
		const string authorizeEndPoint = "authorize?response_type=code&code_challenge={0}&code_challenge_method=S256";
		const string authenticateEndPoint = "authenticate";
		const string tokenEndPoint = "token";
		const string revokeEndPoint = "revoke";

		public SeusRepository() : base("seus/oauth/") { }

		public AuthorizeResponse Authorize(string codeChallenge)
		{
			fullUrl = urlHelper.BuildUrl(UrlBase, string.Format(authorizeEndPoint, System.Uri.EscapeDataString(codeChallenge)));

			var restConsumer = new RestConsumerJson<object, AuthorizeResponse>(httpClientHandlerGeneric);
			return restConsumer.ConsumeRestService(null, fullUrl, HttpMethod.Get, null, true, false);
		}

		/// <summary>
		/// Returns the service's answer as text; it carries the authorization code on success.
		/// </summary>
		public string Autenticate(AutenticateRequest request)
		{
			return PostForm<string>(authenticateEndPoint, new ManagerHttpFormUrlEncode(), new Dictionary<string, string>
			{
				{ "username", request.Username },
				{ "password", request.Password },
				{ "tag", request.Tag },
				{ "session_id", request.SessionId }
			});
		}

		public TokenResponse Token(TokenRequest tokenRequest)
		{
			return PostForm<TokenResponse>(tokenEndPoint, new ManagerHttpJsonResponse<TokenResponse>(), new Dictionary<string, string>
			{
				{ "grant_type", "authorization_code" },
				{ "code", tokenRequest.AutenticateCode },
				{ "code_verifier", tokenRequest.CodeChallenge }
			});
		}

		public TokenResponse RefreshToken(string refreshToken)
		{
			return PostForm<TokenResponse>(tokenEndPoint, new ManagerHttpJsonResponse<TokenResponse>(), new Dictionary<string, string>
			{
				{ "grant_type", "refresh_token" },
				{ "refresh_token", refreshToken }
			});
		}

		public string InvalidateToken(InvalidTokenRequest token)
		{
			return PostForm<string>(revokeEndPoint, new ManagerHttpFormUrlEncode(), new Dictionary<string, string>
			{
				{ "token", token.Token },
				{ "token_type_hint", token.TokenTypeHint }
			});
		}

		private T PostForm<T>(string endPoint, Business.Contracts.Repositories.IManagerHttpMessageResponse<T> responseManager, Dictionary<string, string> form)
		{
			fullUrl = urlHelper.BuildUrl(UrlBase, endPoint);

			var restConsumer = new RestConsumerJson<object, T>(httpClientHandlerGeneric, responseManager);
			return restConsumer.ConsumeRestService(new FormUrlEncodedContent(form), fullUrl, HttpMethod.Post, null, false, false);
		}
	}
}

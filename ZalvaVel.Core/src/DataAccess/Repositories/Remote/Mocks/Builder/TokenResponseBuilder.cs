/*
 * Produces TokenResponse objects with default access and refresh tokens and an expiry. Each value
 * can be replaced through a With method before Build copies them into a new response.
 */
using ZalvaVel.Core.Business.Dtos.AccountService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder
{
    public class TokenResponseBuilder
    {
        private string accessToken = "YOUR_ACCESS_TOKEN";
        /// <summary>
        /// Build passes expiresIn through unchanged, so zero or negative values given to
        /// WithExpiresIn are kept as they are.
        /// </summary>
        private int expiresIn = 86400;
        private string refreshToken = "YOUR_REFRESH_TOKEN";

        public TokenResponseBuilder WithAccesToken(string accessToken)
        {
            this.accessToken = accessToken;
            return this;
        }

        public TokenResponseBuilder WithExpiresIn(int expiresIn)
        {
            this.expiresIn = expiresIn;
            return this;
        }

        public TokenResponseBuilder WithRefreshToken(string refreshToken)
        {
            this.refreshToken = refreshToken;
            return this;
        }

        public TokenResponse Build()
        {
            return new TokenResponse
            {
                AccessToken = accessToken,
                ExpiresIn = expiresIn,
                RefreshToken = refreshToken
            };
        }
    }
}

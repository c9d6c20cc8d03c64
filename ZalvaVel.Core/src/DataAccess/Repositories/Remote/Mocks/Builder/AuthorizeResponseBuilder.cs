/*
 * Produces AuthorizeResponse objects that carry only a session id. WithSessionId can replace the
 * id before Build copies it into a new response.
 */
using ZalvaVel.Core.Business.Dtos.AccountService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder
{
    public class AuthorizeResponseBuilder
    {
        private string sessionId = "YOUR_SESSION_ID";
        public AuthorizeResponseBuilder WithSessionId(string sessionId)
        {
            this.sessionId = sessionId;
            return this;
        }
        public AuthorizeResponse Build()
        {
            return new AuthorizeResponse
            {
                SessionId = sessionId
            };
        }
    }
}

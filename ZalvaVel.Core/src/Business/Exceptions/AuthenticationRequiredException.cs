using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Exceptions
{
    public class AuthenticationRequiredException : ZalvaVelException
    {
        public AuthenticationRequiredException() : base(CommonStrings.AuthenticationError)
        {
        }
    }
}

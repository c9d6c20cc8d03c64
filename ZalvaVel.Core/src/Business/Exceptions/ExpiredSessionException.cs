using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Exceptions
{
    public class ExpiredSessionException : ZalvaVelException
    {
        public ExpiredSessionException() : base(CommonStrings.ExpiredSessionError)
        {
        }
    }
}

using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Exceptions
{
    public class NoInternetConnectionException : ZalvaVelException
    {
        public NoInternetConnectionException() : base(CommonStrings.NoInternetConnection)
        {
        }
    }
}

using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Exceptions
{
    public class NoHealthProductsFoundException : ZalvaVelException
    {
        public NoHealthProductsFoundException() : base(HealthHelpStrings.NoHealthProducts)
        {
        }
    }
}

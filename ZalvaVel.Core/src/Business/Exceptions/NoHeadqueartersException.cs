using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Exceptions
{
    public class NoHeadqueartersException : ZalvaVelException
    {
        public NoHeadqueartersException() : base(HealthStrings.NoHeadquarters)
        {
        }
    }
}

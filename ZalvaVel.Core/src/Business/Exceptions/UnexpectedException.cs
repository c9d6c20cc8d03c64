using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Exceptions
{
    public class UnexpectedException : ZalvaVelException
    {
        public UnexpectedException() : base(ExceptionStrings.AnErrorHasOcurred)
        {
        }
    }
}

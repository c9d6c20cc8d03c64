using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Exceptions
{
    public class InternalServerException : ZalvaVelException
    {
        public InternalServerException() : base(ExceptionStrings.AnErrorHasOcurred)
        {
        }
    }
}

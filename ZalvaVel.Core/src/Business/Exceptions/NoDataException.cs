namespace ZalvaVel.Core.Business.Exceptions
{
    public class NoDataException : ZalvaVelException
    {
        public NoDataException(string message) : base(message)
        {
        }
    }
}

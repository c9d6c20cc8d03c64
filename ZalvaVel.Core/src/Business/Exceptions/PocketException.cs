namespace ZalvaVel.Core.Business.Exceptions
{
    public class PocketException : ZalvaVelException
    {
        public PocketException(string message) : base(message)
        {
        }
    }
}

namespace ZalvaVel.Core.Business.Exceptions
{
    public class TokenException : ZalvaVelException
    {
        public TokenException(string message) : base(message)
        {
        }
    }
}

namespace ZalvaVel.Core.Business.Exceptions
{
    public class LocationException : ZalvaVelException
    {
        public LocationException(string message) : base(message)
        {
        }
    }
}

using System;

namespace ZalvaVel.Core.Business.Exceptions
{
    /// <summary>
    /// Technical failure of a service, carrying its reference code. It is not a ZalvaVelException,
    /// so callers handle it apart from business errors.
    /// </summary>
    public class TechnicalException : Exception
    {
        public TechnicalException(string message) : base(message)
        {
        }
    }
}

using System;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Exceptions
{
    /// <summary>
    /// Business error whose message (and optional title) is meant to be shown to the user.
    /// </summary>
    public class ZalvaVelException : Exception
    {
        public ZalvaVelException() : base(ExceptionStrings.AnErrorHasOcurred)
        {
        }

        public ZalvaVelException(string message) : base(message)
        {
        }

        public ZalvaVelException(string title, string message) : base(message)
        {
            Title = title;
        }

        public string Title { get; }
    }
}

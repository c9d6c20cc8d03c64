// Stand-in for Ninject's ActivationException: raised when a service cannot be built.
using System;

namespace Ninject
{
    public class ActivationException : Exception
    {
        public ActivationException(string message) : base(message)
        {
        }
    }
}

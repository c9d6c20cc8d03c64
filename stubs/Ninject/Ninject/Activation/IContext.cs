// Stand-in for Ninject's IContext: what a ToMethod factory receives.
using System;
using Ninject.Parameters;

namespace Ninject.Activation
{
    public interface IContext
    {
        IKernel Kernel { get; }

        Type Service { get; }

        IParameter[] Parameters { get; }
    }

    internal class Context : IContext
    {
        public IKernel Kernel { get; set; }

        public Type Service { get; set; }

        public IParameter[] Parameters { get; set; }
    }
}

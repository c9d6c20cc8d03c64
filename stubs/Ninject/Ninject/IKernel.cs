// Stand-in for Ninject's IKernel and IResolutionRoot: resolution and injection of bound services.
using System;

namespace Ninject
{
    public interface IResolutionRoot
    {
        object Resolve(Type service);
    }

    public interface IKernel : IResolutionRoot
    {
        void Inject(object instance);
    }
}

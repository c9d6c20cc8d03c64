// Stand-in for Ninject's IKernel and IResolutionRoot: resolution and injection of bound services.
using System;
using Ninject.Parameters;

namespace Ninject
{
    public interface IResolutionRoot
    {
        object Resolve(Type service, IParameter[] parameters);
    }

    public interface IKernel : IResolutionRoot
    {
        void Inject(object instance, params IParameter[] parameters);
    }
}

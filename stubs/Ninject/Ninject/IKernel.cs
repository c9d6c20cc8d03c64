// Stand-in for Ninject's IKernel: resolution and injection of bound services.
using System;

namespace Ninject
{
    public interface IKernel
    {
        object Resolve(Type service);

        void Inject(object instance);
    }
}

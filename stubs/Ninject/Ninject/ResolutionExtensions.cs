// Stand-in for Ninject's ResolutionExtensions: the Get overloads the code calls.
using System;
using Ninject.Parameters;

namespace Ninject
{
    public static class ResolutionExtensions
    {
        public static T Get<T>(this IKernel root, params IParameter[] parameters)
        {
            return (T)root.Resolve(typeof(T));
        }

        public static object Get(this IKernel root, Type service, params IParameter[] parameters)
        {
            return root.Resolve(service);
        }
    }
}

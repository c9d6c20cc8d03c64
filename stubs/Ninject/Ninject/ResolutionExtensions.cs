// Stand-in for Ninject's ResolutionExtensions: the Get overloads the code calls.
using System;
using Ninject.Parameters;

namespace Ninject
{
    public static class ResolutionExtensions
    {
        public static T Get<T>(this IResolutionRoot root, params IParameter[] parameters)
        {
            return (T)root.Resolve(typeof(T));
        }

        public static object Get(this IResolutionRoot root, Type service, params IParameter[] parameters)
        {
            return root.Resolve(service);
        }
    }
}

using Ninject;
using Ninject.Modules;
using Ninject.Parameters;
using System;

namespace ZalvaVel.Core
{
    public static class ServiceLocator
    {
        private static IKernel kernel;

        /// <summary>
        /// Only the first call builds the kernel. Later calls are ignored, along with any modules
        /// they pass.
        /// </summary>
        public static void ConfigureKernel(NinjectModule[] modules)
        {
            if (kernel == null)
                kernel = new StandardKernel(modules);
        }

        /// <summary>
        /// Injects arbitrary objects that are constructed somewhere other than Ninject
        /// </summary>
        public static void Inject(object target)
        {
            // Objects built outside the container only get their dependencies after
            // ConfigureKernel has run.
            if (kernel == null)
                throw new InvalidOperationException("El Kernel no está configurado.");

            kernel.Inject(target);
        }

        /// <summary>
        /// Gets an object instance from the Ninject container
        /// </summary>
        public static T Get<T>(IParameter[] parameters = null)
        {
            if (kernel == null)
                throw new InvalidOperationException("El Kernel no está configurado.");

            // With no parameters, the plain overload is used. An empty array goes to the overload
            // that takes parameters.
            if (parameters == null)
                return kernel.Get<T>();

            return kernel.Get<T>(parameters);
        }
    }
}

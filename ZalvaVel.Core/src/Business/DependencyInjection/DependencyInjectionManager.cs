/*
 * Builds one array of Ninject modules and hands it to ServiceLocator.ConfigureKernel. The three
 * core modules come first and any platform modules passed in follow.
 */
using Ninject.Modules;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.DependencyInjection.Modules;
using ZalvaVel.Core.Data.Configuration;

namespace ZalvaVel.Core.Business.DependencyInjection
{
    public class DependencyInjectionManager
    {
        public void ConfigureInjection(IEnumerable<NinjectModule> platformModules)
        {
            var allModules = new List<NinjectModule>();

            allModules.AddRange(RepositoryModules);

            // A null platformModules is allowed. The kernel is then configured with the core
            // modules only.
            if (platformModules != null)
            {
                allModules.AddRange(platformModules);
            }

            ServiceLocator.ConfigureKernel(allModules.ToArray());
        }

        /// <summary>
        /// Each read builds a new list, so every call gets fresh module instances.
        /// </summary>
        private IEnumerable<NinjectModule> RepositoryModules
        {
            get
            {
                var repositoryModules = new List<NinjectModule>();

                repositoryModules.Add(new RepositoriesModule());
                repositoryModules.Add(new AutoMapperModule());
                repositoryModules.Add(new DataModule());

                return repositoryModules;
            }
        }
    }
}

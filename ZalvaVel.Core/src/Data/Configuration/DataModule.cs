/*
 * Registers the Ninject binding that resolves IDatabaseProvider requests to DatabaseProvider.
 */
using Ninject.Modules;
using ZalvaVel.Core.Business.Contracts.Data;

namespace ZalvaVel.Core.Data.Configuration
{
    public class DataModule : NinjectModule
    {
        public override void Load()
        {
            Bind<IDatabaseProvider>().To<DatabaseProvider>();
        }
    }
}

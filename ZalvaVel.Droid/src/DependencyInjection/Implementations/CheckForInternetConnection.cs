using System.Threading.Tasks;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;

namespace ZalvaVel.Droid.DependencyInjection.Implementations
{
    /// <summary>
    /// The device's connection state, asked off the calling thread.
    /// </summary>
    public class CheckForInternetConnection : ICheckForInternetConnection
    {
        public Task<bool> IsConnected()
        {
            return Task.Run(() => ServiceLocator.Get<INetworkManager>().IsConnected);
        }
    }
}

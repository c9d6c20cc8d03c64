/*
 * Asynchronous connectivity check; callers await a boolean for whether a connection is available.
 */
using System.Threading.Tasks;

namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface  ICheckForInternetConnection
    {
        Task<bool> IsConnected();
    }
}

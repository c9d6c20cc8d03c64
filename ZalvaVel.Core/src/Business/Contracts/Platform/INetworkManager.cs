/*
 * Synchronous connectivity flag, unlike the awaited check in ICheckForInternetConnection.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface INetworkManager
    {
        bool IsConnected { get; }     
    }
}

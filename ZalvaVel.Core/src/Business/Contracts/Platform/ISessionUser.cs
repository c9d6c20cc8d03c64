/*
 * Session contract with a single Logout operation, the same shape as IPagerSessionManager.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface ISessionUser
    {
        void Logout();
    }
}

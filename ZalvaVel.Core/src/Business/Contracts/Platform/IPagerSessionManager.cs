/*
 * Session contract with one operation, Logout, which takes no arguments.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface IPagerSessionManager
    {
        void Logout();
    }
}

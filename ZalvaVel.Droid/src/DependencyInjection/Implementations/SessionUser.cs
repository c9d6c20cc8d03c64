using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;

namespace ZalvaVel.Droid.DependencyInjection.Implementations
{
    /// <summary>
    /// Ends the user's session on the device: the stored profile goes, and the telemedicine session
    /// with it.
    /// </summary>
    public class SessionUser : ISessionUser
    {
        public void Logout()
        {
            ServiceLocator.Get<IAuthenticationStore>().RemoveStoredProfile();
            ServiceLocator.Get<IPagerSessionManager>().Logout();
        }
    }
}

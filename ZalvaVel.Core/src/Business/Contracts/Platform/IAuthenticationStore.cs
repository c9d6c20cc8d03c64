/*
 * Holds the cached login profile, with a logged-in flag and operations to replace or remove the
 * stored profile.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Contracts.Platform
{
	public interface IAuthenticationStore
	{
		bool UserIsLoggedIn {get;}

		LoginResponse CachedProfile {get;}

		LoginResponse UpdateStoredProfile(LoginResponse newProfile);

		void RemoveStoredProfile();
	}
}

/*
 * Exposes the device's current location and a flag for whether a location can be fetched.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Contracts.Platform
{
	public interface ILocationProvider
	{
		CustomLocation CurrentLocation { get; }

		bool CanFetchLocation { get; }
	}
}

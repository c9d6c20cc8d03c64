/*
 * Starts a phone call to the number given as a string.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
	public interface IPhoneService
	{
		void Call(string phoneNumber);
	}
}

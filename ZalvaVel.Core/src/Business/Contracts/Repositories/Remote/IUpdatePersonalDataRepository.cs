/*
 * Reads personal data and sends an updated PersonalData back, with a bool result.
 */
using ZalvaVel.Core.Business.Dtos.UpdatePersonalData;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
	public interface IUpdatePersonalDataRepository
	{
		PersonalData GetPersonalData();
		bool UpdatePersonalData(PersonalData personalData);
	}
}

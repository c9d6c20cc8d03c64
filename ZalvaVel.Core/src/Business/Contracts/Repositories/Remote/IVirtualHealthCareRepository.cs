/*
 * Virtual care calls: fetch pager session credentials, establish an encounter with a bool result,
 * and validate data by document type and number.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.HealthHelp;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
	public interface IVirtualHealthCareRepository
	{
		PagerSessionCredentials Token();
		bool EstablishEncounter();
		ValidateDataResponse ValidateData(string documentType, string documentNumber);
	}
}

/*
 * Remote insurance operations. They cover vehicles available to a person, policy history by
 * assistance area, policy detail with coverages for a plate, location data, and a SOAT lookup.
 * Others cover usage-based policies by policy number and date, changing a driver's state, adding a
 * driver, and listing policy transactions.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
	public interface IInsuranceRepository
	{
		AvailableVehiclesResponse FetchAvailableVehicles(string documentType, string documentNumber);

		PolicyHistoryContainer PolicyHistory(string assistanceArea);

		InfoPolicy FetchPolicyInformationWithCoverages(string documentType, string document, string plate);

		LocationAddressContainer LocationInformation();

        SOATResponse FetchSOATData(SOATRequestWrapper request);

		VehiclePoliciesResponse FetchUsageBasedVehiclePolicies(string policyNumber, string date);

		DriverPolicyResponse UpdateStateDriver(UpdateStateDriverRequest updateStateDriverRequest);

		CreateDriverResponse AddDriver(CreateDriverRequest request);

		IEnumerable<TransactionsPolicyResponse> FetchTransactionsPolicy(string policyNumber);
	}
}

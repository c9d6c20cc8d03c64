/*
 * Remote family-group data: the group, its adults, membership cards, and a contract lookup. Only
 * the contract lookup takes arguments, namely a document type and number.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.HealthHelp;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
	public interface IHealthHelpRepository
	{
		FamilyGroupResponse FetchFamilyGroup();

		IEnumerable<HealthMembershipCard> FetchFamilyGroupInfoCard();

        FamilyGroupContractResponse FetchFamilyGroupContract(string documentType, string documentNumber);

        FamilyGroupResponse FetchFamilyGroupAdults();
    }
}

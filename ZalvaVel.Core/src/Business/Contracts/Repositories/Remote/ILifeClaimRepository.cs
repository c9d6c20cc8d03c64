/*
 * Remote life-claim data: the list of claims, and the payment orders for one expedient string.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.LifeClaimService;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface ILifeClaimRepository
    {
        LifeClaimListResponse FetchClaims();

		LifeClaimPaymentOrderContainer FetchPaymentOrders(string expedient);
    }
}

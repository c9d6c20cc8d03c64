/*
 * Answers pending home-assistance queries from the cached profile's account identifier alone,
 * ignoring the policy and certificate numbers. One account gets a built expedient list, one gets a
 * business exception, and every other account gets a technical exception.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.HomeAssistance;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    /// <summary>
    /// Home assistance repository mock.
    /// </summary>
    public class HomeAssistanceRepositoryMock : AssistanceRepositoryMock, IHomeAssistanceRepository 
    {
        /// <summary>
        /// Pendings the assistance services home.
        /// </summary>
        /// <returns>The assistance services home.</returns>
        public IList<NewExpedient> PendingAssistanceServicesHome(string policyNumber, string certifiedNumber)
        {
            // A profile must already be cached, since the account is read from it before any
            // branch.
            var accountId = AuthenticationStore.CachedProfile.AccountId;

            switch (accountId)
            {
                case "C98111111":
                {
                    var b = new NewExpedientBuilder();
                    return b.BuildList();
                }
                case "C11223344":
                {
                    // The account identifier itself is passed as the exception argument.
                    throw new ZalvaVelException(accountId);
                }
                default:
                {
                    // Any unlisted account ends here with a fixed code.
                    throw new TechnicalException("asb-223545-asas-t454");
                }

            }
        }
    }
}

/*
 * Extends the assistance contract with a home-specific lookup of pending services by policy number
 * and certificate number.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IHomeAssistanceRepository : IAssistanceRepository
    {
        IList<NewExpedient> PendingAssistanceServicesHome(string policyNumber, string certifiedNumber);
    }
}

/*
 * Remote bank account operations: list registered accounts, fetch account and franchise
 * configuration, and register an account. Registration returns a collection of responses rather
 * than a single result.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Dtos.Pocket.Enrollment;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IBankAccountRespository
    {
        IEnumerable<RegisteredAccountResponse> FetchRegisteredAccounts();
        IEnumerable<BankAccountConfigurationResponse> FetchBankAccountConfiguration();
        IEnumerable<RegisterBankAccountResponse> RegisterBankAccount(BankAccountInscriptionRequest bankAccount);
        IEnumerable<Franchise> FetchFranchiseConfiguration();
    }
}

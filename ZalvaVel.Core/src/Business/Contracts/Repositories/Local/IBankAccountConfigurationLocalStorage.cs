/*
 * Local cache of bank account configuration responses. Save and update both take whole
 * collections, and one fetch returns the stored configurations.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Pocket;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Local
{
    public interface IBankAccountConfigurationLocalStorage
    {
        void Save(IEnumerable<BankAccountConfigurationResponse> configurations);

        void Update(IEnumerable<BankAccountConfigurationResponse> newConfiguration);

        IEnumerable<BankAccountConfigurationResponse> FetchBankAccountConfiguration();
    }
}

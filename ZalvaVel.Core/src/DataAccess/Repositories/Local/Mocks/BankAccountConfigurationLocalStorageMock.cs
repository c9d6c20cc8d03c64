/*
 * Stores bank account configuration responses in memory. Save replaces the list outright, Update
 * replaces it only when given at least one item, and FetchBankAccountConfiguration returns the
 * public list itself rather than a copy.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos.Pocket;

namespace ZalvaVel.Core.DataAccess.Repositories.Local.Mocks
{
    public class BankAccountConfigurationLocalStorageMock : IBankAccountConfigurationLocalStorage
    {
        public readonly List<BankAccountConfigurationResponse> bankConfigurations;

        public BankAccountConfigurationLocalStorageMock()
        {
            bankConfigurations = new List<BankAccountConfigurationResponse>();
        }

        public IEnumerable<BankAccountConfigurationResponse> FetchBankAccountConfiguration()
        {
            return bankConfigurations;
        }

        public void Save(IEnumerable<BankAccountConfigurationResponse> configurations)
        {
            bankConfigurations.Clear();
            foreach (var bankConfig in configurations)
            {
                bankConfigurations.Add(bankConfig);
            }
        }

        /// <summary>
        /// A null or empty update is ignored, so the stored configurations survive it; passing an
        /// empty collection to Save instead would clear them.
        /// </summary>
        public void Update(IEnumerable<BankAccountConfigurationResponse> newConfiguration)
        {
            if (newConfiguration != null && newConfiguration.Any())
            {
                Save(newConfiguration);
            }
        }
    }
}

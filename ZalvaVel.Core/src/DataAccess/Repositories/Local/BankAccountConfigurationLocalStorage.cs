/*
 * Keeps bank account configurations in the local database, replacing the whole stored set on each
 * write and rebuilding response objects on each read. Save clears every stored configuration
 * before writing the given ones. Update only calls Save when the input has elements, so an empty
 * update leaves the previous set in place. The two private converters mirror each other: each
 * account length becomes one JSON string in the stored entity and is deserialized back into a
 * BankAccountLength on fetch.
 */
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Data.Entities;
using System.Linq;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Local
{
    public class BankAccountConfigurationLocalStorage : BaseLocalStorage, IBankAccountConfigurationLocalStorage
	{
		public BankAccountConfigurationLocalStorage()
		{
		}
        
        public IEnumerable<BankAccountConfigurationResponse> FetchBankAccountConfiguration()
		{
			var resultList = new List<BankAccountConfigurationResponse>();

			// Each stored entity goes through GetBankAccountConfiguration, and the full list is
			// built before it is returned.
			foreach (var config in databaseConsumer.GetItems<BankAccountConfigurationRealm>().AsEnumerable<BankAccountConfigurationRealm>())
			{
				resultList.Add(GetBankAccountConfiguration(config));
			}

			return resultList;
		}
        
        public void Save(IEnumerable<BankAccountConfigurationResponse> configurations)
		{
			databaseConsumer.DeleteAll<BankAccountConfigurationRealm>();

			foreach (var config in configurations)
			{
				var bankAccountConfigurationRealm = GetBankAccountConfigurationRealm(config);

				databaseConsumer.Save(bankAccountConfigurationRealm);
			}
		}
        
        public void Update(IEnumerable<BankAccountConfigurationResponse> newConfiguration)
		{
			if (newConfiguration.Any())
			{
				Save(newConfiguration);
			}
		}

		private BankAccountConfigurationRealm GetBankAccountConfigurationRealm(BankAccountConfigurationResponse configuration)
		{
			var realmObject = new BankAccountConfigurationRealm
			{
				Country = configuration.Country,
				BankIdentifier = configuration.BankIdentifier,
				BankName = configuration.BankName,			
			};

			// Each account length is written as its own JSON string; the read side expects every
			// string to deserialize as a BankAccountLength.
			foreach (var accLength in configuration.AccountLengths)
			{
				realmObject.AccountLengths.Add(JsonConvert.SerializeObject(accLength));
			}

			return realmObject;
		}

		private BankAccountConfigurationResponse GetBankAccountConfiguration(BankAccountConfigurationRealm realmObject)
		{
			var bankConfiguration = new BankAccountConfigurationResponse
			{
				Country = realmObject.Country,
				BankIdentifier = realmObject.BankIdentifier,
				BankName = realmObject.BankName,
                AccountLengths = new List<BankAccountLength>()
			};

			foreach(var accLength in realmObject.AccountLengths)
			{
                bankConfiguration.AccountLengths.Add(JsonConvert.DeserializeObject<BankAccountLength>(accLength));
			}

			return bankConfiguration;
		}
	}
}

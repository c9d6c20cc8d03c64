using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Factories.Pocket.BankAccountType;
using ZalvaVel.Droid.Models.Contracts;

namespace ZalvaVel.Droid.Factories.Pocket
{
    /// <summary>
    /// Bank account factory.
    /// </summary>
    public class BankAccountFactory
    {
        /// <summary>
        /// The banks config.
        /// </summary>
        private readonly IEnumerable<BankAccountConfigurationResponse> banksConfig;

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="T:ZalvaVel.Droid.Factories.Pocket.BankAccountFactory"/> class.
        /// </summary>
        /// <param name="banksConfig">Banks config.</param>
        public BankAccountFactory(IEnumerable<BankAccountConfigurationResponse> banksConfig)
        {
            this.banksConfig = banksConfig;
        }
 
        /// <summary>
        /// Create the specified bankIdentifier.
        /// </summary>
        /// <returns>The create.</returns>
        /// <param name="bankIdentifier">Bank identifier.</param>
        public IBankAccountTypeToEnroll CreateInstance(string bankIdentifier)
        {
            // Picks the enrollment flow for a bank. A null, empty or unknown identifier falls into
            // the default savings flow.
            IBankAccountTypeToEnroll bankAccountPageDelegate;

            switch (bankIdentifier)
            {
                // These two identifiers must match those set in PocketBankOptionsFactory.
                case "07":
                case "1507":
                    bankAccountPageDelegate = new SpecificBancolombiaBankAccountInscription(banksConfig);
                    break;
                default:
                    bankAccountPageDelegate = new SavingBankAccountInscription(banksConfig);
                    break;
            };

            return bankAccountPageDelegate;
        }
    }
}

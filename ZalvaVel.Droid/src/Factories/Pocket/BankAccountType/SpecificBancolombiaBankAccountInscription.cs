/*
 * Handles enrollment for the two bank identifiers, "07" and "1507", that BankAccountFactory routes
 * away from the savings form. It navigates to BankAccountInscriptionFormActivity. The savings
 * variant passes the whole configuration list; this one instead fills the chosen BankAccountOption
 * from its matching configuration entry and passes only that option as JSON.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Pocket;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Droid.Models.Pocket;

namespace ZalvaVel.Droid.Factories.Pocket.BankAccountType
{
    /// <summary>
    /// Specific bancolombia bank account inscription.
    /// </summary>
    public class SpecificBancolombiaBankAccountInscription : IBankAccountTypeToEnroll
    {
        /// <summary>
        /// The banks config.
        /// </summary>
        private readonly IEnumerable<BankAccountConfigurationResponse> banksConfig;

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="T:ZalvaVel.Droid.Factories.Pocket.BankAccountType.SpecificBancolombiaBankAccountInscription"/> class.
        /// </summary>
        /// <param name="banksConfig">Banks config.</param>
        public SpecificBancolombiaBankAccountInscription(IEnumerable<BankAccountConfigurationResponse> banksConfig)
        {
            this.banksConfig = banksConfig;
        }

        /// <summary>
        /// Explicit interface implementation, so this property is reachable only through an
        /// IBankAccountTypeToEnroll reference.
        /// </summary>
        Type IBankAccountTypeToEnroll.ActivityForNavigate
        {
            get
            {
                return typeof(BankAccountInscriptionFormActivity);
            }
        }

        /// <summary>
        /// Puts the banks configuration extra.
        /// </summary>
        /// <returns>The banks configuration extra.</returns>
        /// <param name="bankAccountOption">Bank account option.</param>
        public Bundle PutBanksConfigurationExtra(BankAccountOption bankAccountOption)
        {
            Bundle contentBundle = new Bundle();

            // Linear search in which only the first configuration whose identifier equals the
            // option's is used; the break skips any later duplicates.
            foreach (BankAccountConfigurationResponse item in banksConfig)
            {
                if (item.BankIdentifier.Equals(bankAccountOption.BankIdentifier))
                {
                    // The caller's option object is changed in place, so after this call it also
                    // holds the configured account lengths, bank name and country.
                    bankAccountOption.AccountLengths = item.AccountLengths;
                    bankAccountOption.BankIdentifier = item.BankIdentifier;
                    bankAccountOption.BankName = item.BankName;
                    bankAccountOption.Country = item.Country;
                    break;
                }
            }

            // If no configuration matched, the option is serialized exactly as it was passed in.
            contentBundle.PutString(SharedKeys.ContentBundle, JsonConvert.SerializeObject(bankAccountOption));

            return contentBundle;
        }
    }
}

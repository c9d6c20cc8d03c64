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
    /// Implementation of <see cref="IBankAccountTypeToEnroll"/>.
    /// </summary>
    public class SavingBankAccountInscription : IBankAccountTypeToEnroll
    {
        /// <summary>
        /// The banks config.
        /// </summary>
        private readonly IEnumerable<BankAccountConfigurationResponse> banksConfig;

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="T:ZalvaVel.Droid.Factories.Pocket.BankAccountType.SavingBankAccountInscription"/> class.
        /// </summary>
        /// <param name="banksConfig">Banks config.</param>
        public SavingBankAccountInscription(IEnumerable<BankAccountConfigurationResponse> banksConfig)
        {
            this.banksConfig = banksConfig;
        }

        Type IBankAccountTypeToEnroll.ActivityForNavigate
        {
            get
            {
                return typeof(BankAccountInscriptionSavingsFormActivity);
            }
        }

        /// <summary>
        /// Puts the banks configuration extra.
        /// </summary>
        /// <returns>The banks configuration extra.</returns>
        /// <param name="bankAccountOption">Bank account option.</param>
        public Bundle PutBanksConfigurationExtra(BankAccountOption bankAccountOption)
        {
            // Sends the whole bank configuration list as JSON. The option argument is not used in
            // this flow.
            Bundle contentBundle = new Bundle();

            contentBundle.PutString(SharedKeys.ContentBundle, JsonConvert.SerializeObject(banksConfig));

            return contentBundle;
        }
    }
}

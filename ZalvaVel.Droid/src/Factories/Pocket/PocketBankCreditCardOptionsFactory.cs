/*
 * Extends the base bank option list with a leading credit-card choice, giving four options: credit
 * card first, then the three base options in their base order.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Pocket;

namespace ZalvaVel.Droid.Factories.Pocket
{
    /// <summary>
    /// Pocket bank credit card factory.
    /// </summary>
    public class PocketBankCreditCardOptionsFactory : PocketBankOptionsFactory
    {
        /// <summary>
        /// Create factory.
        /// </summary>
        /// <returns>The factory.</returns>
        public override IEnumerable<BankAccountOption> CreateFactory()
        {
            List<BankAccountOption> bankAccountOptions = new List<BankAccountOption>();

            // Its identifier "CreditCard" matches neither "07" nor "1507", so
            // BankAccountFactory.CreateInstance would hand it to the savings inscription.
            BankAccountOption allCreditCards = new BankAccountOption
            {
                BankOptionName = PocketStrings.CreditCard,
                BankIdentifier = "CreditCard",
                BankImageIdentifier = "ic_bank_all_credit_cards",
            };

            bankAccountOptions.Add(allCreditCards);

            bankAccountOptions.AddRange(base.CreateFactory());

            return bankAccountOptions;
        }
    }
}

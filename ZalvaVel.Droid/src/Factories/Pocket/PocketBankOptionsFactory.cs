/*
 * Produces the base list of three bank account options in fixed order: a generic
 * savings-or-checking entry followed by two entries that carry bank identifiers. Subclasses
 * override CreateFactory and can extend this list by calling base.CreateFactory().
 */
using System.Collections.Generic;
using ZalvaVel.Droid.Models.Pocket;

namespace ZalvaVel.Droid.Factories.Pocket
{
    /// <summary>
    /// Banks options Boundary
    /// </summary>
    public class PocketBankOptionsFactory
    {
        /// <summary>
        /// Creates the factory.
        /// </summary>
        /// <returns>The factory.</returns>
        public virtual IEnumerable<BankAccountOption> CreateFactory()
        {
            List<BankAccountOption> bankAccountOptions = new List<BankAccountOption>();

            // This generic entry sets no BankIdentifier, only a name and an image.
            bankAccountOptions.Add(new BankAccountOption
            {
                BankOptionName = Core.Resources.PocketStrings.SavingsOrCheckingAccount,
                BankImageIdentifier = "ic_bank_default",
            });

            // "07" and "1507" are the identifiers that BankAccountFactory.CreateInstance maps to
            // the specific inscription; any other value gets the savings inscription.
            bankAccountOptions.Add(new BankAccountOption
            {
                BankOptionName = Core.Resources.PocketStrings.BancolombiaAtHand,
                BankIdentifier = "07",
                BankImageIdentifier = "ic_bank_savings_athand",
            });

            bankAccountOptions.Add(new BankAccountOption
            {
                BankOptionName = Core.Resources.PocketStrings.Nequi,
                BankIdentifier = "1507",
                BankImageIdentifier = "ic_bank_nequi",
            });

            return bankAccountOptions;
        }
    }
}

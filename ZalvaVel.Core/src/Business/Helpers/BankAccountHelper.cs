using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    /// <summary>
    /// Bank account images, account type names and the checks of the account inscription forms.
    /// </summary>
    public class BankAccountHelper
    {
        /// <summary>
        /// The drawable name of the bank's image; a bank without one of its own gets the default.
        /// </summary>
        public string GetBankImage(string bankIdentifier)
        {
            switch (bankIdentifier)
            {
                case BankAccountConstants.BancoDeBogotaIdentifier:
                    return BankAccountConstants.BancoDeBogotaImageIdentifier;
                case BankAccountConstants.BancoPopularIdentifier:
                    return BankAccountConstants.BancoPopularImageIdentifier;
                case BankAccountConstants.BancolombiaIdentifier:
                    return BankAccountConstants.BancolombiaImageIdentifier;
                case BankAccountConstants.CitibankIdentifier:
                    return BankAccountConstants.CitibankImageIdentifier;
                case BankAccountConstants.BancoCooperativoCoopcentralIdentifier:
                    return BankAccountConstants.BancoCooperativoCoopcentralImageIdentifier;
                case BankAccountConstants.BancoGNBSudamerisIdentifier:
                    return BankAccountConstants.BancoGNBSudamerisImageIdentifier;
                case BankAccountConstants.BancoBBVAIdentifier:
                    return BankAccountConstants.BancoBBVAImageIdentifier;
                case BankAccountConstants.BancoItauIdentifier:
                    return BankAccountConstants.BancoItauImageIdentifier;
                case BankAccountConstants.NequiIdentifier:
                    return BankAccountConstants.NequiImageIdentifier;
                case BankAccountConstants.MultibancaColpatriaIdentifier:
                    return BankAccountConstants.MultibancaColpatriaImageIdentifier;
                case BankAccountConstants.BancoDeOccidenteIdentifier:
                    return BankAccountConstants.BancoDeOccidenteImageIdentifier;
                case BankAccountConstants.BancoCajaSocialIdentifier:
                    return BankAccountConstants.BancoCajaSocialImageIdentifier;
                case BankAccountConstants.BancoDaviviendaIdentifier:
                    return BankAccountConstants.BancoDaviviendaImageIdentifier;
                case BankAccountConstants.BancoAVVillasIdentifier:
                    return BankAccountConstants.BancoAVVillasImageIdentifier;
                default:
                    return BankAccountConstants.DefaultImageIdentifier;
            }
        }

        /// <summary>
        /// An in-person movement has no account number, so its image comes from the channel the
        /// service names in the bank name.
        /// </summary>
        public string GetInPersonHistoryImage(string bankName)
        {
            switch (bankName)
            {
                case PocketConstants.BancoBogotaInPerson:
                    return BankAccountConstants.BancoDeBogotaImageIdentifier;
                case PocketConstants.CheckInPerson:
                    return BankAccountConstants.CheckMovement;
                case PocketConstants.CashRegisterInPerson:
                    return BankAccountConstants.MidenexCashRegisterMovement;
                default:
                    return BankAccountConstants.DefaultMovement;
            }
        }

        /// <summary>
        /// The name of a savings or checking account type; any other type has no name.
        /// </summary>
        public string SavingsOrCheckingAccount(string accountTypeIdentifier)
        {
            switch (accountTypeIdentifier)
            {
                case PocketConstants.SavingsIdentifier:
                    return PocketStrings.SavingsAccount;
                case PocketConstants.CheckingIdentifier:
                    return PocketStrings.CheckingAccount;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The account type codes keyed by the names the form shows.
        /// </summary>
        public Dictionary<string, string> BuildAccountTypes()
        {
            return new Dictionary<string, string>
            {
                { PocketStrings.SavingsAccount, PocketConstants.SavingsIdentifier },
                { PocketStrings.CheckingAccount, PocketConstants.CheckingIdentifier }
            };
        }

        /// <summary>
        /// The bank's lengths come as zero-padded text ("011"); the number must have one of them.
        /// </summary>
        public bool CheckAccountLength(IEnumerable<BankAccountLength> accountLengths, int length)
        {
            return accountLengths != null && accountLengths.Any(x => int.TryParse(x.AccountLength, out var allowed) && allowed == length);
        }

        public bool CheckAccountConfirm(string accountNumber, string confirmationNumber)
        {
            return string.Equals(accountNumber, confirmationNumber);
        }
    }
}

/*
 * Creates PaymentMethodResponse sample data listing registered bank accounts and credit cards. The
 * constructor prebuilds both lists from RegisteredPaymentAccountBuilder and
 * RegisteredCreditCardBuilder. WithBanksAccounts and WithCreditCards swap in whole sequences, and
 * Build places the current sequences into a new response.
 */
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Payment
{
    public class PaymentMethodResponseBuilder
    {
        /// <summary>
        /// Both collections are set in the constructor. Replacing one with null through a With
        /// method makes Build pass null on to the response.
        /// </summary>
        private IEnumerable<RegisteredPaymentAccount> banksAccounts;
        private IEnumerable<RegisteredCreditCard> creditCards;

        public PaymentMethodResponseBuilder WithCreditCards(IEnumerable<RegisteredCreditCard> creditCards)
        {
            this.creditCards = creditCards;
            return this;
        }

        public PaymentMethodResponseBuilder WithBanksAccounts(IEnumerable<RegisteredPaymentAccount> banksAccounts)
        {
            this.banksAccounts = banksAccounts;
            return this;
        }

        public PaymentMethodResponse Build()
        {
            return new PaymentMethodResponse
            {
                BanksAccounts = banksAccounts,
                CreditCards = creditCards
            };
        }

        public PaymentMethodResponseBuilder()
        {
            // Sixteen accounts in total. The first uses every default. Two others change the
            // account type and pass Enumerable.Empty, so their movements are empty rather than the
            // default three. The other thirteen differ only by bank identifier, giving one account
            // per identifier listed. The last entry chains AccountType, Movements and
            // BankIdentifier on one builder, showing that overrides combine.
            this.banksAccounts = new List<RegisteredPaymentAccount>()
            {
                new RegisteredPaymentAccountBuilder().Build(),
                new RegisteredPaymentAccountBuilder().WithAccountType("02").WithMovements(Enumerable.Empty<PaymentMovement>()).Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("01").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("02").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("07").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("09").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("1066").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("12").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("13").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("14").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("19").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("23").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("32").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("51").Build(),
                new RegisteredPaymentAccountBuilder().WithBankIdentifier("52").Build(),
                new RegisteredPaymentAccountBuilder().WithAccountType("Nequi").WithMovements(Enumerable.Empty<PaymentMovement>()).WithBankIdentifier("1507").Build()
            };

            // A single credit card with all RegisteredCreditCardBuilder defaults, so the response
            // carries that builder's seven-movement list.
            this.creditCards = new List<RegisteredCreditCard>()
            {
                new RegisteredCreditCardBuilder().Build()
            };
        }
    }

}

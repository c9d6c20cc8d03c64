/*
 * Flattens a payment-method response into one list of display models, with credit cards first and
 * then bank accounts. Null or empty lists add nothing. Each model gets its movements sorted newest
 * first, an icon name, a card and delete-background colour pair, a label colour and an account
 * type name. These are derived from the account type code and the bank identifier.
 * CreateDeletePaymentMethodRequest copies a model's identifying fields back into a delete request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Models.Pocket.Payments;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    public class PaymentMethodsHelper
    {
        /// <summary>
        /// Credit cards keep their raw AccountType, so type "04" selects the brand icon through
        /// Franchise. GetCardColor is called twice, and Color and DeleteBackgroundColor take the
        /// Key and the Value of the same pair.
        /// </summary>
        public IEnumerable<PaymentMethodModel> ConvertPaymentMethodResponseToPaymentMethodModel(PaymentMethodResponse paymentMethodResponse)
        {
            List<PaymentMethodModel> paymentMethodModels = new List<PaymentMethodModel>();
            if (paymentMethodResponse.CreditCards != null && paymentMethodResponse.CreditCards.Any())
            {
                foreach (RegisteredCreditCard creditCard in paymentMethodResponse.CreditCards)
                {
                    PaymentMethodModel paymentMethodModel = new PaymentMethodModel
                    {
                        Country = creditCard.Country,
                        BankIdentifier = creditCard.BankIdentifier,
                        BankName = creditCard.BankName,
                        HiddenAccountNumber = creditCard.HiddenAccountNumber,
                        AccountNumber = creditCard.AccountNumber,
                        AccountType = creditCard.AccountType,
                        OwnerDocumentNumber = creditCard.OwnerDocumentNumber,
                        OwnerDocumentType = creditCard.OwnerDocumentType,
                        Franchise = creditCard.Franchise,
                        OwnerName = creditCard.OwnerName,
                        Movements = OrderMovementsByTime(creditCard.Movements),
                        CreditorPointer = creditCard.CreditorPointer,
                        DebtorPointer = creditCard.DebtorPointer,
                        Image = GetBankImage(creditCard.BankIdentifier, creditCard.AccountType, creditCard.Franchise),
                        Color = GetCardColor(creditCard.AccountType, creditCard.BankIdentifier).Key,
                        DeleteBackgroundColor = GetCardColor(creditCard.AccountType, creditCard.BankIdentifier).Value,
                        LabelColor = GetLabelColor(creditCard.BankIdentifier),
                        AccountTypeName = GetAccountTypeName(creditCard.AccountType, creditCard.BankIdentifier)  
                    };

                    paymentMethodModels.Add(paymentMethodModel);
                }
            }

            if (paymentMethodResponse.BanksAccounts != null && paymentMethodResponse.BanksAccounts.Any())
            {
                foreach (RegisteredPaymentAccount bankAccount in paymentMethodResponse.BanksAccounts)
                {
                    // The converted code drives AccountType, Image and AccountTypeName, while the
                    // colour lookup below receives the raw AccountType. "Nequi" becomes "Virtual",
                    // which matches no case in GetAccountTypeName and so gives an empty name.
                    string accountTypeCode = GetAccountType(bankAccount.AccountType);
                    PaymentMethodModel paymentMethodModel = new PaymentMethodModel
                    {
                        OwnerDocumentType = bankAccount.OwnerDocumentType,
                        OwnerDocumentNumber = bankAccount.OwnerDocumentNumber,
                        Country = bankAccount.Country,
                        BankIdentifier = bankAccount.BankIdentifier,
                        BankName = bankAccount.BankName,
                        HiddenAccountNumber = bankAccount.HiddenAccountNumber,
                        AccountType = accountTypeCode,
                        Movements = OrderMovementsByTime(bankAccount.Movements),
                        OwnerName = bankAccount.OwnerName,
                        CreditorPointer = bankAccount.CreditorPointer,
                        DebtorPointer = bankAccount.DebtorPointer,
                        Image = GetBankImage(bankAccount.BankIdentifier, accountTypeCode),
                        Color = GetCardColor(bankAccount.AccountType, bankAccount.BankIdentifier).Key,
                        DeleteBackgroundColor = GetCardColor(bankAccount.AccountType, bankAccount.BankIdentifier).Value,
                        LabelColor = GetLabelColor(bankAccount.BankIdentifier),
                        AccountTypeName = GetAccountTypeName(accountTypeCode, bankAccount.BankIdentifier)
                    };

                    paymentMethodModels.Add(paymentMethodModel);
                }
            }
            return paymentMethodModels;
        }

        /// <summary>
        /// Sorting is lazy, and DateTime.Parse uses the current culture, so a date text that fails
        /// to parse throws only when the movements are enumerated. A null input is returned as
        /// null.
        /// </summary>
        static IEnumerable<PaymentMovement> OrderMovementsByTime (IEnumerable<PaymentMovement> movements)
        {
            if(movements != null)
            {
                return movements.OrderByDescending(x => DateTime.Parse(x.Date));
            }

            return movements;
        }

        /// <summary>
        /// Maps "Bancolombia a la mano" and "Nequi" to "Virtual" and passes every other value
        /// through unchanged.
        /// </summary>
        string GetAccountType (string accountType)
        {
            if (accountType == "Bancolombia a la mano" || accountType == "Nequi") return "Virtual";
            return accountType;
        }

         /// <summary>
         /// Only bank identifier "1507" gets the dark blue label, and every other value, including
         /// null, gets white.
         /// </summary>
         string GetLabelColor (string bankIdentifier)
        {
            if(bankIdentifier == "1507")
                return CommonColors.PocketDarkBlueAccountCard;

            return CommonColors.White;
        }

        /// <summary>
        /// Returns the card colour and the delete background. Type "02" with bank "1507" gives the
        /// virtual yellow pair, and "02" with any other bank breaks out to the savings pair at the
        /// end. "01" is checking and "04" is credit card. Any other type, including null, takes the
        /// default virtual pair. Only the "02" branch reads bankIdentifier, so a null identifier
        /// throws there.
        /// </summary>
        KeyValuePair<string,string> GetCardColor(string accountType, string bankIdentifier)
        {
            switch (accountType)
            {
                case "02":

                    if (bankIdentifier.Equals("1507"))
                        return new KeyValuePair<string, string>(CommonColors.PocketVirtualAccountCard, CommonColors.PocketDeleteYellowBackground);
                    break;

                case "01":
                    return new KeyValuePair<string, string>(CommonColors.PocketCheckingAccountCard, CommonColors.PocketCheckingDeleteBackground);

                case "04":
                    return new KeyValuePair<string, string>(CommonColors.PocketDarkBlueAccountCard, CommonColors.PocketCreditCardDeleteBackground);

                default:
                    return new KeyValuePair<string, string>(CommonColors.PocketVirtualAccountCard, CommonColors.PocketDeleteYellowBackground);
            }
            
            return new KeyValuePair<string, string>(CommonColors.PocketSavingAccountCard, CommonColors.PocketDeleteBackground);
        }

        /// <summary>
        /// Follows the same branching as GetCardColor: "02" with "1507" is a virtual account and
        /// "02" otherwise is savings. "01" is checking and "04" is credit card. Anything else
        /// yields an empty name.
        /// </summary>
        string GetAccountTypeName(string accountType, string bankIdentifier)
        {
            switch (accountType)
            {
                case "02":

                    if (bankIdentifier.Equals("1507"))
                        return PocketStrings.VirtualAccount;
                    break;

                case "01":
                    return PocketStrings.CheckingAccount;

                case "04":
                    return PocketStrings.CreditCard;

                default:
                    return string.Empty;
            }

            return PocketStrings.SavingsAccount;
        }

        /// <summary>
        /// AccountType is copied as stored in the model, so for bank accounts it is the code
        /// already converted by GetAccountType.
        /// </summary>
        public DeletePaymentMethodRequestDto CreateDeletePaymentMethodRequest (PaymentMethodModel paymentMethodModel)
        {
            return new DeletePaymentMethodRequestDto
            {
                DocumentNumber = paymentMethodModel.OwnerDocumentNumber,
                DocumentType = paymentMethodModel.OwnerDocumentType,
                AccountType = paymentMethodModel.AccountType,
                AccountNumber = paymentMethodModel.AccountNumber,
                CreditorPointer = paymentMethodModel.CreditorPointer,
                DebtorPointer = paymentMethodModel.DebtorPointer,
                Country = paymentMethodModel.Country,
                BankIdentifier = paymentMethodModel.BankIdentifier
            };
        }

        /// <summary>
        /// Type "04" picks a brand icon from the franchise. Otherwise the bank identifier selects a
        /// white bank logo, and unknown banks get the generic card icon. Bank accounts call this
        /// without a franchise, so they always take the bank branch unless their type is "04".
        /// </summary>
        string GetBankImage (string bankIdentifier, string accountType, string franchiseIdentifier = "")
        {
            if(accountType == "04")
            {
                return GetCreditCardImage(franchiseIdentifier);
            }

            switch (bankIdentifier)
            {
                case "01":
                    return "ic_bank_bancodebogota_white";
                case "02":
                    return "ic_bank_bancopopular_white";
                case "07":
                    return "ic_bank_bancolombia_white";
                case "09":
                    return "ic_bank_citibank_white";
                case "1066":
                    return "ic_bank_cooperativocoopcentral_white";
                case "12":
                    return "ic_bank_gnbssudameris_white";
                case "13":
                    return "ic_bank_bbva_white";
                case "14":
                    return "ic_bank_itau_white";
                case "1507":
                    return "ic_bank_nequi_white";
                case "19":
                    return "ic_bank_multibancacolpatria_white";
                case "23":
                    return "ic_bank_bancodeoccidente_white";
                case "32":
                    return "ic_bank_bancocajasocial_white";
                case "51":
                    return "ic_bank_davivienda_white";
                case "52":
                    return "ic_bank_avvillas_white";
                default:
                    return "ic_all_credit_cards_white";
            }
        }

        /// <summary>
        /// Matches the franchise text of registered cards exactly. "MASTERCARD" gives the
        /// Mastercard icon, and any other text gives the generic icon.
        /// </summary>
        string GetCreditCardImage(string franchiseIdentifier)
        {
            switch (franchiseIdentifier)
            {
                case "VISA":
                    return "ic_visa_white";
                case "DINERS":
                    return "ic_diners_white";
                case "MASTERCARD":
                    return "ic_mastercard_white";
                case "AMEX":
                    return "ic_american_express_white";
                default:
                    return "ic_all_credit_cards_white";
            }
        }
    }
}

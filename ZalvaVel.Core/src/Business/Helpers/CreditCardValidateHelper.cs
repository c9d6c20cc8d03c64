/*
 * Supports a card entry form: it spaces typed numbers, formats expiry text, finds the card brand
 * from BIN prefixes, checks lengths and expiry, and builds required-field messages.
 * GetFranchiseImage turns the matched franchise into an icon name. That icon name is the key that
 * ValidateCreitCardNumberLength and ValidateLengthCvvCode switch on, so it has to be obtained
 * first. Each Is...Empty method returns a list with zero or one message, so a caller can merge
 * their results.
 */
using System;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Pocket.Enrollment;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    public class CreditCardValidateHelper
    {
        const string witheSpace = " ";
        const string dateSeparator = "/";
        const int numberOne = 1;
        const int startIndex = 0;
        const string numberZero = "0";
        const string lastMonth = "12";

        /// <summary>
        /// Appends one space to non-empty input, so "4111" becomes "4111 ". Null or empty input is
        /// returned unchanged, and CreditCardEraseSeparator undoes this step.
        /// </summary>
        public string CreditCardNumberSeparator(string creditCardNumber)
        {
            if (!string.IsNullOrEmpty(creditCardNumber)) {
                return creditCardNumber + witheSpace;
            }
            return creditCardNumber;
        }

        /// <summary>
        /// Only the last character is checked: "4111 " becomes "4111", while "4111" and null come
        /// back unchanged.
        /// </summary>
        public string CreditCardEraseSeparator(string creditCardNumber)
        {
            if (!string.IsNullOrEmpty(creditCardNumber))
            {
                int lastIndex = creditCardNumber.Length;
                if (creditCardNumber.Substring(lastIndex - numberOne).Equals(witheSpace))
                {
                    return creditCardNumber.Substring(startIndex, lastIndex - numberOne);
                }
            }
            return creditCardNumber;
        }

        /// <summary>
        /// The key is the icon name from GetFranchiseImage, mapped back to a franchise identifier
        /// to look up the expected length. Any other key, including the generic
        /// "ic_bank_all_credit_cards", gives false.
        /// </summary>
        public bool ValidateCreitCardNumberLength(string rawCreditCardNumber, IEnumerable<Franchise> franchises, KeyValuePair<bool, string> creditCardIdentifier)
        {
            bool IsValid = false;
            switch (creditCardIdentifier.Value)
            {
                case "ic_visa":
                    IsValid = ValidateCreditCardLength(rawCreditCardNumber, ValidateFranchiseForLength(franchises, "VISA"));
                    break;
                case "ic_mastercard":
                    IsValid = ValidateCreditCardLength(rawCreditCardNumber, ValidateFranchiseForLength(franchises, "MASTER"));
                    break;
                case "ic_american_express":
                    IsValid = ValidateCreditCardLength(rawCreditCardNumber, ValidateFranchiseForLength(franchises, "AMEX"));
                    break;
                case "ic_diners":
                    IsValid = ValidateCreditCardLength(rawCreditCardNumber, ValidateFranchiseForLength(franchises, "DINERS"));
                    break;
                default:
                    break;
            }
            return IsValid;
        }

        /// <summary>
        /// When several franchises share the identifier, the last one's Length wins. When none
        /// matches, the empty string comes back, and int.Parse in ValidateCreditCardLength then
        /// throws a FormatException.
        /// </summary>
        private string ValidateFranchiseForLength(IEnumerable<Franchise> franchises, string franchiseIdentifier)
        {
            string creditCardFranchiseLength = string.Empty;

            foreach (var franchise in franchises)
            {
                if(franchise.Identifier.Equals(franchiseIdentifier))
                {
                    creditCardFranchiseLength = franchise.Length;
                }
            }
            return creditCardFranchiseLength;
        }

        public bool ValidateCreditCardLength(string rawCreditCardNumber, string franchiseLength)
        {
            // Spaces are stripped before counting, so "4111 1111 1111 1111" counts as 16 digits
            // and matches a franchise length of "16".
            int lengthRawCreditCard = rawCreditCardNumber.Replace(witheSpace, string.Empty).Length;
            if (int.Parse(franchiseLength) == lengthRawCreditCard)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Franchises and their BINs are checked in list order, and the first prefix match wins. A
        /// Key of true reports a match, and the Value holds that franchise's identifier.
        /// </summary>
        KeyValuePair<bool, string> ValidateCreditCardBin (string creditCardNumber, IEnumerable<Franchise> franchises)
        {
            foreach (var franchise in franchises)
            {
                string cardFranchise = string.Empty;
                foreach (var bin in franchise.Bines)
                {
                    // Matches when the typed number starts with a BIN. This means the check
                    // works while the number is being typed, as soon as it reaches that BIN's
                    // length.
                    if (creditCardNumber.Length >= bin.Identifier.Length
                        && creditCardNumber.Substring(0, bin.Identifier.Length).Equals(bin.Identifier))
                    {
                        cardFranchise = franchise.Identifier;
                        return new KeyValuePair<bool, string>(true, cardFranchise);
                    }
                }
            }
            return new KeyValuePair<bool, string>(false, string.Empty);
        }

        /// <summary>
        /// A missing or unknown franchise falls back to the generic icon, while Key still tells
        /// whether any BIN matched.
        /// </summary>
        public KeyValuePair<bool, string> GetFranchiseImage(string creditCardNumber, IEnumerable<Franchise> franchises)
        {
            KeyValuePair <bool, string> card = ValidateCreditCardBin(creditCardNumber, franchises);

            switch (card.Value)
            {
                case "VISA":
                    return new KeyValuePair<bool, string>(card.Key, "ic_visa");
                case "MASTER":
                    return new KeyValuePair<bool, string>(card.Key, "ic_mastercard");
                case "DINERS":
                    return new KeyValuePair<bool, string>(card.Key, "ic_diners");
                case "AMEX":
                    return new KeyValuePair<bool, string>(card.Key, "ic_american_express");
                default:
                    return new KeyValuePair<bool, string>(card.Key, "ic_bank_all_credit_cards");
            }
        }

        /// <summary>
        /// Adds the separator once exactly two characters are present, so "05" becomes "05/".
        /// </summary>
        string ExpirationDateSeparator(string dateEpiration)
        {

            if (dateEpiration.Length == 2)
            {
                return dateEpiration + dateSeparator;
            }
            return dateEpiration;
        }

        /// <summary>
        /// The whole text must parse as an integer, or a FormatException is thrown. "7" becomes
        /// "07/", and "13" is capped to "12/". "1" and "0" stay as they are to wait for a second
        /// digit.
        /// </summary>
        public string AutoCompleteDateExpiration(string dateExpiration)
        {
            string dateComplete = dateExpiration;
            int lastCharacterOfMonthDigit = int.Parse(dateExpiration);

            if (dateExpiration.Length == 2 && lastCharacterOfMonthDigit > 12)
            {
                dateComplete = lastMonth;
            }
            if (dateExpiration.Length == 1 && lastCharacterOfMonthDigit > 1)
            {
                dateComplete = numberZero + dateExpiration;
            }
            return ExpirationDateSeparator(dateComplete);
        }

        /// <summary>
        /// A two-character value loses its last character, so "05" becomes "0". Any other length is
        /// returned unchanged.
        /// </summary>
        public string DeleteDateExpirationSeparator(string expirationDate)
        {
            if (expirationDate.Length == 2)
            {
                return expirationDate.Substring(0, expirationDate.Length - numberOne);
            }
            return expirationDate;
        }

        /// <summary>
        /// Expects "MM/YY": the month comes from positions 0–1 and the year from positions 3–4 plus
        /// 2000. A short string, a non-digit or a month such as 13 throws inside the try, and that
        /// case is reported as invalid.
        /// </summary>
        public bool ValidateDate(string dateExpiration)
        {
            try
            {
                int thisYear = int.Parse(dateExpiration.Substring(3, 2)) + 2000;
                int thisMonth = int.Parse(dateExpiration.Substring(0, 2));
                int days = DateTime.DaysInMonth(thisYear, thisMonth);
                DateTime thisDate = DateTime.Now; 

                // The built date is midnight at the start of the month's last day. So "05/27"
                // compares against 31 May 2027 00:00, and on that day itself the card already
                // counts as expired.
                if (DateTime.Compare(new DateTime(thisYear, thisMonth, days), thisDate) <= 0)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
            
        }

        /// <summary>
        /// A null or empty franchise skips the check and returns true. The generic card icon
        /// accepts three or more digits, American Express needs exactly four, and every other brand
        /// needs exactly three.
        /// </summary>
        public bool ValidateLengthCvvCode(string cvvCode, string franchise)
        {
            if (!string.IsNullOrEmpty(franchise))
            {
                switch (franchise)
                {
                    case "ic_bank_all_credit_cards":
                        if (cvvCode.Length >= 3)
                        {
                            return true;
                        }
                        break;
                    case "ic_american_express":
                        if (cvvCode.Length == 4)
                        {
                            return true;
                        }
                        break;
                    default:
                        if (cvvCode.Length == 3)
                        {
                            return true;
                        }
                        break;
                }
                return false;
            }
            return true;
        }
        public string DeleteDateSeparator(string date)
        {
            return date.Replace(dateSeparator, string.Empty);
        }

        /// <summary>
        /// Returns an empty list when a number is present, so results from the other Is...Empty
        /// checks can be concatenated.
        /// </summary>
        public List<string> IsCreditCardNumberEmpty(string creditCardNumber)
        {
            List<string> errorMessages = new List<string>();

            if(string.IsNullOrEmpty(creditCardNumber))
            {
                errorMessages.Add(ValidationStrings.CreditCardNumberRequired);
            }

            return errorMessages;
        }

        public List<string> IsSecurityCodeEmpty(string securityCode)
        {
            List<string> errorMessages = new List<string>();

            if (string.IsNullOrEmpty(securityCode))
            {
                errorMessages.Add(ValidationStrings.CreditCardSecurityCodeRequired);
            }

            return errorMessages;
        }

        public List<string> IsExpirationDateEmpty(string expirationDate)
        {
            List<string> errorMessages = new List<string>();

            if (string.IsNullOrEmpty(expirationDate))
            {
                errorMessages.Add(ValidationStrings.CreditCardDateRequired);
            }

            return errorMessages;
        }

        public List<string> IsOwnerNameEmpty(string ownerName)
        {
            List<string> errorMessages = new List<string>();

            if (string.IsNullOrEmpty(ownerName))
            {
                errorMessages.Add(ValidationStrings.CreditCardOwnerNameRequired);
            }

            return errorMessages;
        }
    }
}

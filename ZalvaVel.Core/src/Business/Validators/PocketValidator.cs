/*
 * Four required-field checks for bank account and phone entries. Each returns a new list that is
 * empty when the text is present and holds one message when the text is null or empty. Unlike the
 * other validators, this class does not inherit CommonValidator. It also never compares a value
 * with its confirmation.
 */
using ZalvaVel.Core.Resources;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Validators
{
    public class PocketValidator
    {
        /// <summary>
        /// Whitespace-only text counts as present, because only null and empty strings are
        /// rejected.
        /// </summary>
        public List<string> IsAccountNumberEmpty(string accountNumber)
        {
            var messages = new List<string>();

            if (string.IsNullOrEmpty(accountNumber))
                messages.Add(ValidationStrings.BankAccountNumberRequired);

            return messages;
        }
        public List<string> IsAccountConfirmationEmpty(string accountConfirmation)
        {
            var messages = new List<string>();

            if (string.IsNullOrEmpty(accountConfirmation))
                messages.Add(ValidationStrings.BankAccountNumberConfirmationRequired);

            return messages;
        }
        public List<string> IsPhoneNumberEmpty(string phoneNumber)
        {
            var messages = new List<string>();

            if (string.IsNullOrEmpty(phoneNumber))
                messages.Add(ValidationStrings.PhoneNumberRequired);

            return messages;
        }
        public List<string> IsPhoneNumberConfirmationEmpty(string phoneNumberConfirmation)
        {
            var messages = new List<string>();

            if (string.IsNullOrEmpty(phoneNumberConfirmation))
                messages.Add(ValidationStrings.PhoneNumberConfirmationRequired);

            return messages;
        }
    }
}

/*
 * Checks an address for presence and for a minimum length of ten characters.
 */
using ZalvaVel.Core.Resources;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Validators
{
    public class UpdatePersonalDataValidator : CommonValidator
    {
        private const int textMinimumLenght = 10;
        
        public List<string> IsAddressValid(string address)
        {
            var messages = new List<string>();

            if (string.IsNullOrEmpty(address))
                messages.Add(ValidationStrings.AddressRequired);

            // Both checks run, so null or empty text yields two messages, required and too short.
            // A nine-character address yields only the length message.
            if (address == null || address.Length < textMinimumLenght)
                messages.Add(string.Format(ValidationStrings.AddressInvalidLength, textMinimumLenght));

            return messages;
        }
    }
}

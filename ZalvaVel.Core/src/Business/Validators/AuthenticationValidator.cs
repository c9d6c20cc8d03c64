/*
 * Adds name, last name and password checks to the inherited common ones, and the name messages are
 * literal Spanish text rather than resource strings. A password must be exactly four digits:
 * "0123" passes, while "123", "12345" and "12a4" fail. An empty password gets only the required
 * message.
 */
using ZalvaVel.Core.Resources;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ZalvaVel.Core.Business.Validators
{
    public class AuthenticationValidator : CommonValidator
    {
        public IEnumerable<string> IsNameValid(string name)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(name))
                errors.Add("El nombre es requerido.");

            return errors;
        }

        public IEnumerable<string> IsLastnameValid(string lastname)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(lastname))
                errors.Add("El apellido es requerido.");

            return errors;
        }

        public List<string> IsPasswordValid(string password)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(password))
            {
                errors.Add(ValidationStrings.PasswordRequired);
                return errors;
            }

            if (!Regex.IsMatch(password, @"^\d{4}$"))
                errors.Add(ValidationStrings.PasswordInvalidFormat);

            return errors;
        }
    }
}

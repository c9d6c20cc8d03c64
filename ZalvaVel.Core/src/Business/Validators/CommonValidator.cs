/*
 * Supplies the shared field checks that the other validators inherit and combine. Each method
 * creates a new list, adds a resource message for every rule the value breaks, and returns it; an
 * empty list means the value passed. Most checks stop after a missing-value message, so an absent
 * value never also gets a format error. The email and phone patterns are kept as constants, and
 * nothing changes between calls.
 */
using ZalvaVel.Core.Business.Contracts.Common;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.DocumentType;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ZalvaVel.Core.Business.Validators
{
    public class CommonValidator : IValidator
    {
        /// <summary>
        /// Matched case-insensitively between absolute anchors: a local part of letters, digits and
        /// the listed symbols in dot-separated runs, then "@". After that comes one or more labels
        /// each ending in a dot, and a final label that neither starts nor ends with a hyphen. Two
        /// dots in a row in the local part fail, because each dot must be followed by at least one
        /// character.
        /// </summary>
        private const string emailPattern = @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z";
        /// <summary>
        /// Seven to ten digits and nothing else: "1234567" passes and "123-4567" fails.
        /// </summary>
        private const string phonePattern = "^([0-9]{7,10})$";
        /// <summary>
        /// Exactly ten digits, so "1234567" passes the general phone pattern but fails this one.
        /// </summary>
        private const string cellPhonePattern = "^([0-9]{10})$";

        public List<string> IsNullOrEmpty( string field, string errorMessage)
        {
            var errors = new List<string>();
            // Whitespace-only input counts as missing here, unlike most checks below, which accept
            // spaces.
            if (string.IsNullOrWhiteSpace(field))
                errors.Add(errorMessage);

            return errors;
        }

        public List<string> IsDocumentTypeValid(DocumentType documentType)
        {
            var errors = new List<string>();

            if(documentType == null)
            {
                errors.Add(ValidationStrings.DocumentTypeRequired);
                return errors;
            }

            // Delegates to the string overload on Value, so a null object and an empty Value both
            // give the same single message.
            errors.AddRange(IsDocumentTypeValid(documentType.Value));

            return errors;
        }

        public List<string> IsDocumentTypeValid(string documentType)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(documentType))
                errors.Add(ValidationStrings.DocumentTypeRequired);

            return errors;
        }

        public List<string> IsDocumentNumberValid(string documentNumber)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(documentNumber))
            {
                errors.Add(ValidationStrings.DocumentNumberRequired);
                return errors;
            }

            // Five to nineteen word characters (letters, digits, underscore): "12345" passes,
            // "1234" is too short and "123-456" fails on the hyphen.
            if (!Regex.IsMatch(documentNumber, @"^\w{5,19}$"))
                errors.Add(ValidationStrings.DocumentNumberInvalidFormat);
            
            return errors;
        }

        public List<string> IsDniSupplierEqualInsured(List<HealthMember> healthMembers, string documentNumberSupplier)
        {
            var errors = new List<string>();
            // Adds one error when any member's document number equals the supplier's by exact
            // comparison. A null member list throws when Find is called.
            if (healthMembers.Find(x => x.DocumentNumber == documentNumberSupplier) != null)
            {
                errors.Add(ValidationStrings.DniInsuredDifferentFromDniSupplier);
            }

            return errors;
        }

        public List<string> IsDepartmentValid(string department)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(department))
                errors.Add(ValidationStrings.DepartmentRequired);

            return errors;
        }

        public List<string> IsDepartmentCodValid(string departmentCod)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(departmentCod))
                errors.Add(ValidationStrings.DepartmentCodeRequired);

            return errors;
        }

        public List<string> IsCityValid(string city)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(city))
                errors.Add(ValidationStrings.CityRequired);

            return errors;
        }

        public List<string> IsCityCodValid(string cityCod)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(cityCod))
                errors.Add(ValidationStrings.CityCodeRequired);

            return errors;
        }

        public List<string> IsPhoneValid(string phone)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(phone))
            {
                errors.Add(ValidationStrings.PhoneNumberRequired);
                return errors;
            }

            if (!Regex.IsMatch(phone, phonePattern))
                errors.Add(ValidationStrings.PhoneFormatRequired);

            return errors;
        }


        public List<string> IsCellPhoneValid(string phone)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(phone))
            {
                errors.Add(ValidationStrings.PhoneNumberRequired);
                return errors;
            }
            if (!Regex.IsMatch(phone, cellPhonePattern))
                errors.Add(ValidationStrings.CellPhoneFormatRequired);

            return errors;
        }


        public List<string> IsImageBase64Valid(string base64)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(base64))
                errors.Add(ValidationStrings.ImageBase64Required);

            return errors;
        }

        public List<string> IsPlateValid(string plate)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(plate))
            {
                errors.Add(ValidationStrings.PlateRequired);
                return errors;
            }

            // Three capital letters, then either three digits or two digits and an optional
            // capital letter: "ABC123", "ABC12" and "ABC12D" pass.
            if (!Regex.IsMatch(plate, @"^[A-Z]{3}[0-9]{3}$|^[A-Z]{3}[0-9]{2}[A-Z]{0,1}$"))
                errors.Add(ValidationStrings.PlateFormatRequired);

            return errors;
        }

        public List<string> IsPlateValidForCar(string plate)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(plate))
            {
                errors.Add(ValidationStrings.PlateRequired);
                return errors;
            }

            // Three capitals and three digits, or two capitals and four digits: "AB1234" passes
            // here but fails the general plate pattern.
            if (!Regex.IsMatch(plate, @"^[A-Z]{3}[0-9]{3}$|^[A-Z]{2}[0-9]{4}$"))
                errors.Add(ValidationStrings.PlateFormatRequired);

            return errors;
        }

        public List<string> IsFamilyGroupMemberValid(HealthMember member)
        {
            var errors = new List<string>();

            // A null member returns at once; otherwise document type and number errors can both be
            // reported.
            if(member == null)
            {
                errors.Add(ValidationStrings.FamilyGroupMemberRequired);
                return errors;
            }
            errors.AddRange(IsDocumentTypeValid(member.DocumentType));
            errors.AddRange(IsDocumentNumberValid(member.DocumentNumber));
            
            return errors;
        }

        public List<string> IsRequestDateLessThanCompareDateValid(DateTime requestDate, DateTime compareDate)
        {
            var errors = new List<string>();

            // DateTime.MinValue, the default of an unassigned DateTime, is treated as a missing
            // date.
            if (requestDate == DateTime.MinValue)
            {
                errors.Add(ValidationStrings.DateRequiredInvoice);
                return errors;
            }

            // Only a strictly later date fails; equal dates pass.
            if (requestDate > compareDate)
                errors.Add(ValidationStrings.MinorDateRequired);

            return errors;
        }

        public List<string> IsEqualPasswordValid(string password, string confrimPassword)
        {
            var errors = new List<string>();

            // Passes when either value is empty, leaving emptiness to IsEmptyPassword. The
            // comparison is ordinal and case-sensitive.
            if (!string.IsNullOrEmpty(password) && !string.IsNullOrEmpty(confrimPassword) && !password.Equals(confrimPassword))
                errors.Add(ValidationStrings.NotEqualPassword);               

            return errors;
        }


        public List<string> IsNotEqualCurrentPassword(string currentPassword, string newPassword)
        {
            var errors = new List<string>();

            // Empty input is left to other checks; only two identical non-empty passwords produce
            // an error.
            if (String.IsNullOrEmpty(currentPassword) || String.IsNullOrEmpty(newPassword))
            {
                return errors;
            }

            if (currentPassword.Equals(newPassword))
                errors.Add(ValidationStrings.NotEqualCurrentPassword);

            return errors;

        }

        public List<string> IsEmptyPassword(string newPassword, string confirmPassword)
        {

            var errors = new List<string>();

            // Both fields are checked independently, so two messages can come back. These messages
            // come from the account resources, not the validation resources.
            if (string.IsNullOrEmpty(newPassword))            
                errors.Add(AccountStrings.ChangePasswordEmpty);

               
         
            if (string.IsNullOrEmpty(confirmPassword))
                errors.Add(AccountStrings.ChangeConfrimPasswordEmpty);
            

            return errors;

        }

        /// <summary>
        /// Generic null check for any object, with the caller choosing the message.
        /// </summary>
        public List<string> IsNull(object field, string errorMessage)
        {
            var errors = new List<string>();
            if (field == null)
                errors.Add(errorMessage);
            return errors;
        }

        public IEnumerable<string> IsEmailValid(string email)
        {
            var errors = new List<string>();

            if (string.IsNullOrEmpty(email))
            {
                errors.Add(ValidationStrings.EmailIsNull);
                return errors;
            }

            // Declared as IEnumerable, but returns the same kind of list as the other checks.
            if (!Regex.IsMatch(email, emailPattern, RegexOptions.IgnoreCase))
                errors.Add(ValidationStrings.EmailFormatIsIncorrect);

            return errors;
        }
    }
}

/*
 * Declares the validation checks for account, document, city, image, plate and family-member data.
 * Each check takes one value and returns a list of strings instead of a boolean, so results from
 * several checks can be gathered together.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.DocumentType.Base;

namespace ZalvaVel.Core.Business.Contracts.Common
{
    public interface IValidator
    {
        List<string> IsNullOrEmpty(string field, string errorMessage);
        /// <summary>
        /// Two overloads accept the document type either as a model or as raw text.
        /// </summary>
        List<string> IsDocumentTypeValid(DocumentType documentType);
        List<string> IsDocumentTypeValid(string documentType);
        List<string> IsDocumentNumberValid(string documentNumber);
        List<string> IsCityValid(string city);
        List<string> IsCityCodValid(string cityCod);
        List<string> IsImageBase64Valid(string  base64);
        List<string> IsPlateValid(string plate);
        List<string> IsPlateValidForCar(string plate);
        List<string> IsFamilyGroupMemberValid(HealthMember member);
    }
}

/*
 * Validates an online inspection request. A null model returns one message; otherwise the
 * inherited document number and document type checks run and their lists are joined.
 */
using ZalvaVel.Core.Business.Contracts.Common;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;

using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Validators
{
    public class OnlineInspectionValidator : CommonValidator
    {
        public OnlineInspectionValidator() { }

        public List<string> IsInspectionValid(OnlineInspectionModel inspection)
        {
            var errors = new List<string>();

            if (inspection == null)
            {
                errors.Add(ValidationStrings.OnlineInspectionRequired);
                return errors;
            }

            // Number errors come before type errors, and both can be reported together.
            errors.AddRange(IsDocumentNumberValid(inspection.DocumentNumber));
            errors.AddRange(IsDocumentTypeValid(inspection.DocumentType));

            return errors;
        }

    }

}

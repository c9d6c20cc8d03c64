/*
 * Validates a refund request section by section, and each public method returns a list of messages
 * that is empty when the section passes. The service checks branch on ServiceType: the two therapy
 * codes require a Therapy with name, invoice, quantity and value, while every other type requires
 * an invoice and a positive invoice value. Messages accumulate instead of stopping at the first
 * failure, except when a therapy type lacks its Therapy object. The personal, supplier and service
 * checks rely on helpers inherited from CommonValidator.
 */
using System;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Validators
{
    public class RefundValidator : CommonValidator
    {
        private const int zeroValue = 0;
        /// <summary>
        /// ServiceType codes that select the therapy branch. Comparisons are exact string matches,
        /// so "066" or " 66" count as other service types.
        /// </summary>
        private const string specialityTherapyCollective = "66";
        private const string specialityTherapyFamily = "48";
        /// <summary>
        /// {0} is filled with the requirement name in lower case; for example, a name of Factura
        /// gives "La factura es requerida."
        /// </summary>
        private const string messageFilesRequired = "La {0} es requerida.";

        /// <summary>
        /// Zero and negative amounts both fail, while 0.01 passes.
        /// </summary>
        private List<string> IsInvoiceValueValid(decimal value)
        {
            var messages = new List<string>();

            if (value <= 0)
                messages.Add(ValidationStrings.InvoiceValueInvalidFormat);

            return messages;
        }

        /// <summary>
        /// An empty or null quantity counts as zero and so yields the quantity message; text that
        /// is not an integer counts as zero as well.
        /// </summary>
        private List<string> IsTherapyQuantityValid(string value)
        {
            var messages = new List<string>();
            var quantity = 0;

            // For example, "2" parses to 2 and passes, while "-1" parses but fails the check
            // below.
            if (!string.IsNullOrEmpty(value))
                int.TryParse(value, out quantity);

            // A number outside the int range also fails to parse and arrives here as zero.
            if (quantity <= 0)
                messages.Add(ValidationStrings.SpecialityQuantityInvalidFormat);

            return messages;
        }

        /// <summary>
        /// Parsed as long so large amounts fit; empty or null counts as zero, and so does text
        /// that is not a whole number.
        /// </summary>
        private List<string> IsTherapyValueValid(string value)
        {
            var messages = new List<string>();
            long valueSpeciality = 0;
            
            // For example, "1500000" passes. "1500.50" fails, because long.TryParse with default
            // settings rejects a decimal point.
            if (!string.IsNullOrEmpty(value))
                long.TryParse(value, out valueSpeciality);

            if (valueSpeciality <= 0)
                messages.Add(ValidationStrings.SpecialityValueInvalidFormat);

            return messages;
        }

        /// <summary>
        /// For non-therapy service types this adds nothing and returns an empty list.
        /// </summary>
        private List<string> IsTherapyValid(RefundModel model)
        {
            var messages = new List<string>();

            // A therapy type without a Therapy returns at once with only the subservice message,
            // so the field checks below never run against a null Therapy.
            if (model.ServiceType == specialityTherapyCollective || model.ServiceType == specialityTherapyFamily)
            {
                if (model.Therapy == null)
                {
                    messages.Add(RefundStrings.MessageRefundSubservice);
                    return messages;
                }
            }

            // Reached for therapy types only when Therapy is set. The checks add up, so a blank
            // name and a quantity of zero give two messages.
            if (model.ServiceType == specialityTherapyCollective || model.ServiceType == specialityTherapyFamily)
            {
                if (model.Therapy != null)
                {
                    messages.AddRange(IsNullOrEmpty(model.Therapy.Name, ValidationStrings.SpecialityNameRequired));
                    // For therapy types the invoice is checked here, and IsRefundModelServiceValid
                    // checks it only for other types, so it is never required twice.
                    messages.AddRange(IsNullOrEmpty(model.Invoice, ValidationStrings.InvoiceRequired));
                    messages.AddRange(IsTherapyQuantityValid(model.Therapy.Quantity));
                    messages.AddRange(IsTherapyValueValid(model.Therapy.Value));
                }
            }

            return messages;
        }

        /// <summary>
        /// Only null or empty input fails; any non-empty code passes, including codes other than
        /// the two therapy ones.
        /// </summary>
        public List<string> IsServiceTypeValid(string serviceType)
        {
            var messages = new List<string>();

            if (string.IsNullOrEmpty(serviceType))
                messages.Add(ValidationStrings.RefundServiceRequired);

            return messages;
        }

        /// <summary>
        /// Runs both inherited checks and joins their messages, email messages first.
        /// </summary>
        public List<string> IsRefundPersonalInfoValid(string email, string phone)
        {
            var messages = new List<string>();

            messages.AddRange(IsEmailValid(email));
            messages.AddRange(IsCellPhoneValid(phone));

            return messages;
        }

        /// <summary>
        /// Messages come in call order: date, service type, therapy, invoice, then department and
        /// city.
        /// </summary>
        public List<string> IsRefundModelServiceValid(RefundModel model, string department)
        {
            var messages = new List<string>();

            // DateAttention is compared against the local time at the moment of the call, using
            // the inherited date rule.
            messages.AddRange(IsRequestDateLessThanCompareDateValid(model.DateAttention, DateTime.Now));
            messages.AddRange(IsServiceTypeValid(model.ServiceType));
            messages.AddRange(IsTherapyValid(model));

            // The complement of the therapy branch. An empty ServiceType also takes this path, so
            // it yields the service-required message plus any invoice messages.
            if (model.ServiceType != specialityTherapyCollective && model.ServiceType != specialityTherapyFamily)
            {
                messages.AddRange(IsNullOrEmpty(model.Invoice, ValidationStrings.InvoiceRequired));
                messages.AddRange(IsInvoiceValueValid(model.InvoiceValue));
            }

            // The department is passed in as its own argument rather than read from the model.
            messages.AddRange(IsNullOrEmpty(department, ValidationStrings.DepartmentRequired));
            messages.AddRange(IsNullOrEmpty(model.City, ValidationStrings.CityRequired));

            return messages;
        }

        /// <summary>
        /// Runs the document type check, the document number check and a comparison of the supplier
        /// number against healthMembers, and returns all three sets of messages together.
        /// </summary>
        public List<string> IsRefundSupplierValid(string documentType, List<HealthMember> healthMembers, string documentNumberSupplier)
        {
            var messages = new List<string>();

            messages.AddRange(IsDocumentTypeValid(documentType));
            messages.AddRange(IsDocumentNumberValid(documentNumberSupplier));
            messages.AddRange(IsDniSupplierEqualInsured(healthMembers, documentNumberSupplier));

            return messages;
        }

        /// <summary>
        /// refundRequirements must not be null. Each requirement without an IdRequirement adds one
        /// message, so three missing files give three messages.
        /// </summary>
        public List<string> IsRefundRequirementsValid(List<RefundRequirement> refundRequirements)
        {
            var messages = new List<string>();

            foreach (var requirement in refundRequirements)
            {
                // RequirementName must be non-null whenever IdRequirement is empty, since ToLower
                // is called on it.
                if (string.IsNullOrEmpty(requirement.IdRequirement))
                    messages.Add(string.Format(messageFilesRequired, requirement.RequirementName.ToLower()));
            }

            return messages;
        }

    }
}

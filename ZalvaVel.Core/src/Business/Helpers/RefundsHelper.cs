/*
 * Prepares refund claim data for display and checks values tied to a claim. FillRefundsData maps
 * each server Refund to a RefundItem with a status color, a capitalized status name and
 * currency-formatted amounts. IsPaidValue later recognizes paid states by comparing against that
 * same capitalized form. FetchFilesTypeRequired maps requirement codes to localized document
 * names, ValidatePolicyNumber pads a policy number toward twelve characters, and
 * ValidatePaymentMemberSelected compares a document number with the cached user profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using System.Globalization;

namespace ZalvaVel.Core.Business.Helpers
{
    public class RefundsHelper
    {
        /// <summary>
        /// These are the state strings as the server sends them, in upper case. FillRefundsData
        /// switches on them directly, while IsPaidValue compares against their UppercaseFirst form.
        /// </summary>
        public const string InStudy = "EN ESTUDIO";
        public const string AuthorizedPayment = "PAGO AUTORIZADO";
        public const string Objected = "OBJETADA";

        /// <summary>
        /// zeroValue serves both as the repeated padding digit in ValidatePolicyNumber and as the
        /// amount used when a refund value is null.
        /// </summary>
        private const string formatC0 = "C0";
        private const int zeroValue = 0;
        private const int lengthPolicy = 12;
        /// <summary>
        /// These are the requirement codes FetchFilesTypeRequired recognizes. A response code must
        /// equal one of these strings exactly to get a localized name.
        /// </summary>
        private const string requirementMedicalDisabilityCode = "1339";
        private const string requirementMedicalDisabilityEpsCode = "1340";
        private const string requirementBillCopyCode = "1341";
        private const string requirementBillFuneralCopyCode = "1342";
        private const string requirementEpicrisisCode = "1343";
        private const string requirementCivilRegistrationDeathCode = "1344";
        private const string requirementClinicHistoryCode = "1345";
        private const string requirementHeirsActCode = "1346";
        private const string requirementMedicalOrderCode = "1243";
        private const string requirementAssistanceDateCode = "1244";
        private const string requirementSurgicalDescriptionCode = "1047";
        private const string requirementMedicalFormulaCode = "1240";

        /// <summary>
        /// Each RefundsHelper instance creates its own CommonHelper and AccountManager when it is
        /// constructed.
        /// </summary>
        readonly CommonHelper commonHelper = new CommonHelper();
        readonly AccountManager accountManager = new AccountManager();

        /// <summary>
        /// Returns true when the given document number equals the cached profile's DocumentNumber
        /// by exact, case-sensitive comparison. documentNumberMember must not be null, because
        /// Equals is called on it.
        /// </summary>
        public bool ValidatePaymentMemberSelected(string documentNumberMember)
        {
            var currentUser = accountManager.FetchCachedProfile();
            return documentNumberMember.Equals(currentUser.DocumentNumber);
        }

        public string ValidatePolicyNumber(string policyNumber, string ramo)
        {
            // A number of twelve or more characters is returned unchanged, without the ramo
            // prefix. policyNumber must not be null.
            if (policyNumber.Length >= lengthPolicy)
                return policyNumber;
            // Example: policy "12345" with ramo "40" gives 12 - 7 = 5 zeros, so the result is
            // "400000012345". If ramo plus policy is longer than 12, no zeros are added.
            var zerosLengthNeeded = Math.Max(0, lengthPolicy - (policyNumber + ramo).Length);
            // Math.Max keeps the count from going negative, which Enumerable.Repeat would reject
            // with an exception. Concat turns the repeated integer 0 into a string of '0'
            // characters.
            var zeros = string.Concat(Enumerable.Repeat(zeroValue, zerosLengthNeeded));
            return ramo + zeros + policyNumber;

        }

        /// <summary>
        /// Applies the same UppercaseFirst transform that FillRefundsData uses for StatusName, so a
        /// RefundItem's StatusName is the expected input. The comparison is exact and
        /// case-sensitive, and a null statusName throws.
        /// </summary>
        public bool IsPaidValue(string statusName)
        {
            return statusName.Equals(commonHelper.UppercaseFirst(AuthorizedPayment)) ||
                statusName.Equals(commonHelper.UppercaseFirst(Objected));
        }

        public IEnumerable<RefundItem> FillRefundsData(IEnumerable<Refund> refunds)
        {
            var refundsFilled=new List<RefundItem>();
            foreach (var refund in refunds)
            {
                string color;
                // Switches on the raw state, which must match a constant exactly. Any other state
                // falls to the default, which uses the same red as Objected.
                switch (refund.State)
                {
                    case InStudy:
                        color = CommonColors.Cyan;
                        break;
                    case AuthorizedPayment:
                        color = CommonColors.Green;
                        break;
                    case Objected:
                        color = CommonColors.Red;
                        break;
                    default:
                        color = CommonColors.Red;
                        break;
                }
                // Amounts arrive as strings and are parsed with the invariant culture, so
                // "1234.56" reads as 1234.56 whatever the device locale. A null gives 0, while a
                // non-numeric string throws FormatException and stops the whole conversion.
                var paidValue = refund.PaidValue != null
                    ? double.Parse(refund.PaidValue, CultureInfo.InvariantCulture)
                    : zeroValue;
                var temporalValue = refund.ClaimedValue != null
                    ? double.Parse(refund.ClaimedValue, CultureInfo.InvariantCulture)
                    : zeroValue;
                // C0 then formats with the current culture and no decimals, so 1234.56 shows as
                // "$1,235" under en-US. Both dates use the pattern from CommonStrings.
                var refundFilled = new RefundItem
                {
                    StatusColor = color,
                    StatusName=commonHelper.UppercaseFirst(refund.State),
                    Request = refund.RequestNumber,
                    BillNumber = refund.InvoiceNumber,
                    Observations = refund.Observations,
                    ShortServiceType = commonHelper.UppercaseFirst(refund.ShortServiceType),
                    LargeShortServiceType=refund.LongServiceType,
                    PaidValue = paidValue.ToString(formatC0, CultureInfo.CurrentCulture),
                    TemporalValue =temporalValue.ToString(formatC0, CultureInfo.CurrentCulture),
                    RequestDate = refund.RequestDate.ToString(CommonStrings.DateFormatddMMyyyySlash),
                    AttentionDate = refund.DateAttention.ToString(CommonStrings.DateFormatddMMyyyySlash)
                };
                refundsFilled.Add(refundFilled);
            }
            return refundsFilled;
        }


        /// <summary>
        /// Produces one RefundRequirement per response, in input order. A known code takes its name
        /// from RefundStrings; any other code keeps the server's RequirementName, passed through
        /// UppercaseFirst. RequirementCode is copied unchanged in both cases.
        /// </summary>
        public IEnumerable<RefundRequirement> FetchFilesTypeRequired(IEnumerable<RefundRequirementResponse> refundRequirementResponses)
        {
            var refundRequirements = new List<RefundRequirement>();
            foreach (var refundRequirementResponse in refundRequirementResponses)
            {
                var refundRequirement = new RefundRequirement();
                switch (refundRequirementResponse.RequirementCode)
                {
                    case requirementBillFuneralCopyCode:
                        refundRequirement.RequirementName = RefundStrings.PaidBillFuneral;
                        break;
                    case requirementBillCopyCode:
                        refundRequirement.RequirementName = RefundStrings.PaidBill;
                        break;
                    case requirementClinicHistoryCode:
                        refundRequirement.RequirementName = RefundStrings.ClinicHistory;
                        break;
                    case requirementMedicalOrderCode:
                        refundRequirement.RequirementName = RefundStrings.MedicalOrder;
                        break;
                    case requirementSurgicalDescriptionCode:
                        refundRequirement.RequirementName = RefundStrings.SurgicalDescription;
                        break;
                    case requirementAssistanceDateCode:
                        refundRequirement.RequirementName = RefundStrings.SupportTemplate;
                        break;
                    case requirementMedicalDisabilityEpsCode:
                        refundRequirement.RequirementName = RefundStrings.MedicalDisabilityEps;
                        break;
                    case requirementMedicalDisabilityCode:
                        refundRequirement.RequirementName = RefundStrings.MedicalDisability;
                        break;
                    case requirementEpicrisisCode:
                        refundRequirement.RequirementName = RefundStrings.Epicrisis;
                        break;
                    case requirementHeirsActCode:
                        refundRequirement.RequirementName = RefundStrings.HeirsAct;
                        break;
                    case requirementCivilRegistrationDeathCode:
                        refundRequirement.RequirementName = RefundStrings.CivilRegistrationDeath;
                        break;
                    case requirementMedicalFormulaCode:
                        refundRequirement.RequirementName = RefundStrings.MedicalFormula;
                        break;
                    default:
                        refundRequirement.RequirementName = commonHelper.UppercaseFirst(refundRequirementResponse.RequirementName);
                        break;
                }
                refundRequirement.RequirementCode = refundRequirementResponse.RequirementCode;
                refundRequirements.Add(refundRequirement);
            }
            return refundRequirements;
        }

    }
}

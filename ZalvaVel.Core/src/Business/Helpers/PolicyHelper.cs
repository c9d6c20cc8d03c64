/*
 * Turns insurance-service data into display and request models. It builds PolicyInfo with day
 * counts, a colored validity status and sorted coverages, and request DTOs for changing or adding
 * drivers. It also gives localized labels and colors for policy and driver states, score
 * greetings, distance totals and the latest transaction. FillPolicyData gets the remaining and
 * total days from CommonHelper.DayDifference and passes them to PolicyStatusByMissingDays. That
 * method resets the policyStatus field through InitPolicyStatus, and the month or year rule then
 * recolors it through SetPolicyStatus. Each status computation creates a new PolicyStatus, so
 * objects returned by earlier calls are not changed by later ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using ZalvaVel.Core.Business.Models.Policy;
using ZalvaVel.Core.Resources;
using Coverage = ZalvaVel.Core.Business.Dtos.Coverage;

namespace ZalvaVel.Core.Business.Helpers
{
    public class PolicyHelper
    {
        /// <summary>
        /// A policy whose total length falls in this inclusive 28–31 day range is treated as
        /// monthly; any other length uses the yearly thresholds.
        /// </summary>
        private const int minimunDaysMonth = 28;
        private const int maximunDaysMonth = 31;

        /// <summary>
        /// Thresholds on remaining days: under 1 day means expired, under 10 days is an alert for
        /// monthly policies, and under 60 days is an alert for yearly ones.
        /// </summary>
        private const int oneDay = 1;
        private const int tenDays = 10;
        private const int sixtyDays = 60;

        /// <summary>
        /// These are internal keys that SetPolicyStatus switches on; the text shown to users comes
        /// from PolicyStrings.
        /// </summary>
        private const string validPolicy = "Valid";
        private const string alertPolicy = "Alert";
        private const string expiredPolicy = "Expired";
        /// <summary>
        /// Progress-bar colors for the valid and alert cases. An expired status keeps the green bar
        /// set by InitPolicyStatus.
        /// </summary>
        private const string validPolicyColor = "#E3E829";
        private const string alertPolicyColor = "#FF1744";

        /// <summary>
        /// MaxEventCount holds this text when a coverage has no event limit, and it is also the
        /// default EventRelation.
        /// </summary>
        private const string unlimited = "ILIMITADO";

        /// <summary>
        /// Service policy states are matched exactly and case-sensitively; any other value, null
        /// included, counts as valid.
        /// </summary>
        private const string policyStateArchived = "archived";
        private const string policyStateCanceled = "canceled";
        private const string policyStatePendingConfirmation = "pending confirmation";
        private const string policyStatePendingCancelation = "pending cancellation";
        private const string policyStateExpired = "expired";

        /// <summary>
        /// Driver state codes as the service sends them, matched exactly; any other value counts as
        /// an active driver.
        /// </summary>
        private const string driverStatePendingActive = "PENDIENTE_ACTIVAR";
        private const string driverStatePendingDeactive = "PENDIENTE_DESACTIVAR";
        private const string driverStatePendingAdd = "PENDIENTE_AGREGAR";
        private const string driverStateInactive = "INACTIVO";

        private readonly CommonHelper commonHelper;

        /// <summary>
        /// Shared by the status methods. It is only meaningful after InitPolicyStatus has run,
        /// which PolicyStatusByMissingDays does first.
        /// </summary>
        PolicyStatus policyStatus;

        public PolicyHelper()
        {
            commonHelper = new CommonHelper();
        }

        /// <summary>
        /// The defaults describe a valid policy: green bar, valid title and green title.
        /// SetPolicyStatus then overrides only what each case changes.
        /// </summary>
        void InitPolicyStatus()
        {
            policyStatus = new PolicyStatus();
            policyStatus.ProgressBarHexColor = CommonColors.Green;
            policyStatus.VigencyTitle = PolicyStrings.ValidPolicyStatus;
            policyStatus.VigencyTitleColor = CommonColors.Green;
        }

        public PolicyInfo FillPolicyData(InfoPolicy response)
        {
            // DateTime.Parse uses the current culture and throws FormatException on text it cannot
            // read.
            DateTime startDate = DateTime.Parse(response.IniDate);
            DateTime endDate = DateTime.Parse(response.EndDate);

            // Counting from today's date, not from DateTime.Now, keeps the time of day out of the
            // result.
            int remainingDays = commonHelper.DayDifference(DateTime.Now.Date, endDate);
            int maximumDays = commonHelper.DayDifference(startDate, endDate);
            // Elapsed days; a 30-day term with 12 days remaining gives 18.
            int differenceDays = maximumDays - remainingDays;

            // MaxMonths, RemainingMonths and DifferenceMonths are filled with day counts computed
            // above.
            var policy = new PolicyInfo
            {
                PlanName = response.PlanName,
                IniDate = response.IniDate,
                EndDate = response.EndDate,
                MaxMonths = maximumDays,
                RemainingMonths = remainingDays,
                DifferenceMonths = differenceDays,
                PolicyStatus = PolicyStatusByMissingDays(remainingDays, maximumDays),
                Coverages = FillPolicyCoverages(response.Coverages),
                PolicyNumber = response.PolicyNumber
            };
            return policy;
        }

        /// <summary>
        /// Example: a 30-day term with 5 days left takes the monthly rule and gets an alert; a
        /// 365-day term with 45 days left takes the yearly rule and also gets an alert.
        /// </summary>
        PolicyStatus PolicyStatusByMissingDays(int remainingDays, int maxDays)
        {
            InitPolicyStatus();

            if (!CheckCountDaysPolicy(maxDays))
            {
                return PolicyStatusByUsingYear(remainingDays);
            }
            return PolicyStatusByUsingMonth(remainingDays);
        }

        /// <summary>
        /// Returns null, not an empty list, when the input is null or empty; otherwise returns
        /// coverages sorted by ServiceDescription.
        /// </summary>
        List<PolicyCoverage> FillPolicyCoverages(List<Coverage> response)
        {
            if (response != null && response.Any())
            {
                var policies = new List<PolicyCoverage>();

                foreach (var item in response)
                {
                    var eventRelation = unlimited;
                    // A coverage with a real limit shows current over maximum, such as "2/5". An
                    // empty MaxEventCount, or the unlimited marker, leaves the marker text.
                    if (!(string.IsNullOrEmpty(item.MaxEventCount)) && !eventRelation.Equals(item.MaxEventCount))
                    {
                        eventRelation = item.CurrentEventCount + "/" + item.MaxEventCount;
                    }

                    policies.Add(new PolicyCoverage
                    {
                        ServiceDescription = item.ServiceDescription,
                        EventsDescription = item.EventsDescription,
                        EventRelation = eventRelation
                    });
                }
                return policies.OrderBy(x => x.ServiceDescription).ToList();
            }
            return null;
        }

        bool CheckCountDaysPolicy(int maxDays)
        {
            // Both bounds are inclusive, so 28 and 31 count as monthly and 27 and 32 do not.
            return maxDays >= minimunDaysMonth && maxDays <= maximunDaysMonth ? true : false;
        }

        /// <summary>
        /// Field-by-field copy with no validation.
        /// </summary>
        public UpdateStateDriverRequest CreateUpdateStateDriverRequest(UpdateStateDriverModel updateStateDriver)
        {
            return new UpdateStateDriverRequest
            {
                PolicyNumber = updateStateDriver.PolicyNumber,
                State = updateStateDriver.State,
                DocumentType = updateStateDriver.DocumentType,
                DocumentNumber = updateStateDriver.DocumentNumber
            };
        }

        /// <summary>
        /// Field-by-field copy with no validation; null fields pass through unchanged.
        /// </summary>
        public CreateDriverRequest CreateAddDriverRequest(CreateDriverModel createDriverModel)
        {
            return new CreateDriverRequest
            {
                Name = createDriverModel.Name,
                LastName = createDriverModel.LastName,
                DocumentType = createDriverModel.DocumentType,
                DocumentNumber = createDriverModel.DocumentNumber,
                BirthDate = createDriverModel.BirthDate,
                Gender = createDriverModel.Gender,
                Mail = createDriverModel.Mail,
                Address = createDriverModel.Address,
                AddressType = createDriverModel.AddressType,
                Municipality = createDriverModel.Municipality,
                Department = createDriverModel.Department,
                Country = createDriverModel.Country,
                PolicyNumber = createDriverModel.PolicyNumber
            };
        }
        #region PolicyCoverage

        PolicyStatus PolicyStatusByUsingMonth(int remainingDays)
        {
            // Zero or negative remaining days count as expired. Expired changes the title and its
            // color, not the bar color.
            if (remainingDays < oneDay)
            {
                SetPolicyStatus(expiredPolicy);
            }
            else if (remainingDays < tenDays)
            {
                SetPolicyStatus(alertPolicy);
            }
            else
            {
                SetPolicyStatus(validPolicy);
            }

            return policyStatus;
        }

        /// <summary>
        /// Same rule as the monthly one, but with a 60-day alert window, so 59 remaining days is an
        /// alert and 60 is valid.
        /// </summary>
        PolicyStatus PolicyStatusByUsingYear(int remainingDays)
        {
            if (remainingDays < oneDay)
            {
                SetPolicyStatus(expiredPolicy);
            }
            else if (remainingDays < sixtyDays)
            {
                SetPolicyStatus(alertPolicy);
            }
            else
            {
                SetPolicyStatus(validPolicy);
            }

            return policyStatus;
        }

        /// <summary>
        /// Valid and alert only recolor the progress bar, while expired only changes the title and
        /// its color. An unknown key leaves the defaults in place.
        /// </summary>
        void SetPolicyStatus(string action)
        {
            switch (action)
            {
                case validPolicy:
                    policyStatus.ProgressBarHexColor = validPolicyColor;
                    break;
                case alertPolicy:
                    policyStatus.ProgressBarHexColor = alertPolicyColor;
                    break;
                case expiredPolicy:
                    policyStatus.VigencyTitle = PolicyStrings.NoValidPolicyStatus;
                    policyStatus.VigencyTitleColor = CommonColors.NoValidPolicyStatus;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Null or unrecognised states fall to the default and show the valid-policy label.
        /// </summary>
        public string GetStateInfoPolicyDetail(string state)
        {
            switch (state)
            {
                case policyStateArchived:
                    return PolicyStrings.PolicyStateArchived;
                case policyStateCanceled:
                    return PolicyStrings.PolicyStateCanceled;
                case policyStatePendingConfirmation:
                    return PolicyStrings.PolicyStatePendingConfirmation;
                case policyStatePendingCancelation:
                    return PolicyStrings.PolicyStatePendingCancellation;
                case policyStateExpired:
                    return PolicyStrings.PolicyStateExpired;
                default:
                    return PolicyStrings.ValidPolicyStatus;
            }
        }

        /// <summary>
        /// All five listed states map to red, and anything else to green.
        /// </summary>
        public string GetStateColorInfoPolicyDetail(string state)
        {
            switch (state)
            {
                case policyStateArchived:
                    return CommonColors.RedPolicy;
                case policyStateCanceled:
                    return CommonColors.RedPolicy;
                case policyStatePendingConfirmation:
                    return CommonColors.RedPolicy;
                case policyStatePendingCancelation:
                    return CommonColors.RedPolicy;
                case policyStateExpired:
                    return CommonColors.RedPolicy;
                default:
                    return CommonColors.GreenPolicy;
            }
        }

        /// <summary>
        /// Null or unknown states are labelled as an active driver.
        /// </summary>
        public string GetDriverStateTextForState(string state)
        {
            switch (state)
            {
                case driverStatePendingAdd:
                    return PolicyStrings.PendingAdd;
                case driverStatePendingDeactive:
                    return PolicyStrings.PendingDeactive;
                case driverStatePendingActive:
                    return PolicyStrings.PendingActive;
                case driverStateInactive:
                    return PolicyStrings.InactiveDriver;
                default:
                    return PolicyStrings.ActiveDriver;
            }
        }

        /// <summary>
        /// Only pending deactivation (orange) and inactive (red) get their own colors; pending add
        /// and pending activation show green like an active driver.
        /// </summary>
        public string GetDriverStateColorForState(string state)
        {
            switch (state)
            {
                case driverStatePendingDeactive:
                    return CommonColors.OrangePolicy;
                case driverStateInactive:
                    return CommonColors.RedPolicy;
                default:
                    return CommonColors.GreenPolicy;
            }
        }

        /// <summary>
        /// Returns true when both drivers have the same document number, compared as an exact
        /// string; neither object is modified. A null DocumentNumber on the driver throws.
        /// </summary>
        public bool SetInsuredDriver(Driver insured, Driver driver)
        {
            if (driver.DocumentNumber.Equals(insured.DocumentNumber))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Changes the passed driver by turning a null SecondName or SecondSurname into an empty
        /// string. The result always has four space-separated parts, so FirstName "A" and
        /// FirstSurname "C" alone give "A  C ".
        /// </summary>
        public string SetFullNameDriver(Driver driver)
        {
            if (string.IsNullOrEmpty(driver.SecondName))
            {
                driver.SecondName = string.Empty;
            }

            if (string.IsNullOrEmpty(driver.SecondSurname))
            {
                driver.SecondSurname = string.Empty;
            }

            String name = string.Format("{0} {1} {2} {3}", driver.FirstName, driver.SecondName, driver.FirstSurname, driver.SecondSurname);
            return name;
        }

        /// <summary>
        /// A score of 0 gets no greeting. Below 70 (negatives included) gets level three, 70 to 80
        /// inclusive gets level two, and above 80 gets level one.
        /// </summary>
        public string GetGreetingForScore(int score)
        {
            if (score == 0)
            {
                return string.Empty;
            }
            if (score < 70)
            {
                return PolicyStrings.RatingLevelThreeValue;
            }
            else if (score >= 70 && score <= 80)
            {
                return PolicyStrings.RatingLevelTwoValue;
            }

            return PolicyStrings.RatingLevelOneValue;
        }

        /// <summary>
        /// Uses the same bands as GetGreetingForScore but without the zero case, so a score of 0 is
        /// red.
        /// </summary>
        public string GetColorForScore(int score)
        {
            if (score < 70)
            {
                return CommonColors.RedPolicy;
            }
            else if (score >= 70 && score <= 80)
            {
                return CommonColors.OrangePolicy;
            }

            return CommonColors.GreenPolicy;
        }

        /// <summary>
        /// Sums the drivers' kilometers when there are any, otherwise uses the insured's. Values
        /// are parsed with the current culture, and unparseable text throws FormatException.
        /// </summary>
        public double GetTotalDistanceForVehiclePolicy(VehiclePolicyResponse policy)
        {
            if (policy.Drivers != null && policy.Drivers.Count > 0)
            {
                return policy.Drivers.Sum(driver => double.Parse(driver.Kilometers));
            }

            return double.Parse(policy.Insured.Kilometers);
        }

        /// <summary>
        /// Returns the transaction with the latest EffectiveDate, or null for a null or empty list.
        /// A repeated IdTransaction makes Dictionary.Add throw ArgumentException. When several
        /// transactions share the latest date, dict.First takes whichever comes first in the
        /// dictionary's enumeration.
        /// </summary>
        public TransactionsPolicyResponse GetCurrentTransaction(List<TransactionsPolicyResponse> transactions)
        {
            if (transactions != null && transactions.Any())
            {
                Dictionary<string, DateTime> dict = new Dictionary<string, DateTime>();

                foreach (TransactionsPolicyResponse transaction in transactions)
                {
                    dict.Add(transaction.IdTransaction, DateTime.Parse(transaction.EffectiveDate));
                }

                var maxDate = dict.Values.Max();

                return transactions.FirstOrDefault(transaction => transaction.IdTransaction.Equals(dict.First(item => item.Value.Equals(maxDate)).Key));
            }
            return null;
        }

        #endregion
    }
}

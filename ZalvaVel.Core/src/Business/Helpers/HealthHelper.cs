/*
 * Builds request objects for the appointment service and reshapes service responses into display
 * models. AppointmentTypes turns plans into icon-tagged appointment types; AddVaccinationPlanType
 * can first put a vaccination plan at the front of that list. An AppointmentModel's service and
 * headquarter are stamped onto the slots that NormalizeAvailableAppointments keeps, and they also
 * feed CreateAppointmentRequest. Pending appointments are sorted into virtual or in-person using
 * the codes from GetGeneralAppointmentCodes, while life claims and payment orders are reformatted
 * with colors and short dates. The only instance state is a DateHelper used when comparing slot
 * times.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Utils;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Models.Health;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using ZalvaVel.Core.Business.Enumerations.HealthHelp;
using ZalvaVel.Core.Business.Models.HealthHelp;

namespace ZalvaVel.Core.Business.Helpers
{
    public class HealthHelper
    {
        /// <summary>
        /// Used only by NormalizeAvailableAppointments to combine a slot's date with its start hour
        /// and minute.
        /// </summary>
        private readonly DateHelper dateHelper;

        const string doctor = "M";
		const string institution = "I";
		const string pending = "PENDIENTE DE DESEMBOLSO";
		const string policy = "POLIZA";
        /// <summary>
        /// Sent as PlanCode on every new appointment request whatever the chosen plan type;
        /// PlanName is the field that varies between POS and POLIZA.
        /// </summary>
        const string planCode = "77";
		const string culture = "es-CO";
		const string notApply = "N/A";
		/// <summary>
		/// Single-letter claim status codes matched in FillLifeClaimsData; any other code falls to
		/// the default icon.
		/// </summary>
		const string claimStatusPendingDocuments = "P";
		const string claimStatusInStudy = "E";
		const string claimStatusApproved = "T";
		const string claimStatusDeclined = "O";
		private const string PlanCodeEpsOdontology = "MOVILEPSODONTOLOGIA";
		private const string PlanCodeEpsPos = "MOVILEPSPOS";
		private const string Pos = "POS";
		const int zeroValue = 0;

		public HealthHelper()
		{
			this.dateHelper = new DateHelper();
		}

		/// <summary>
		/// Builds the booking request from the chosen slot and the model's member, service and
		/// headquarter; the patient carries only document type and number plus an empty Location.
		/// Member, Service, Headquarter and AppointmentType must all be set, since each is
		/// dereferenced.
		/// </summary>
		public NewAppointmentRequest CreateAppointmentRequest(AppointmentModel model, AvailableAppointment appointment)
		{
            var location = new Location();
            var basePatient = new BasePatient { Location = location, DocumentType = model.Member.DocumentType, DocumentNumber = model.Member.DocumentNumber };

            var appointmentRequest = new NewAppointmentRequest
            {
                Date = appointment.Date.ToString(CommonStrings.DateFormatyyyyMMdd),
                Time = appointment.StartHour,
                HourCorrelative = appointment.HourCorrelative.ToString(),
                ProfessionalDocumentType = appointment.ProfessionalIdentificationType,
                ProfessionalDocumentNumber = appointment.ProfessionalIdentificationNumber,
                ServiceCode = model.Service.Id,
                HeadquarterCode = model.Headquarter.Id,
                PlanCode = planCode,
                Patient = basePatient
            };

            // Only the two EPS plan codes are sent as POS; every other plan type, including an
            // unset PlanCode, is sent as POLIZA.
            if (model.AppointmentType.PlanCode == PlanCodeEpsOdontology || model.AppointmentType.PlanCode == PlanCodeEpsPos)
                appointmentRequest.PlanName = Pos;
            else appointmentRequest.PlanName = policy;

            return appointmentRequest;
        }

        /// <summary>
        /// Same request shape as CreateAvailableProfessionalsRequest but with no city, searching
        /// from today's local date.
        /// </summary>
        public AvailableProfessionalsRequest CreateAvailableCitiesRequest(string headquarterID,string serviceID)
        {
            return new AvailableProfessionalsRequest
            {
                CodeIPS = headquarterID,
                CodeService = serviceID,
                DateStartAppointment = DateTime.Now.ToString(CommonStrings.DateFormatyyyyMMdd)
            };
        }

		public AvailableProfessionalsRequest CreateAvailableProfessionalsRequest(string headquarterID, string serviceID, string cityCode)
		{
			return new AvailableProfessionalsRequest
			{
				CodeIPS = headquarterID,
				CodeService = serviceID,
                CodeCity = cityCode,
                DateStartAppointment = DateTime.Now.ToString(CommonStrings.DateFormatyyyyMMdd)
			};
		}

		/// <summary>
		/// Only the member's document type and number and the appointment's code and IsInternal
		/// flag are sent.
		/// </summary>
		public CancelAppointmentRequest CreateCancelAppointmentRequest(HealthMember healthMember, PendingAppointment appointment)
		{
			var patient = new ExternalPatient { DocumentType = healthMember.DocumentType, DocumentNumber = healthMember.DocumentNumber };
			return new CancelAppointmentRequest { CodeAppointment = appointment.Code, Patient = patient, IsInternal = appointment.IsInternal };
		}

        /// <summary>
        /// Keeps the slots that start before maxDate and writes the model's headquarter and service
        /// codes and names onto each kept slot, changing the caller's objects. The scan stops at
        /// the first slot that fails, so later slots are never examined and the input needs
        /// chronological order. CanRefresh is false only after such a stop; it is true when every
        /// slot fit or when maxDate is null, in which case all slots are kept.
        /// </summary>
        public AvailableAppointmentsModel NormalizeAvailableAppointments(AppointmentModel model, IEnumerable<AvailableAppointment> appointments, DateTime? maxDate)
        {
            var canRefresh = true;
            var result = new AvailableAppointmentsModel();
            var appointmentList = new List<AvailableAppointment>();
            if (maxDate != null)
            {
                foreach (var appointment in appointments)
                {
                    // StartHour must have a numeric part on each side of a colon; otherwise
                    // int.Parse or the index throws.
                    var hour = int.Parse(appointment.StartHour.Split(':')[0]);
                    var minute = int.Parse(appointment.StartHour.Split(':')[1]);
                    var currentDate = this.dateHelper.SetCustomHour(appointment.Date, hour, minute);

                    // Example: with maxDate at 14:30, a 14:00 slot on the same day sorts before it
                    // and is kept, while a 14:45 slot reaches the else branch.
                    if (DateTime.Compare(currentDate, (DateTime)maxDate) < 0)
                        appointmentList.Add(appointment);
                    else
                    {
                        // A slot whose Date value alone is later than maxDate ends the scan at
                        // once.
                        if (DateTime.Compare(appointment.Date, (DateTime)maxDate) > 0)
                        {
                            canRefresh = false;
                            break;
                        }

                        // Otherwise the slot is still kept when its start hour is below maxDate's
                        // hour; for the 14:45 slot against 14:30, hour 14 is not below 14, so
                        // scanning stops.
                        if (int.Parse(appointment.StartHour.Split(':')[0]) < ((DateTime)maxDate).Hour)
                            appointmentList.Add(appointment);
                        else
                        {
                            canRefresh = false;
                            break;
                        }
                    }

                }
            }
            else
            {
                appointmentList = appointments.ToList();
                canRefresh = true;
            }

            foreach (var item in appointmentList)
            {
                item.HeadquarterCode = model.Headquarter.Id;
                item.HeadquarterName = model.Headquarter.Name;
                item.ServiceCode = model.Service.Id;
                item.ServiceName = model.Service.Name;
            }

            result.Appointments = appointmentList;
            result.CanRefresh = canRefresh;

            return result;
        }

        /// <summary>
        /// Maps each plan in input order to an AppointmentType, picking an icon from the
        /// upper-cased grouper code; unlisted codes keep an empty ImageResource, and every type
        /// gets the blue color. A null or empty list throws with the no-appointment-type message,
        /// and GrouperPlanCode must be non-null because ToUpper is called on it.
        /// </summary>
        public IEnumerable<AppointmentType> AppointmentTypes(IEnumerable<Plan> plans)
		{
			if (plans == null || !plans.Any())
				throw new System.Exception(AppointmentStrings.NoAppointmentTypeMessage);

			var appointmentTypes = new List<AppointmentType>();

			foreach (var plan in plans)
			{
				var imageResource = string.Empty;

				switch (plan.GrouperPlanCode.ToUpper())
				{
					case "MOVILSURA":
						imageResource = "ic_appointment_specialty";
						break;
					case "MOVILDINAMICASURA":
						imageResource = "ic_appointment_diagnostic";
						break;
					case PlanCodeEpsPos:
						imageResource = "ic_appointment_pos";
						break;
					case PlanCodeEpsOdontology:
						imageResource = "ic_appointment_odontology";
						break;
					case "MOVILSURAEXTERNA":
						imageResource = "ic_external_specialist";
						break;
					// CreateVaccinationPlan produces this code, so the plan that
					// AddVaccinationPlanType inserts gets this icon.
					case "EPSVACCINATION":
						imageResource = "ic_appoiment_vaccination";
						break;
				}

				appointmentTypes.Add(new AppointmentType { PlanName = plan.GrouperPlanName, PlanCode = plan.GrouperPlanCode, ImageResource = imageResource, ImageHexColor = CommonColors.Blue, });
			}

			return appointmentTypes;
		}

		/// <summary>
		/// Every value other than ByInstitution, including any other enum value, gives the doctor
		/// filter.
		/// </summary>
		public string GetFilterType(FilterType filterType)
		{
			return (filterType == FilterType.ByInstitution) ? institution : doctor;
		}

		/// <summary>
		/// Fills a null City, Address or PhoneNumber with "N/A" and null coordinates with "0",
		/// editing the elements in place and returning the same sequence; empty strings are left
		/// unchanged.
		/// </summary>
		public IEnumerable<Directory> NullDataDirectory(IEnumerable<Directory> directory)
		{
			for (int i = 0; i < directory.Count(); i++)
			{
				directory.ElementAt(i).City = (directory?.ElementAt(i)?.City ?? notApply);
				directory.ElementAt(i).Address = (directory?.ElementAt(i)?.Address ?? notApply);
				directory.ElementAt(i).PhoneNumber = (directory?.ElementAt(i)?.PhoneNumber ?? notApply);
				directory.ElementAt(i).Longitude = (directory?.ElementAt(i)?.Longitude ?? "0");
				directory.ElementAt(i).Latitude = (directory?.ElementAt(i)?.Latitude ?? "0");
			}
			return directory;
		}

        /// <summary>
        /// Turns raw life claims into display items in input order, choosing an icon name and a
        /// color from the claim status code and showing the request date as a local short date. A
        /// null input yields an empty list, and a RequestDate that does not parse under the current
        /// culture makes DateTime.Parse throw.
        /// </summary>
        public IEnumerable<LifeClaimItemModel> FillLifeClaimsData(IEnumerable<LifeClaimModel> lifeClaims)
        {
            var result = new List<LifeClaimItemModel>();
            // Keyed by Expedient; a repeated Expedient in the input replaces the earlier entry.
            var statusList = new Dictionary<string, string[]>();

            if(lifeClaims == null)
                return result;

            foreach (var item in lifeClaims)
            { 
                // Removing first lets Add succeed for a repeated Expedient; Dictionary.Add would
                // otherwise throw on the duplicate key.
                statusList.Remove(item.Expedient);
                switch (item.CodClaimStatus)
                {
                    case claimStatusPendingDocuments:
                        statusList.Add(item.Expedient, new [] { "ic_claim_pending_documents", CommonColors.Orange });
                        break;

                    case claimStatusInStudy:
                        statusList.Add(item.Expedient, new [] { "ic_claim_request_in_study", CommonColors.Blue });
                        break;

                    case claimStatusApproved:
                        statusList.Add(item.Expedient, new [] { "ic_claim_approved", CommonColors.Green });
                        break;

                    case claimStatusDeclined:
                        statusList.Add(item.Expedient, new [] { "ic_claim_declined", CommonColors.Red });
                        break;      

                    // Unknown or null status codes get the generic "icon" image in blue.
                    default:
                        statusList.Add(item.Expedient, new [] { "icon", CommonColors.Blue }); 
                        break;
                }

                var requestDate = DateTime.Parse(item.RequestDate, CultureInfo.CurrentCulture);
                // ToLocalTime treats a value parsed with no offset as UTC, so it is shifted by the
                // device's offset before the date is taken; this can change the calendar day.
                requestDate = requestDate.ToLocalTime();

                // "d" is the current culture's short date pattern, so the text depends on the
                // device locale.
                var date = requestDate.ToString("d");
                var stauts = statusList[item.Expedient];

                var itemResult = new LifeClaimItemModel
                {
                    ImageName = stauts[0],
                    StatusColor = stauts[1],
                    Expedient = string.Format(CultureInfo.CurrentCulture, "{0}{1}", "#", item.Expedient),
                    ClaimType = UppercaseFirst(item.ClaimType),
                    RequestDate = date, 
                    CodClaimStatus = item.CodClaimStatus,
                    DesClaimStatus = UppercaseFirst(item.DesClaimStatus),
                    PaidValue = item.PaidValue,
                    Policy = item.Policy,
                    ProductName = item.ProductName,
                    Comments = item.Comments
                };

                result.Add(itemResult);
            }

            return result;
        }

        /// <summary>
        /// Returns the original first character in upper case followed by the rest in lower case,
        /// using the current culture for both; "sINIESTRO vida" becomes "Siniestro vida". Null or
        /// empty input gives an empty string.
        /// </summary>
        public string UppercaseFirst(string stringContent)
        {
            if (string.IsNullOrEmpty(stringContent))
                return string.Empty;

            var content = stringContent.ToLower();

            return string.Format(CultureInfo.CurrentCulture, "{0}{1}", char.ToUpper(stringContent[0]), content.Substring(1));
        }

		/// <summary>
		/// Maps payment orders to display items, and a null input gives an empty list. The
		/// payment-order date is parsed under the current culture and shown as a short date with no
		/// time-zone change. The disbursement date is converted to local time first, and shows the
		/// not-available text when it is missing.
		/// </summary>
		public IEnumerable<PaymentOrderItemModel> FillPaymentOrdersData(IEnumerable<Dtos.LifeClaimService.LifeClaimPaymentOrderModel> paymentOrder)
		{
			var result = new List<PaymentOrderItemModel>();

            if (paymentOrder == null) return result;

			foreach (var item in paymentOrder)
			{
				var valueColor = CommonColors.Green;

				// A status equal to the pending text in any letter case turns the value red, and
				// every other status stays green; StatusDisbursement must be non-null.
				if (item.StatusDisbursement.ToUpperInvariant().Equals(pending, StringComparison.OrdinalIgnoreCase))
					valueColor = CommonColors.Red;

				var disbursementDate = CommonStrings.NotAvailable;
				var datePaymentOrderLocalTime = DateTime.Parse(item.DatePaymentOrder, CultureInfo.CurrentCulture).ToString("d");

				if (!string.IsNullOrEmpty(item.DateDisbursement))
				{
					var diburtementLocalTime = DateTime.Parse(item.DateDisbursement, CultureInfo.CurrentCulture).ToLocalTime();
					disbursementDate = diburtementLocalTime.ToString("d");
				}

				var itemResult = new PaymentOrderItemModel
				{
					CompanyCode = item.CompanyCode,
					DateDisbursement = disbursementDate,
					DatePaymentOrder = datePaymentOrderLocalTime,
					PaymentMethod = item.PaymentMethod,
					PaymentNumber = item.PaymentNumber,
					StatusDisbursement = item.StatusDisbursement,
					ValuePayed = Convert.ToDecimal(item.ValuePayed).ToString("C0", new CultureInfo(culture)),
					PaymentMethodColor = valueColor
				};

				result.Add(itemResult);
			}

			return result;
		}

        /// <summary>
        /// Prefills an appointment for the medical-care flow: a time one hour from now, a
        /// professional entry with document "-1" and the All label, the MOVILSURA plan type, and
        /// the headquarter service matching the option. Medicine picks "50285" and every other
        /// option "50110", unlike SelectServiceCode, which returns empty for options other than
        /// Medicine and General. If the headquarter lacks that service, Service is null.
        /// </summary>
        public AppointmentModel CreateAppointmentModel(MedicalCareModel model, Headquarter headquarter)
        {
            var appointment = new AppointmentModel();
            appointment.Headquarter = headquarter;
            appointment.Member = model.Assured;
            appointment.Date = DateTime.Now.AddHours(1);
            appointment.Professional = new Dtos.Professional
            {
                DocumentNumber = "-1",
                Name = CommonStrings.All
            };

            appointment.AppointmentType = new AppointmentType { PlanCode = "MOVILSURA" };

            if(model.Option == MedicalCareOption.Medicine)
                appointment.Service = headquarter.ServicesList.FirstOrDefault(x => x.Id == "50285");
            else
                appointment.Service = headquarter.ServicesList.FirstOrDefault(x => x.Id == "50110");

            return appointment;
        }

        /// <summary>
        /// Minimal model holding only the member and the MOVILSURA plan type; headquarter, service
        /// and date stay unset.
        /// </summary>
        public AppointmentModel CreateAppointmentModel(HealthMember assured)
        {
            var appointment = new AppointmentModel
            {
                Member = assured,
                AppointmentType = new AppointmentType { PlanCode = "MOVILSURA" }
            };
           return appointment;
        }

        /// <summary>
        /// Any option other than Medicine and General returns an empty string, which matches only a
        /// service with an empty Id in ValidateServicesHeadQuarter.
        /// </summary>
        public string SelectServiceCode(MedicalCareOption option)
        {
            var serviceCode = string.Empty;

            if (option == MedicalCareOption.Medicine)
                serviceCode = "50285";

            if (option == MedicalCareOption.General)
                serviceCode = "50110";
            return serviceCode;
        }

        /// <summary>
        /// Collects the headquarters under keys equal to cityCode ignoring case that offer the
        /// option's service. A headquarter is added once per matching service entry, so a repeated
        /// service Id adds it more than once; a null cityCode throws.
        /// </summary>
        public List<Headquarter> AvailableHeadquaters(IDictionary<string, List<Headquarter>> data,string cityCode, MedicalCareOption option)
        {
            var result = new List<Headquarter>();

            foreach (var item in data)
            {
                if (item.Key.ToUpper() == cityCode.ToUpper())
                {
                    ValidateHeadquaters(option, result, item);
                }
            }
            return result;
        }

        private void ValidateHeadquaters(MedicalCareOption option, List<Headquarter> result, KeyValuePair<string, List<Headquarter>> item)
        {
            foreach (var headquarter in item.Value)
            {
                // Headquarters with a null or empty service list are skipped.
                if (headquarter.ServicesList != null && headquarter.ServicesList.Any())
                {
                    ValidateServicesHeadQuarter(option, result, headquarter);
                }
            }
        }

        private void ValidateServicesHeadQuarter(MedicalCareOption option, List<Headquarter> result, Headquarter headquarter)
        {
            foreach (var service in headquarter.ServicesList)
            {
                if (SelectServiceCode(option) == service.Id)
                {
                    result.Add(headquarter);
                }
            }
        }

        /// <summary>
        /// Example: the bytes 0x0A and 0xFF become "0AFF".
        /// </summary>
        public string ConvertByteArrayToHexString(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "").ToUpperInvariant();
        }

        /// <summary>
        /// Matches the ramo name exactly and case-sensitively: the four global plan names get the
        /// global background, the two evoluciona names get the family background, and any other
        /// value, including null, gets the collective one.
        /// </summary>
        public string HealthMembershipCardColor(string ramo)
        {
            string result;

            switch (ramo)
            {
                case "PLAN SALUD GLOBAL COLECTIVO":
                case "PLAN SALUD GLOBAL FAMILIAR":
                case "SALUD GLOBAL COLECTIVO MAYORES":
                case "SALUD GLOBAL FAMILIAR MAYORES":
                    {
                        result = CommonColors.MembershipcardGlobalBackground;
                        break;
                    }
                case "PLAN SALUD EVOLUCIONA FAMILIAR":
                case "PLAN SALUD EVOLUCIONA COLECTIVO":
                    {
                        result = CommonColors.MembershipcardFamilyBackground;
                        break;
                    }
                default:
                    {
                        result = CommonColors.MembershipcardCollectiveBckground;
                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// Builds a new list on each call; callers pass it to AppointmentTypeValidation or
        /// VirtualAppointmentTypeValidation to choose which services get the pcp_appointment
        /// intent.
        /// </summary>
        public IEnumerable<string> GetGeneralAppointmentCodes()
		{
			var generalAppointmentCodes = new List<string>();
			generalAppointmentCodes.Add("7000026");
			generalAppointmentCodes.Add("50110");
			generalAppointmentCodes.Add("8902184");
			generalAppointmentCodes.Add("7000088");
			generalAppointmentCodes.Add("8902086");
			generalAppointmentCodes.Add("8902062");
            generalAppointmentCodes.Add("70000262");
            generalAppointmentCodes.Add("3000056");
            generalAppointmentCodes.Add("70000263");
            generalAppointmentCodes.Add("700002614");
            generalAppointmentCodes.Add("500833");
            generalAppointmentCodes.Add("500843");
            return generalAppointmentCodes;
        }

        /// <summary>
        /// Returns every pending appointment, editing each in place: Virtual when its Ips code is
        /// "147502" and InPerson otherwise. A null Appointments list returns null, not an empty
        /// list. Virtual items get the specialist intent unless their service Id is among
        /// generalAppointmentCodes, which gives the pcp intent; in-person items keep whatever
        /// intent they had.
        /// </summary>
        public IEnumerable<PendingAppointment> AppointmentTypeValidation(PendingAppointmentListResponse pendingAppointments, IEnumerable<string> generalAppointmentCodes)
		{
			if (pendingAppointments.Appointments == null)
				return null;

			IList<PendingAppointment> result = new List<PendingAppointment>();

			foreach (var item in pendingAppointments.Appointments)
			{
				if (item.Ips.Code == "147502")
				{
					item.AppointmentTypeToSchedule = AppointmentTypeToSchedule.Virtual;
					item.AppointmentPagerIntent = "specialist_appointment";
					if(generalAppointmentCodes.Contains(item.Service.Id))
                        item.AppointmentPagerIntent = "pcp_appointment";
				}
				else
					item.AppointmentTypeToSchedule = AppointmentTypeToSchedule.InPerson;

				result.Add(item);
			}

			return result;
		}

        /// <summary>
        /// Inserts the vaccination plan at the front of the caller's own list when the member's
        /// products contain "EPS", so AppointmentTypes lists it first; that same list is returned.
        /// </summary>
        public IEnumerable<Plan> AddVaccinationPlanType(HealthMember healthMember, IList<Plan> plans)
        {
			if (healthMember.Products.Contains("EPS"))
				plans.Insert(0, this.CreateVaccinationPlan());
			return plans;
        }

        private Plan CreateVaccinationPlan()
        { 
			var plan = new Plan
			{ 
				GrouperPlanCode = "EPSVACCINATION", GrouperPlanName = HealthStrings.VaccinationAppointment 
            };
            return plan;
        }

		/// <summary>
		/// Marks appointments the same way as AppointmentTypeValidation but keeps only those with
		/// Ips code "147502" and drops the rest. The assignments sit inside Select, so they run
		/// only when ToList enumerates.
		/// </summary>
		public IEnumerable<PendingAppointment> VirtualAppointmentTypeValidation(PendingAppointmentListResponse pendingAppointments, IEnumerable<string> generalAppointmentCodes)
		{
			if (pendingAppointments.Appointments == null)
				return null;

            List<PendingAppointment> result = pendingAppointments.
                Appointments.
                Where(x => x.Ips.Code == "147502").
                Select(x =>
				{
					x.AppointmentTypeToSchedule = AppointmentTypeToSchedule.Virtual;
                    x.AppointmentPagerIntent = "specialist_appointment";
					if (generalAppointmentCodes.Contains(x.Service.Id))
						x.AppointmentPagerIntent = "pcp_appointment";

					return x;
				}).ToList();
			return result;
		}
	}
}

/*
 * Turns assistance data from service calls into screen models, and screen models into outgoing
 * assistance requests. A status-code table built in the constructor supplies status names for
 * expedients. A service-id-to-icon map supplies icons for expedients and history rows.
 * FillExpedientData normalises an expedient first. UpdateTimeline then reads that normalised data
 * to enable template timeline steps in place and to derive the appointment or arrival text. The
 * three CreateRequest overloads build the same request shape, filling different parts of it. Each
 * one delegates question conversion to QuestionsHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Assistance;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Business.Models.Timeline;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    public class AssistancesHelper
    {
		/// <summary>
		/// Created once per instance; the three CreateRequest overloads call its
		/// QuestionsToModelAssistance.
		/// </summary>
		readonly QuestionsHelper questionsHelper;
		/// <summary>
		/// Maps status codes to display texts; filled only in the constructor, with a four-digit
		/// code group and a two-digit code group.
		/// </summary>
		readonly Dictionary<string, string> serviceStatus;
		/// <summary>
		/// These five category names are the only values GetServiceCodesHomeAssistance maps to a
		/// damage-type code; the match is exact and case-sensitive.
		/// </summary>
		const string taponamientos = "TAPONAMIENTOS";
		const string fugas = "FUGAS";
		const string filtraciones = "FILTRACIONES";
		const string rupturaTuberias = "RUPTURA_TUBERIAS";
		const string cerrajeria = "CERRAJERIA";

        /// <summary>
        /// Every code the timeline methods compare against ("02", "04", "05", "06") and the "0324"
        /// fallback used by FillExpedientData must be present here, or GetNameServiceStatus throws
        /// for them.
        /// </summary>
        public AssistancesHelper()
        {
			questionsHelper = new QuestionsHelper();
			serviceStatus = new Dictionary<string, string>();

			serviceStatus.Add("0128", MobilityStrings.SuccessfulStatus);
			serviceStatus.Add("0234", MobilityStrings.SimilarStatus);
			serviceStatus.Add("0238", MobilityStrings.SentStatus);
			serviceStatus.Add("0101", MobilityStrings.NoCoverageStatus);
			serviceStatus.Add("0103", MobilityStrings.LimitStatus);
			serviceStatus.Add("0094", MobilityStrings.InsuranceVigencyStatus);
			serviceStatus.Add("0325", MobilityStrings.ErrorStatus);
			serviceStatus.Add("0324", MobilityStrings.RecievedStatus);
			
			serviceStatus.Add("01", MobilityStrings.OpenStatus);
			serviceStatus.Add("02", MobilityStrings.DoneStatus);
			serviceStatus.Add("03", MobilityStrings.CancelledStatus);
			serviceStatus.Add("04", MobilityStrings.ArrivedStatus);
			serviceStatus.Add("05", MobilityStrings.AcceptedStatus);
			serviceStatus.Add("06", MobilityStrings.MovingStatus);
			serviceStatus.Add("07", MobilityStrings.IncompleteStatus);
			serviceStatus.Add("08", MobilityStrings.ManualStatus);
        }

		public string GetNameServiceStatus(string status)
		{
			// Dictionary indexing: an unknown code throws KeyNotFoundException and a null code
			// throws ArgumentNullException, so callers must pass a code registered in the
			// constructor.
			return serviceStatus [status];
		}

		public string FormatCity(string city)
		{
			// The two arrays are parallel: replace[i] is rewritten to arr[i], so both must keep
			// the same length and order.
			char[] arr = new char[26] {'a', 'a', 'a', 'a', 'a', 'a', 'c', 'e', 'e', 'e', 'e', 'i', 'i', 'i', 'i', 'o', 'o', 'o', 'o', 'o', 'u', 'u', 'u', 'u', 'y', 'y'};
			char[] replace = new char[26] { 'à', 'á', 'â', 'ã', 'ä', 'å', 'ç', 'é', 'è', 'ê', 'ë', 'ì', 'í', 'î', 'ï', 'ò', 'ó', 'ô', 'ö', 'õ', 'ù', 'ú', 'û', 'ü', 'ý', 'ÿ'};

			// Each pass lowercases first, so uppercase accented input is also matched, and
			// uppercases after. Example: "Medellín " becomes "MEDELLIN" after Trim. Characters
			// outside the table, such as 'ñ', pass through unchanged apart from casing.
			for (int i = 0; i < replace.Length; i++)
				city = city.ToLower().Replace(replace[i], arr[i]).ToUpper();

			return city.Trim();

		}

        public ExpedientData FillExpedientData(NewExpedient expedientDto)
        {
            // The DTO is mutated: missing fields get placeholder texts and dates are rewritten, so
            // the caller's object changes too.
            string expedientStatus = expedientDto.Status;
            if (String.IsNullOrEmpty(expedientStatus))
                expedientStatus = "0324";
            
            if (String.IsNullOrEmpty(expedientDto.Plate))
                expedientDto.Plate = CommonStrings.NotAvailable;
            
            if(String.IsNullOrEmpty(expedientDto.TechnicalName))
                expedientDto.TechnicalName = CommonStrings.NotAvailable;
            
            if (String.IsNullOrEmpty(expedientDto.ServiceAddress))
                expedientDto.ServiceAddress = CommonStrings.NoAplicate;
            
            if (String.IsNullOrEmpty(expedientDto.DestinationAddress))
                expedientDto.DestinationAddress = CommonStrings.NotAvailable;

            if (!String.IsNullOrEmpty(expedientDto.DateRequest))
            {
                // DateTime.Parse uses the current culture and throws FormatException on text it
                // cannot read; only null or empty skips it.
                var requestDate = DateTime.Parse(expedientDto.DateRequest);
                expedientDto.DateRequest = requestDate.ToString( CommonStrings.DefaultDateFormat );
            }

            if (!String.IsNullOrEmpty(expedientDto.EstimateDateArrived))
            {
                var arrivedDate = DateTime.Parse(expedientDto.EstimateDateArrived);
                expedientDto.EstimateDateArrived = arrivedDate.ToString(CommonStrings.DefaultDateFormat);
            }

            var dateAppointmentMessage = string.Empty;
            if (!String.IsNullOrEmpty(expedientDto.DateAppointment))
            {
                // The display message is built from the parsed value before DateAppointment is
                // overwritten. InitialDataTimeline later splits the rewritten string on a space
                // and parses its first piece, so DefaultDateFormat must keep the date first.
                var appointmentDate = DateTime.Parse(expedientDto.DateAppointment);
                var appointmentFormatedDate = appointmentDate.ToString(CommonStrings.FullDateFormat);
                var appointmentHour = appointmentDate.ToString("t");
                expedientDto.DateAppointment = appointmentDate.ToString(CommonStrings.DefaultDateFormat);

                // The "t" pattern gives the current culture's short time, so the message wording
                // depends on the device culture.
                dateAppointmentMessage = string.Format(DriverInfoStrings.InstallScheduleMessage, appointmentFormatedDate, appointmentHour);
            }

            var expedientData = new ExpedientData()
            {
                AssistanceId = expedientDto.AssistanceId,
                Plate = expedientDto.Plate,

                ServiceId = expedientDto.ServiceId,
                ServiceName = expedientDto.ServiceName,
                Status = expedientStatus,
                StatusName = GetNameServiceStatus(expedientStatus),

                OriginCityId = expedientDto.CityId,
                OriginCityName = expedientDto.CityName,
                OriginAddress = expedientDto.ServiceAddress,
                OriginAddressDetail = expedientDto.ServiceAddressDetail,
                OriginLongitude = expedientDto.XCoordinate,
                OriginLatitude = expedientDto.YCoordinate,

                DestinationCityId = expedientDto.DestinationCityId,
                DestinationCityName = expedientDto.DestinationCityName,
                DestinationAddress = expedientDto.DestinationAddress,
                DestinationAddressDetail = expedientDto.DestinationAddressDetail,
                DestinationLongitude = Convert.ToDouble(expedientDto.DestinationXCoordinate, CultureInfo.InvariantCulture),
                DestinationLatitude = Convert.ToDouble(expedientDto.DestinationYCoordinate, CultureInfo.InvariantCulture),
                
                TechnicalName = expedientDto.TechnicalName,
                DateRequest = expedientDto.DateRequest,
                DateAppointment = expedientDto.DateAppointment,
                DateAppointmentMessage = dateAppointmentMessage,
                EstimateDateArrived = expedientDto.EstimateDateArrived,
                Resource = expedientDto.Resource,
                Image = GetImageByServiceDescription(expedientDto.ServiceId),
                ImageHexColor = CommonColors.Blue
            };

            return expedientData;
        }

        public AssistanceStatusModel CreateAssistanceStatusModel (string assistanceType, QuestionType questionType,AssistanceStatusByIdResponse response)
        {
            string message = string.Empty;
            string title = string.Empty;
            // The success icon is picked here and replaced with the fail icon when the status is
            // not "CREADO". Any assistance type containing "mobility", in any case, uses the
            // assistance icons, and all others use the home-assistance icons.
            var imageToShow = assistanceType.ToLower().Contains("mobility") ? "ic_assistance_success" : "ic_homeAssistance_success";

            // Only the exact text "CREADO" counts as success; any other value, including null,
            // takes the failure branch.
            if(response.Status == "CREADO"){
				if (questionType == QuestionType.ElectedDriver)
				{
					title = "Tu conductor ha sido programado.";
					message = "Recibirás una notificación cuando se te asigne el conductor, para que conozcas sus datos y ubicación.";
				}
				else
				{
					// When CreatedService is null the title stays empty, but the response message
					// is still shown.
					if (response.CreatedService != null)
					{
						if (response.CreatedService.Count() == 1)
						{
							title = "Se ha creado el servicio de ";
						}
						else
						{
							title = "Se han creado los servicios de ";
						}

						// Names are lowercased, underscores become spaces and they are joined with
						// "," and no space. Example: ["FUGAS", "RUPTURA_TUBERIAS"] gives "Se han
						// creado los servicios de fugas,ruptura tuberias".
						title += string.Join(",", response.CreatedService.Select(item =>
						{
							return item.ToLower().Replace('_', ' ');
						}));
					}

					message = response.Message;
				}
            } else {
                imageToShow = assistanceType.ToLower().Contains("mobility") ? "ic_assistance_fail" : "ic_homeAssistance_fail";
                title = questionType == QuestionType.ElectedDriver ? "No fue posible agendar tu conductor." : "No fue posible crear tu solicitud.";
                message = response.Message;
            }

            return new AssistanceStatusModel
            {
                Services = response.CreatedService,
                Status = response.Status,
                Message = message,
                Title = title,
                ImageResource = imageToShow,
            };
        }

		public IEnumerable<AssistanceRequestQuestion> QuestionsToModelAssistance(IEnumerable<Models.QuestionModel> questions)
		{
			// The result is materialised with ToList, so the answers are computed once, when this
			// method runs. The request builders in this class call the QuestionsHelper version
			// instead.
			return questions.Select(item => 
			{
				return new Dtos.AssistanceRequestQuestion
				{
					Id = item.Id,
					Answer = SetAnswerParsed(item),
                    Category = item.Category
				};
			}).ToList();
		}

        private string SetAnswerParsed(Models.QuestionModel question)
        {
            string answer;

            // Boolean questions send "SI" unless the answer is "false" in any casing. A null
            // SelectedAnswer on a Boolean question throws at ToLower, while other types send ""
            // for null.
            if (question.Type == QuestionItemType.Boolean)
            {
                answer = "SI";

                if(question.SelectedAnswer.ToLower() == "false")
                    answer = "NO";
            }
            else answer = question.SelectedAnswer ?? "";

            return answer;
        }

        //Las coordenadas siempre dan con . como separador decimal, por eso el replace.
        public AssistanceServiceRequest CreateRequest(MobilityServiceModel model, string ramo)
        {
			// The mobility request sets neither policy number nor insured data; only ramo and
			// phone identify it.
			var result = new AssistanceServiceRequest();
			var request = new AssistanceInformation();
			var requester = new RequesterInformation();
			var policy = new PolicyInformation();
			var insured = new InsuredInformation();
			var location = new LocationInformation();
			var service = new ServiceInformation();

			location.CountryCode = "57";
			location.ServiceAddress = model.SourceAddress.GetFullAddress();
			location.ServiceAddressDetail = model.SourceAddress.Indication;
			// ToString() uses the current culture, so a culture with a decimal comma yields "4,5";
			// the Replace turns it into "4.5".
			location.ServiceAddressXCoordinate = model.SourceAddress.Longitude.ToString().Replace(',', '.');
			location.ServiceAddressYCoordinate = model.SourceAddress.Latitude.ToString().Replace(',', '.');
			location.ServiceAddressZCoordinate = "1";

			if (model.ServiceDate.HasValue)
			{
				// In custom .NET formats '/' and ':' are the culture's date and time separators,
				// so with no culture passed the output can differ from "yyyy/MM/dd" on some
				// devices.
				service.AppointmentDate = model.ServiceDate.Value.ToString( "yyyy/MM/dd" );
				service.AppointmentHour = model.ServiceDate.Value.ToString( "HH:mm" );
			}

			// Without a destination, all five destination fields stay at their defaults, whereas
			// the home and crash builders set them to empty strings.
			if (model.DestinationAddress != null)
			{
				location.DestinationAddress = model.DestinationAddress.GetFullAddress();
				location.DestinationAddressDetail = model.DestinationAddress.Indication;
				location.DestinationAddressXCoordinate = model.DestinationAddress.Longitude.ToString().Replace(',', '.');
				location.DestinationAddressYCoordinate = model.DestinationAddress.Latitude.ToString().Replace(',', '.');
				location.DestinationAddressZCoordinate = "1";
			}

			service.RiskDescription = model.Risk;
			service.DeviceIdentifier = model.DeviceInformation.Hwid;
			service.AcceptSms = true;
			service.DeviceInformation = model.DeviceInformation.DeviceModel;
			service.AppVersion = model.DeviceInformation.AppVersion;

			policy.RamoCode = ramo;

			requester.Phone1 = model.Phone;

			request.InsuredInformation = insured;
			request.LocationInformation = location;
			request.PolicyInformation = policy;
			request.RequesterInformation = requester;
			request.ServiceInformation = service;

            result.Questions = questionsHelper.QuestionsToModelAssistance(model.Questions);
			result.AssistanceInformation = request;

			return result;
        }

		public AssistanceServiceRequest CreateRequest(HomeAssistanceServiceModel model, string ramo)
		{
			var result = new AssistanceServiceRequest();
			var request = new AssistanceInformation();
			var requester = new RequesterInformation();
			var policy = new PolicyInformation();
			var insured = new InsuredInformation();
			var location = new LocationInformation();
			var service = new ServiceInformation();

			// Unlike the mobility builder, Longitude and Latitude are used directly as strings
			// here, so a null value throws at Replace.
			location.CountryCode = "57";
			location.ServiceAddress = model.Address.GetFullAddress();
			location.ServiceAddressDetail = model.Address.Indication;
			location.ServiceAddressXCoordinate = model.Address.Longitude.Replace(',','.');
			location.ServiceAddressYCoordinate = model.Address.Latitude.Replace(',', '.');
			location.ServiceAddressZCoordinate = "1";
			
			location.DestinationAddressXCoordinate = string.Empty;
			location.DestinationAddressYCoordinate = string.Empty;
			location.DestinationAddressZCoordinate = string.Empty;
			location.DestinationAddress = string.Empty;
			location.DestinationAddressDetail = string.Empty;

			service.RiskDescription = model.Address.Address;
			service.DeviceIdentifier = model.DeviceInformation.Hwid;
            // Set empty first and filled in at the end, once the answers have been built.
            service.HomeDamageType = string.Empty;
			service.AcceptSms = true;
			service.DeviceInformation = model.DeviceInformation.DeviceModel;
			service.AppVersion = model.DeviceInformation.AppVersion;
			service.AppointmentDate = string.Empty;
			service.AppointmentHour = string.Empty;

			policy.RamoCode = ramo;
			policy.PolicyNumber = model.Address.PolicyNumber;
			policy.CertificateNumber = model.Address.CertificateNumber;

			requester.Phone1 = model.Phone;

			insured.InsuredIdentificationNumber = model.InsuredDocumentNumber;
			insured.InsuredIdentificationTypeCode = model.InsuredDocumentType;

			request.InsuredInformation = insured;
			request.LocationInformation = location;
			request.PolicyInformation = policy;
			request.RequesterInformation = requester;
			request.ServiceInformation = service;

			result.Questions = questionsHelper.QuestionsToModelAssistance(model.Questions);
			result.AssistanceInformation = request;

            // The damage type comes from the second question's answer when there are at least two
            // questions, else from the first question's Category. An answer of "FUGAS" gives "35".
            // With no questions, First() throws InvalidOperationException.
            var listQuestions = result.Questions.ToList();
            service.HomeDamageType = listQuestions.Count > 1
                                ? GetServiceCodesHomeAssistance(listQuestions[1].Answer)
                                : GetServiceCodesHomeAssistance(listQuestions.First().Category);

			return result;
		}

        static string GetServiceCodesHomeAssistance (string category)
        {
            // A switch on a null string falls to default, so null and unlisted categories both
            // give an empty code.
            switch (category)
            {
                case taponamientos:
                    return "100";
                case fugas:
                    return "35";
                case filtraciones:
                    return "34";
                case rupturaTuberias:
                    return "83";
                case cerrajeria:
                    return "44";
                default:
                    return string.Empty;
            }
        }

		public AssistanceServiceRequest CreateRequest(CrashAssistanceServiceModel model, string ramo)
		{
			// Same shape as the home builder, but with no policy or certificate number, empty
			// insured identification and no damage type.
			var result = new AssistanceServiceRequest();
			var request = new AssistanceInformation();
			var requester = new RequesterInformation();
			var policy = new PolicyInformation();
			var insured = new InsuredInformation();
			var location = new LocationInformation();
			var service = new ServiceInformation();

			location.CountryCode = "57";
			location.ServiceAddress = model.Address.GetFullAddress();
            location.ServiceAddressDetail = model.Address.Indication;
            // As in the other two request builders, these coordinates are passed through
            // ToString() with a ',' to '.' replace, so the separator is always '.'.
            location.ServiceAddressXCoordinate = model.Address.Longitude.ToString().Replace(',', '.');
            location.ServiceAddressYCoordinate = model.Address.Latitude.ToString().Replace(',', '.');
			location.ServiceAddressZCoordinate = "1";

			location.DestinationAddressXCoordinate = string.Empty;
			location.DestinationAddressYCoordinate = string.Empty;
			location.DestinationAddressZCoordinate = string.Empty;
			location.DestinationAddress = string.Empty;
			location.DestinationAddressDetail = string.Empty;

            service.RiskDescription = model.Address.Address;
			service.DeviceIdentifier = model.DeviceInformation.Hwid;
			service.HomeDamageType = string.Empty;
			service.AcceptSms = true;
			service.DeviceInformation = model.DeviceInformation.DeviceModel;
			service.AppVersion = model.DeviceInformation.AppVersion;
			service.AppointmentDate = string.Empty;
			service.AppointmentHour = string.Empty;

			policy.RamoCode = ramo;

			requester.Phone1 = model.Phone;

			insured.InsuredIdentificationNumber = string.Empty;
			insured.InsuredIdentificationTypeCode = string.Empty;

			request.InsuredInformation = insured;
			request.LocationInformation = location;
			request.PolicyInformation = policy;
			request.RequesterInformation = requester;
			request.ServiceInformation = service;

			result.Questions = questionsHelper.QuestionsToModelAssistance(model.Questions);
			result.AssistanceInformation = request;

			return result;
		}

		public IEnumerable<BaseItem> CreateCancelationTypes()
		{
			// Ids "0" and "1" are sent back as strings, so their order and values have to stay
			// stable.
			var items = new List<BaseItem>();

			items.Add(new BaseItem
			{
				Id = "0",
				Title = AssistanceStrings.ServiceDelayMessage
			});

			items.Add(new BaseItem
			{
				Id = "1",
				Title = AssistanceStrings.AssistanceNotRequireMessage
			});

			return items;
		}

		public AssistanceTimelineModel UpdateTimeline(IEnumerable<BaseTimelineStep> template, ExpedientData expedient, AssistanceServiceStatusResponse trackingStatus)
		{
			// The template must have at least four steps: positions 1 to 3 are mutated in place
			// and position 0 is not touched. The returned model holds the same template instance,
			// not a copy.
			UpdateAssignedResourceStep(template.ElementAt(1), expedient);
			UpdateAssignedResourceTrackingStep(template.ElementAt(2), expedient, trackingStatus);
			UpdateArrivedAssignedResourceStep(template.ElementAt(3), expedient);

			var result = InitialDataTimeline(expedient);
			result.TimelineStep = template;

			return result;
		}

		void UpdateAssignedResourceStep(BaseTimelineStep step, ExpedientData expedient)
		{
			// The title defaults to the specialist text and switches to the driver text when the
			// service name contains the driver label, in any casing.
			step.Header.Title = AssistanceStrings.AssignedSpecialistStatus;

			if (expedient.ServiceName.ToUpper().Contains(CommonStrings.DriverLabel.ToUpper()))
			{
				step.Header.Title = AssistanceStrings.AssignedDriverStatus;
			}

			var expedientStatus = expedient.Status;

			// These four statuses enable the step and put the technical name into its first item.
			// The step needs at least one item, or First() throws.
			if (expedientStatus == "05" ||
				expedientStatus == "06" ||
				expedientStatus == "04" ||
				expedientStatus == "02")
			{
				step.EnableStep(true);
				step.Items.First().Message = expedient.TechnicalName;
			}
		}

		void UpdateAssignedResourceTrackingStep(BaseTimelineStep step, ExpedientData expedient, AssistanceServiceStatusResponse trackingStatus)
		{
			// Status "04" only enables the step; status "06" also replaces all of its items.
			if (expedient.Status == "04")
			{
				step.EnableStep(true);
			}

			if (expedient.Status == "06")
			{
				var steps = new List<BaseTimelineStepItem>();

				// Without tracking data a message item replaces the map, so the step is still
				// enabled and shown.
				if (trackingStatus == null)
				{
					steps.Add(new TimelineMessageItem
					{
						Type = TimelineItemType.ImageText,
						Message = AssistanceStrings.SpecialistLocationNotEnabledMessage,
						MessageHexColor = CommonColors.Blue,
					});
				}
				else
				{
					var list = new List<CustomLocation>();
					// The origin point comes first and the resource's current position second.
					list.Add(new CustomLocation(expedient.OriginLatitude, expedient.OriginLongitude));
					list.Add(new CustomLocation(trackingStatus.Latitude, trackingStatus.Longitude));

					steps.Add(new TimelineMapItem
					{
						Type = TimelineItemType.Map,
						Coordenates = list
					});
				}

				step.EnableStep(true);
				step.Items = steps;
			}
		}

		void UpdateArrivedAssignedResourceStep(BaseTimelineStep step,  ExpedientData expedient)
		{
			step.Header.Title = AssistanceStrings.ArrivedAssignedSpecialistStatus;

			if (expedient.ServiceName.ToUpper().Contains(CommonStrings.DriverLabel.ToUpper()))
			{
				step.Header.Title = AssistanceStrings.ArrivedAssignedDriverStatus;
			}

			// Only status "04" enables this step, while statuses "05", "06" and "02" leave it as
			// the template had it.
			if (expedient.Status == "04")
			{
				step.EnableStep(true);
			}
		}

		AssistanceTimelineModel InitialDataTimeline(ExpedientData expedient)
		{
			var result = new AssistanceTimelineModel();

			// An appointment date takes priority over the estimated arrival; with neither, the
			// date is empty and the hour shows the pending-confirmation text.
			if (!string.IsNullOrEmpty(expedient.DateAppointment))
			{
				var appointmentTime = expedient.DateAppointment.Split(' ');

				DateTime dateTime;
				// If the first piece is not an invariant-culture date, the branch is skipped and
				// Date and Hour are left unset rather than getting the fallback texts.
				if (DateTime.TryParse(appointmentTime[0], CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
				{
					result.Date = dateTime.ToString(CommonStrings.DateFormatMMMMDDYYYY, CultureInfo.CurrentCulture);
					// Hour is what remains after removing the date piece and trimming. Example:
					// for "A B C" with date piece "A", Hour is "B C". Replace drops every
					// occurrence of the piece, not just the first.
					result.Hour = expedient.DateAppointment.Replace(appointmentTime[0], string.Empty).Trim();
				}
			} 
			else if (!string.IsNullOrEmpty(expedient.EstimateDateArrived)) 
			{
				var arrivedTime = expedient.EstimateDateArrived.Split(' ');

				// Unlike the appointment branch, this uses DateTime.Parse in the current culture
				// and throws on an unreadable date.
				result.Date = DateTime.Parse(arrivedTime[0]).ToString(CommonStrings.DateFormatMMMMDDYYYY, CultureInfo.CurrentCulture);
				result.Hour = expedient.EstimateDateArrived.Replace(arrivedTime[0], string.Empty).Trim();
			}
			else {
				result.Date = string.Empty;
				result.Hour = AssistanceStrings.ConfirmTemporal;
			}

			// Driver services label the time as a pick-up time; all others label it as an
			// estimated arrival.
			if (expedient.ServiceName.ToUpper().Contains(CommonStrings.DriverLabel.ToUpper()))
			{
				result.Message = AssistanceStrings.PickUpTime;
			}
			else {
				result.Message = AssistanceStrings.EstimatedTimeArrival;
			}

			return result;
		}

        public IEnumerable<HistoryAssistanceModel> FillHistoryServiceData(IEnumerable<LicensePlateResponse> licensePlates)
        {
            var data = new List<HistoryAssistanceModel>();

            foreach (var item in licensePlates)
            {
                var model = new HistoryAssistanceModel();
                model.Plate = item.Plate;
                // Both Parse calls use the current culture and throw FormatException on bad input,
                // so one bad row aborts the whole list.
                model.ServiceHour = DateTime.Parse(item.ServiceHour).ToString("t");
                // This pattern, plus the culture's short time pattern that "t" produces, is
                // exactly what OrderHistoryServicesByDate parses back. Changing one without the
                // other sends every row to the end.
                model.ServiceDate = DateTime.Parse(item.ServiceDate).ToString("MMMM d 'de' yyyy", CultureInfo.CurrentCulture);
                model.ServiceDescription = item.ServiceDescription;
                model.Image = GetImageByServiceDescription(item.ServiceId);
                model.ImageHexColor = CommonColors.Blue;

                data.Add(model);
            }

            return data;
        }

        /// <summary>
        /// Newest first. The date and hour are read back in the form FillHistoryServiceData wrote
        /// them; a row whose date cannot be read goes last.
        /// </summary>
        public IEnumerable<HistoryAssistanceModel> OrderHistoryServicesByDate(IEnumerable<HistoryAssistanceModel> services)
        {
            // ShortTimePattern is the pattern behind the "t" format used when filling ServiceHour,
            // so the combined string round-trips only under the same current culture.
            var format = "MMMM d 'de' yyyy " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
            // Unreadable rows get DateTime.MinValue, which places them last under descending
            // order; ToList makes the sort run once, here.
            return services.OrderByDescending(x => DateTime.TryParseExact(x.ServiceDate + " " + x.ServiceHour, format, CultureInfo.CurrentCulture, DateTimeStyles.None, out var date) ? date : DateTime.MinValue).ToList();
        }

        string GetImageByServiceDescription(string service)
        {
            var image = string.Empty;
            // Keys are numeric ids, so lowercasing changes nothing for them. A null id throws
            // NullReferenceException.
            service = service.ToLower();

            // The map is rebuilt on every call, and an unknown id falls back to the stranded icon.
            var imagesByService = SetImageByService();
            if (imagesByService.ContainsKey(service))
            {
                image = imagesByService[service];
            }
            else
            {
                image = "ic_assistance_stranded";
            }

            return image;
        }

        /// <summary>
        /// Add throws ArgumentException on a duplicate key, so each id may appear only once. Ids
        /// "252" and "499" share an icon, as do "240" and "270".
        /// </summary>
        Dictionary<string, string> SetImageByService()
        {
            var imagesByService = new Dictionary<string, string>();
            imagesByService.Add("252", "ic_assistance_driver_elected");
            imagesByService.Add("293", "ic_plumber");
            imagesByService.Add("298", "ic_electricity");
            imagesByService.Add("315", "ic_locksmith");
            imagesByService.Add("301", "ic_glass");
            imagesByService.Add("100", "ic_crane");
            imagesByService.Add("227", "ic_lawyer_site");
            imagesByService.Add("240", "ic_lawyer_preliminary");
            imagesByService.Add("257", "ic_displacement");
            imagesByService.Add("262", "ic_facilitator");
            imagesByService.Add("272", "ic_gasoline");
            imagesByService.Add("457", "ic_locksmith_mobility");
            imagesByService.Add("270", "ic_lawyer_preliminary");
            imagesByService.Add("271", "ic_energy");
            imagesByService.Add("31", "ic_tires");
            imagesByService.Add("342", "ic_plumbing");
            imagesByService.Add("519", "ic_police");
            imagesByService.Add("520", "ic_firefighter");
            imagesByService.Add("463", "ic_install");
            imagesByService.Add("499", "ic_assistance_driver_elected");

            return imagesByService;
        }

        public string SetAddressName(string address)
        {
            // Drops every piece equal to the first comma-separated piece and joins the rest with
            // no separator. Example: "A,B,C" gives "BC", "A,B,A" gives "B", and an address with no
            // comma gives "".
            List<string> address_splited = address.Split(',').ToList();
            string address_name = string.Empty;
            foreach (var item in address_splited)
            {
                // The comparison is by value, so a later piece with the same text as the first one
                // is dropped too. The spaces that followed the commas are kept.
                if (!item.Equals(address_splited.First()))
                {
                    address_name = address_name + item;  
                }
            }
            return address_name;
        }
    }
}

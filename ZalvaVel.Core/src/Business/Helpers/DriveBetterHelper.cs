/*
 * Drives the vehicle-service timeline and vehicle location lookups. The UpdateTemplate methods
 * switch fixed positions of a step template on or off and fill item messages from an expedient
 * record. FetchLocation chooses a location source from the plate's device name, calls the
 * repository resolved through ServiceLocator and shapes the reply into a VehicleLocation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.DriverInfo;
using ZalvaVel.Core.Business.Models.Timeline;
using ZalvaVel.Core.Resources;
namespace ZalvaVel.Core.Business.Helpers
{
    public class DriveBetterHelper
    {
        private const string scopeLocationProvider = "SCOPE";
        private const string sonarLocationProvider = "SONAR";
        private readonly IDriverInformationRepository driverInfoRepository;

        public DriveBetterHelper()
        {
            this.driverInfoRepository = ServiceLocator.Get<IDriverInformationRepository>();
        }

        /// <summary>
        /// Step indexes are fixed positions: the template needs at least four steps here and five
        /// in UpdateTemplateWithIndicators, otherwise ElementAt throws. Step 0 is never changed by
        /// these methods.
        /// </summary>
        public IEnumerable<BaseTimelineStep> UpdateTemplateWithoutData(IEnumerable<BaseTimelineStep> template)
        {
            template.ElementAt(1).EnableStep(false);
            template.ElementAt(2).EnableStep(false);
            template.ElementAt(3).EnableStep(true);
            return template;
        }

        public IEnumerable<BaseTimelineStep> UpdateTemplateWithIndicators(IEnumerable<BaseTimelineStep> template)
        {
            template.ElementAt(1).EnableStep(false);
            template.ElementAt(2).EnableStep(false);
            template.ElementAt(3).EnableStep(false);
            template.ElementAt(4).EnableStep(true);
            return template;
        }

        public IEnumerable<BaseTimelineStep> UpdateTemplateWithExpedient(IEnumerable<BaseTimelineStep> template, ExpedientData expedient)
        {
            // The four listed statuses fill both the schedule step and the assigned-resource step.
            // Any other status, including null, touches only the schedule step, and only when an
            // appointment message exists.
            switch (expedient.Status)
            {
                case "05":
                case "06":
                case "04":
                case "02":
                    this.UpdateInstallationScheduleStep(template.ElementAt(1), expedient);
                    this.UpdateAssignedResourceStep(template.ElementAt(2), expedient);
                    break;
                default:
                    this.UpdateInstallationScheduleStepByDefaultCase(template.ElementAt(1), expedient);
                    break;
            }

            return template;
        }

        /// <summary>
        /// An empty appointment message leaves the step in whatever state it already had, while
        /// UpdateInstallationScheduleStep disables it in that case.
        /// </summary>
        private void UpdateInstallationScheduleStepByDefaultCase(BaseTimelineStep step, ExpedientData expedient)
        {
            if (!string.IsNullOrEmpty(expedient.DateAppointmentMessage))
            {
                step.EnableStep(true);
                // The message goes into the step's first item, so a step with no items throws
                // InvalidOperationException.
                step.Items.First().Message = expedient.DateAppointmentMessage;
            }
        }

        private void UpdateInstallationScheduleStep(BaseTimelineStep step, ExpedientData expedient)
        {
            if (string.IsNullOrEmpty(expedient.DateAppointmentMessage))
            {
                step.EnableStep(false);
                return;
            }

            step.EnableStep(true);
            step.Items.First().Message = expedient.DateAppointmentMessage;
        }

        private void UpdateAssignedResourceStep(BaseTimelineStep step, ExpedientData expedient)
        {
            step.EnableStep(true);
            // The technician name is written even when it is null or empty, and the step is always
            // enabled.
            step.Items.First().Message = expedient.TechnicalName;
        }

        private VehicleLocation FillLocationDataByScope(ScopeResponse response)
        {
            if (response == null)
            {
                // A null reply becomes a general Exception carrying the resource text for an
                // unavailable location.
                throw new Exception(DriveBetterStrings.NoLocationAvailable);
            }

            var currentTime = DateTime.Now;
            // The update date is the device's current local time, not a time reported by the
            // provider.
            var modifyDate = string.Format("{0} {1}", currentTime.ToString(CommonStrings.DateFormatMMMMDDYYYY), currentTime.ToString("t"));
            return new VehicleLocation
            {
                Address = response.location,
                UpdateDate = modifyDate,
                Coordenates = new CustomLocation(response.position[1], response.position[0])
            };
        }

        private VehicleLocation FillLocationDataBySonar(List<LocationEvent> response)
        {
            // Only the first event is used, so an empty list throws ArgumentOutOfRangeException;
            // its SystemGMT value gives the displayed time.
            var currentTime = response[0].SystemGMT;
            var modifyDate = string.Format("{0} {1}", currentTime.ToString(CommonStrings.DateFormatMMMMDDYYYY), currentTime.ToString("t"));
            return new VehicleLocation
            {
                Address = response[0].Address,
                UpdateDate = modifyDate,
                Coordenates = new CustomLocation(response[0].Latitude, response[0].Longitude)
            };
        }

        public VehicleLocation FetchLocation(LocationPlate plate, LoginResponse user)
        {
            var vehicleLocation = new VehicleLocation();
            // Device names are matched exactly against "SCOPE" and "SONAR"; any other value,
            // including different casing, throws ArgumentException.
            switch (plate.Device)
            {
                case scopeLocationProvider:
                    var scopeResponseData = this.driverInfoRepository.LocationByScope(plate.PlateId);
                    vehicleLocation = this.FillLocationDataByScope(scopeResponseData);
                    break;
                case sonarLocationProvider:
                    var locationModel = new LocationModel
                    {
                        LicensePlateId = plate.PlateId,
                        Provider = plate.Device,
                        Type = user.DocumentType,
                        Document = user.DocumentNumber
                    };
                    // The sonar path fetches a token before each location call and sends the
                    // user's document type and number with the plate.
                    var tokenDto = this.driverInfoRepository.GetSonarToken();
                    var sonarLocationData = this.driverInfoRepository.LocationBySonar(locationModel, tokenDto);
                    vehicleLocation = this.FillLocationDataByScope(sonarLocationData);
                    break;
                default:
                    throw new ArgumentException(ValidationStrings.LocationProviderErrorMessage);
            }

            return vehicleLocation;
        }
    }
}

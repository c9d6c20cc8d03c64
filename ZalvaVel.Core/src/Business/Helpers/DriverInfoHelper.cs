/*
 * Turns driver and vehicle data into display models for the driver info screens: a menu, indicator
 * cards, a vehicle location, trip rows and timeline steps. The indicator methods read
 * ComparisonInfo and UserInfo by fixed position, so they depend on the order in which those lists
 * arrive. A location is built either from a ScopeResponse or from the first LocationEvent of a
 * list. NormalizeTrips filters trips by month and distance, FillTripsData formats trips using the
 * platform culture, and the timeline methods change the given steps in place and return the same
 * sequence.
 */
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.DriverInfo;
using ZalvaVel.Core.Business.Models.Timeline;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Helpers
{
    /// <summary>
    /// Keeps no per-call state. The platform service supplies the culture for trip dates, and the
    /// CommonHelper computes trip durations.
    /// </summary>
    public class DriverInfoHelper
    {
        /// <summary>
        /// Used only to read CurrentCulture for the full start and end dates of trips.
        /// </summary>
        private readonly IPlatformService platformService;
        /// <summary>
        /// Created here rather than injected. It is used only for DateDifference in FillTripsData.
        /// </summary>
        private readonly CommonHelper commonHelper;

        public DriverInfoHelper(IPlatformService platformService)
        {
            this.platformService = platformService;
            commonHelper = new CommonHelper();
        }

        /// <summary>
        /// Builds a new list on each call with four entries in fixed order: discount, indicators,
        /// trips and location.
        /// </summary>
        public IEnumerable<BaseItem> MenuItemsList()
        {
            var items = new List<BaseItem>();
            items.Add(new BaseItem() { Title = DriverInfoStrings.DiscountMenu, DefaultImageName = "ic_driver_discount" });
            items.Add(new BaseItem() { Title = DriverInfoStrings.IndicatorsMenu, DefaultImageName = "ic_driver_indicators" });
            items.Add(new BaseItem() { Title = DriverInfoStrings.TripsMenu, DefaultImageName = "ic_driver_trips" });
            items.Add(new BaseItem() { Title = DriverInfoStrings.LocationMenu, DefaultImageName = "ic_driver_location" });
            return items;
        }


        /// <summary>
        /// Builds five cards. The first three come from ComparisonInfo positions 0, 1 and 2 and
        /// pair the user value with the community value. The two distance cards come from UserInfo
        /// positions 1 and 2 and have no community value. If any of those positions is missing, an
        /// out-of-range exception is thrown.
        /// </summary>
        private IEnumerable<IndicatorItem2> IndicatorsList(CarDataModel response)
        {
            var items = new List<IndicatorItem2>();
            items.Add(new IndicatorItem2()
            {
                Title = DriverInfoStrings.MaxSpeedIndicator,
                TitleHexColor = CommonColors.White,
                Description = DriverInfoStrings.MaxSpeedMessage,
                UserValue = response.Data.ComparisonInfo[0].UserValue.ToString(),
                ComunityValue = response.Data.ComparisonInfo[0].ComunityValue.ToString(),
                MeasureUnit = "Km/h",
                BackgroundHexColor = "#311B92",
                DefaultImageName = "ic_info",
                DefaultImageHexColor = CommonColors.White,
                Type = IndicatorTypes.MaxSpeed
            });
            items.Add(new IndicatorItem2()
            {
                Title = DriverInfoStrings.AverageSpeedIndicator,
                TitleHexColor = CommonColors.White,
                Description = DriverInfoStrings.AverageSpeedMessage,
                UserValue = response.Data.ComparisonInfo[1].UserValue.ToString(),
                ComunityValue = response.Data.ComparisonInfo[1].ComunityValue.ToString(),
                MeasureUnit = "Km/h",
                BackgroundHexColor = "#1A237E",
                DefaultImageName = "ic_info",
                DefaultImageHexColor = CommonColors.White,
                Type = IndicatorTypes.AverageSpeed
            });
            items.Add(new IndicatorItem2()
            {
                Title = DriverInfoStrings.DrivingBehaviorIndicator,
                TitleHexColor = CommonColors.White,
                Description = DriverInfoStrings.DrivingBehaviorMessage,
                UserValue = response.Data.ComparisonInfo[2].UserValue.ToString(),
                ComunityValue = response.Data.ComparisonInfo[2].ComunityValue.ToString(),
                MeasureUnit = "%",
                BackgroundHexColor = "#0D47A1",
                DefaultImageName = "ic_info",
                DefaultImageHexColor = CommonColors.White,
                Type = IndicatorTypes.DrivingBehavior
            });
            // UserInfo values are strings. double.Parse follows the current culture's decimal
            // separator and throws on null or non-numeric text. The parsed number is then shown
            // through CommonStrings.OneDecimalFormat.
            var drivenDistanceR = double.Parse(response.Data.UserInfo[1].Value);
            items.Add(new IndicatorItem2()
            {
                Title = DriverInfoStrings.AccumulatedDistanceIndicator,
                TitleHexColor = CommonColors.White,
                Description = DriverInfoStrings.AccumulatedDistanceMessage,
                UserValue = string.Format(CommonStrings.OneDecimalFormat, drivenDistanceR),
                MeasureUnit = "Km",
                BackgroundHexColor = "#01579B",
                DefaultImageName = "ic_info",
                DefaultImageHexColor = CommonColors.White,
                Type = IndicatorTypes.AccumulatedDistance
            });

            // Works the same way as the card above but reads UserInfo position 2. Both distance
            // cards share one background colour and the Km unit.
            var drivenDistance = double.Parse(response.Data.UserInfo[2].Value);
            items.Add(new IndicatorItem2()
            {
                Title = DriverInfoStrings.TraveledDistanceIndicator,
                TitleHexColor = CommonColors.White,
                Description = DriverInfoStrings.TraveledDistanceMessage,
                UserValue = string.Format(CommonStrings.OneDecimalFormat, drivenDistance),
                MeasureUnit = "Km",
                BackgroundHexColor = "#01579B",
                DefaultImageName = "ic_info",
                DefaultImageHexColor = CommonColors.White,
                Type = IndicatorTypes.TraveledDistance
            });

            return items;
        }


        /// <summary>
        /// Returns only the value fields, with no title or colours, for the three comparison
        /// indicators. It uses the same positions as IndicatorsList. Any other type, including both
        /// distance types, yields null, so callers must check for null.
        /// </summary>
        public IndicatorItem2 FetchIndicatorByType(CarDataModel response, IndicatorTypes type)
        {
            switch (type)
            {
                case IndicatorTypes.MaxSpeed:
                    return new IndicatorItem2()
                    {
                        UserValue = response.Data.ComparisonInfo[0].UserValue.ToString(),
                        ComunityValue = response.Data.ComparisonInfo[0].ComunityValue.ToString(),
                        MeasureUnit = "Km/h"
                    };
                case IndicatorTypes.AverageSpeed:
                    return new IndicatorItem2()
                    {
                        UserValue = response.Data.ComparisonInfo[1].UserValue.ToString(),
                        ComunityValue = response.Data.ComparisonInfo[1].ComunityValue.ToString(),
                        MeasureUnit = "Km/h"
                    };
                case IndicatorTypes.DrivingBehavior:
                    return new IndicatorItem2()
                    {
                        UserValue = response.Data.ComparisonInfo[2].UserValue.ToString(),
                        ComunityValue = response.Data.ComparisonInfo[2].ComunityValue.ToString(),
                        MeasureUnit = "%"
                    };
                default:
                    return null;
            }
        }


        /// <summary>
        /// localTimestamp is parsed with the current culture and shown as a DateFormatMMMMDDYYYY
        /// date followed by the short time pattern "t". position[1] is passed first, which matches
        /// the latitude-first order used with LocationEvent below, so position is read as longitude
        /// then latitude.
        /// </summary>
        public VehicleLocation FillLocationDataByScope(ScopeResponse response)
        {
            var lastUpdate = DateTime.Parse(response.localTimestamp);
            var dateTimeString = string.Format("{0} {1}", lastUpdate.ToString(CommonStrings.DateFormatMMMMDDYYYY), lastUpdate.ToString("t"));

            return new VehicleLocation()
            {
                Address = response.location,
                UpdateDate = dateTimeString,
                Coordenates = new CustomLocation(response.position[1], response.position[0])
            };
        }

        /// <summary>
        /// Only the first event is used, and an empty list throws. SystemGMT is formatted as it is,
        /// with no conversion to local time.
        /// </summary>
        public VehicleLocation FillLocationDataBySonar(List<LocationEvent> response)
        {
            var lastUpdate = response[0].SystemGMT;
            var dateTimeString = string.Format("{0} {1}", lastUpdate.ToString(CommonStrings.DateFormatMMMMDDYYYY), lastUpdate.ToString("t"));

            return new VehicleLocation()
            {
                Address = response[0].Address,
                UpdateDate = dateTimeString,
                Coordenates = new CustomLocation(response[0].Latitude, response[0].Longitude)
            };
        }


        /// <summary>
        /// Maps each trip to one display row in the input order. Start and end timestamps are
        /// parsed with Convert.ToDateTime under the current culture. The hours use the "t" pattern
        /// of the current culture, while the full dates use the "u" pattern with the platform
        /// culture.
        /// </summary>
        public IEnumerable<DriverTripItem> FillTripsData(IEnumerable<TripItem> response)
        {
            var driverTrips = new List<DriverTripItem>();

            var cultureInfo = platformService.CurrentCulture;
            foreach (var item in response)
            {
                var itemDateStart = Convert.ToDateTime(item.StartLocalTimestamp);
                var startHour = itemDateStart.ToString("t");

                var itemDateEnd = Convert.ToDateTime(item.EndLocalTimestamp);
                var endHour = itemDateEnd.ToString("t");

                // The duration text comes from CommonHelper.DateDifference on the two parsed
                // times. The same text fills both Duration and DurationDetails.
                var inActivity = commonHelper.DateDifference(itemDateStart, itemDateEnd);
                // The distance is formatted once and reused: in Distance with a " Km" suffix, and
                // inside DriverInfoStrings.TripDuration together with the duration.
                var distance = string.Format(CommonStrings.OneDecimalFormat, item.Distance);



                // As an example, in an en-US culture a trip from 08:05 to 08:40 gives StartHour
                // "8:05 AM", EndHour "8:40 AM" and TimeDetails "8:05 AM - 8:40 AM".
                driverTrips.Add(new DriverTripItem()
                {
                    Id = item.Id,
                    StartHour = startHour,
                    StartFullDate = itemDateStart.ToString("u", cultureInfo),
                    EndFullDate = itemDateEnd.ToString("u", cultureInfo),
                    EndHour = endHour,
                    StartPosition = item.StartPosition,
                    EndPosition = item.EndPosition,
                    StartAddress = item.StartLocation,
                    EndAddress = item.EndLocation,
                    Distance = distance + " Km",
                    Duration = inActivity,
                    TimeDetails = string.Format("{0} - {1}", startHour, endHour),
                    DurationDetails = string.Format(DriverInfoStrings.TripDuration, distance, inActivity)
                });

            }

            return driverTrips;
        }


        // Driver flows
        public IEnumerable<BaseTimelineStep> UpdateTemplateWithIndicators(IEnumerable<BaseTimelineStep> template)
        {
            // Disables positions 1 to 3 and enables position 4, so the template needs at least
            // five steps. Position 0 is left as it was.
            template.ElementAt(1).EnableStep(false);
            template.ElementAt(2).EnableStep(false);
            template.ElementAt(3).EnableStep(false);
            template.ElementAt(4).EnableStep(true);
            return template;
        }

        public IEnumerable<BaseTimelineStep> UpdateTemplateWithExpedient(IEnumerable<BaseTimelineStep> template, ExpedientData expedient)
        {
            // Steps 1, 2 and 3 receive the appointment message, the assigned technician and the
            // car activation state. The update methods only ever enable steps, so when a condition
            // fails the step keeps whatever state the template gave it.
            this.UpdateInstallationScheduleStep(template.ElementAt(1), expedient);
            this.UpdateAssignedResourceStep(template.ElementAt(2), expedient);
            this.UpdateMoveCarToActiveStep(template.ElementAt(3), expedient);

            return template;
        }

        private void UpdateInstallationScheduleStep(BaseTimelineStep step, ExpedientData expedient)
        {
            // The step is enabled and its first item gets the message only when the message is
            // non-empty. The step must have at least one item, or First throws.
            if (!string.IsNullOrEmpty(expedient.DateAppointmentMessage))
            {
                step.EnableStep(true);
                step.Items.First().Message = expedient.DateAppointmentMessage;
            }
        }

        private void UpdateAssignedResourceStep(BaseTimelineStep step, ExpedientData expedient)
        {
            var status = expedient.Status;
            // Only these four status codes enable the step. Any other value, including null,
            // leaves the step unchanged. The technician name is written as given, even if it is
            // null.
            if (status == "05" || status == "06" || status == "04" || status == "02")
            {
                step.EnableStep(true);
                step.Items.First().Message = expedient.TechnicalName;
            }
        }

        private void UpdateMoveCarToActiveStep(BaseTimelineStep step, ExpedientData expedient)
        {
            var status = expedient.Status;
            // Checks the same four codes as the assigned-resource step, so both steps are enabled
            // together. A change to one list of codes has to be mirrored in the other. This step
            // has no message to fill.
            if (status == "05" || status == "06" || status == "04" || status == "02")
            {
                step.EnableStep(true);
            }
        }


        // Normaliza los viajes para que no aparezcan en la lista
        // los de distancia 0 ni los que no pertenecen al periodo indicado

        public IEnumerable<TripItem> NormalizeTrips(TripScopeModel model, string date)
        {
            IEnumerable<TripItem> items = new List<TripItem>();
            if(model.TotalResults > 0)
            {
                items = model.Items.Where(item => DateTime.Parse(item.StartLocalTimestamp).ToString("yyyyMM") == date && item.Distance > 0);
            }
            return items;
        }
    }
}

/*
 * Backs a driving-behaviour dashboard. It returns menu items and a timeline template, saves chosen
 * plates to local storage, and loads indicators, trips and trip positions from a remote
 * repository. It also forwards date arithmetic to a shared helper. The fetch methods return a
 * BaseResponse where one of Data or Exception is set and the other is null. Devices whose provider
 * name upper-cases to "SONAR" need a token fetched first. Callers usually take TimelineTemplate
 * and then pass it to UpdateTemplate to fill it.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.DriverInformation;
using ZalvaVel.Core.Business.Models.Timeline;
using ZalvaVel.Core.Business.Models.DriverInfo;
using ZalvaVel.Core.Business.Factories.Timeline;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;

namespace ZalvaVel.Core.Business.Managers
{
    public class DriverInfoManager : BaseManager
    {
        /// <summary>
        /// Compared with the upper-cased device name, so "sonar" and "Sonar" both take the token
        /// path.
        /// </summary>
        private const string sonarLocationProvider = "SONAR";
        private readonly IDriverInformationRepository driverInfoRepository;
        private readonly IDriveBetterPlatesLocalStorage driverInfoPlatesLocalStorage;
        private readonly CommonHelper commonHelper;
        private readonly DriverInfoHelper driverInfoHelper;
        private readonly CommonValidator validator;
        private readonly TimelineFactory timelineFactory;

        /// <summary>
        /// Repositories are resolved through ServiceLocator, so they must be registered before a
        /// manager is built. The helpers are created new for each manager, and the driver helper
        /// receives the base class's PlatformService.
        /// </summary>
        public DriverInfoManager()
        {
            this.driverInfoRepository = ServiceLocator.Get<IDriverInformationRepository>();
            this.driverInfoPlatesLocalStorage = ServiceLocator.Get<IDriveBetterPlatesLocalStorage>();

            this.commonHelper = new CommonHelper();
            this.driverInfoHelper = new DriverInfoHelper(PlatformService);
            this.validator = new CommonValidator();
            this.timelineFactory = new TimelineFactory();
        }

        public IEnumerable<BaseItem> FetchDashboardMenuOptions()
        {
            return this.driverInfoHelper.MenuItemsList();
        }

        public void StorePlate(LocationPlate plate)
        {
            this.driverInfoPlatesLocalStorage.Save(plate);
        }

        /// <summary>
        /// Delegates to local storage, letting callers check a plate before calling StorePlate.
        /// </summary>
        public bool IsPlateStored(LocationPlate plate)
        {
            return this.driverInfoPlatesLocalStorage.IsPlateSaved(plate);
        }

        public IEnumerable<BaseTimelineStep> TimelineTemplate()
        {
            return this.timelineFactory.Create(TimelineType.DriveBetter);
        }

        /// <summary>
        /// The branch depends on which inputs are present. Both null gives a NoExpedientMessage
        /// error. A null expedient with driver data present fills indicators only, and driverData
        /// itself is never passed on. Any non-null expedient fills from the expedient whatever
        /// driverData is.
        /// </summary>
        public BaseResponse<IEnumerable<BaseTimelineStep>> UpdateTemplate(IEnumerable<BaseTimelineStep> template, DriverInfoData driverData, ExpedientData expedient)
        {
            var response = new BaseResponse<IEnumerable<BaseTimelineStep>>();

            if (driverData == null && expedient == null)
            {
                response.Exception = new Exception(DriverInfoStrings.NoExpedientMessage);
                response.Data = null;
            }
            else if (expedient == null)
            {
                response.Exception = null;
                response.Data = this.driverInfoHelper.UpdateTemplateWithIndicators(template);
            }
            else
            {
                response.Exception = null;
                response.Data = this.driverInfoHelper.UpdateTemplateWithExpedient(template, expedient);
            }

            return response;
        }

        public BaseResponse<IndicatorItem2> FetchIndicator(string plate, string plateId, string date, IndicatorTypes type)
        {
            var response = new BaseResponse<IndicatorItem2>();

            // Checked before plate validation, so a logged-out user gets
            // AuthenticationRequiredException even when the plate is invalid too.
            if ( ! AuthenticationStore.UserIsLoggedIn)
            {
                response.Data = null;
                response.Exception = new AuthenticationRequiredException();
                return response;
            }

            var errors = new List<string>();
            errors.AddRange(validator.IsPlateValid(plate));

            // Any validation message aborts the request. All messages are joined by
            // AppendValidationErrors into a single exception text.
            if (errors != null && errors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                response.Data = null;
                return response;
            }

            try
            {
                // A null or empty plateId is sent to the repository as the literal text "null".
                if (string.IsNullOrEmpty(plateId)) { plateId = "null"; }

                var profile = AuthenticationStore.CachedProfile;

                // The user is identified by the cached profile's document type and number. The
                // null-conditional turns a null repository result into null data, which then takes
                // the NoIndicatorMessage branch.
                var data = driverInfoRepository.RecordsByPlate(
                    profile.DocumentType, 
                    profile.DocumentNumber, 
                    plate, 
                    plateId, 
                    date
                )?.car;

                // Both the user info and the comparison info must hold at least one entry. For
                // example, user data with an empty comparison list still yields
                // NoIndicatorMessage.
                if (data != null && 
                    data.Data != null && 
                    data.Data.UserInfo.Any() && 
                    data.Data.ComparisonInfo.Any())
                {
                    response.Data = driverInfoHelper.FetchIndicatorByType(data, type);
                    response.Exception = null;
                }
                else
                {
                    response.Exception = new Exception(DriverInfoStrings.NoIndicatorMessage);
                    response.Data = null;
                }
            }
            catch (Exception ex)
            {
                response.Exception = ex;
                response.Data = null;
            }

            return response;
        }

        /// <summary>
        /// Passes both dates straight to CommonHelper and returns its result unchanged; the two
        /// methods below do the same.
        /// </summary>
        public IEnumerable<DateTime> MonthsBetween(DateTime startDate, DateTime endDate)
        {
            return this.commonHelper.MonthsBetween(startDate, endDate);
        }

        public DateTime MoveMonths(int monthsToMove, DateTime currentDate)
        {
            return this.commonHelper.MoveMonths(monthsToMove, currentDate);
        }

        public string DateDifference(DateTime startDate, DateTime endDate)
        {
            return this.commonHelper.DateDifference(startDate, endDate);
        }

        /// <summary>
        /// Follows the same contract as FetchIndicator, but it performs no login or plate check
        /// before calling the repository.
        /// </summary>
        public BaseResponse<IEnumerable<DriverTripItem>> FetchTrips(string device, string plateId, string date)
        {
            var response = new BaseResponse<IEnumerable<DriverTripItem>>();

            try
            {
                TripScopeModel trips = null;

                if (device.ToUpper() == sonarLocationProvider) 
                {
                    // The Sonar path first obtains a token and then calls the token-taking
                    // overload. Other providers use the overload without a token.
                    var sonarToken = this.driverInfoRepository.GetSonarToken();
                    trips = this.driverInfoRepository.TripsByPlateAndDate(device, plateId, date, sonarToken);
                }
                else 
                {
                    trips = this.driverInfoRepository.TripsByPlateAndDate(device, plateId, date);
                }

                // Trips are normalized against the requested date before they are filled. A null
                // or empty normalized result becomes NoTripsMessage instead of an empty list.
                var normalizedTrips = driverInfoHelper.NormalizeTrips(trips, date);

                if (normalizedTrips != null && normalizedTrips.Any())
                {
                    response.Data = driverInfoHelper.FillTripsData(normalizedTrips);
                    response.Exception = null;
                }
                else
                {
                    response.Data = null;
                    response.Exception = new Exception(DriverInfoStrings.NoTripsMessage);
                }
            }
            catch (Exception ex)
            {
                response.Exception = ex;
                response.Data = null;
            }

            return response;
        }

        /// <summary>
        /// The result always has the SonarTripPositions shape, whichever provider the plate's
        /// device uses.
        /// </summary>
        public BaseResponse<SonarTripPositions> FetchTripPositions(LocationPlate locationPlate, DriverTripItem trip)
        { 
            var response = new BaseResponse<SonarTripPositions>();

            try
            {
                SonarTripPositions positions = null;

                if (locationPlate.Device.ToUpper() == sonarLocationProvider) 
                {
                    var sonarToken = this.driverInfoRepository.GetSonarToken ();
                    // Sonar lookups take the whole trip and the plate id. The other providers are
                    // queried below by device and trip id only.
                    positions = this.driverInfoRepository.TripPositionsById (trip, locationPlate.PlateId, sonarToken);
                }
                else 
                {
                    // Each raw position from the other providers is wrapped in a TripPosition. The
                    // paging fields are copied across unchanged, so callers see the same page data
                    // as the Sonar path.
                    var scopePositions = this.driverInfoRepository.TripPositionsById(locationPlate.Device, trip.Id); 
                    var items = new List<TripPosition>(); 

                    foreach (var pos in scopePositions.Items) {
                        items.Add(new TripPosition() { Position = pos });
                    }

                    positions = new SonarTripPositions() { 
                        HasMoreResults  = scopePositions.HasMoreResults,
                        Items           = items,
                        Page            = scopePositions.Page,
                        PageSize        = scopePositions.PageSize,
                        TotalResults    = scopePositions.TotalResults
                    };
                }

                // A null result or an empty item list from either branch becomes
                // NoTripPositionsMessage.
                if (positions?.Items != null && positions.Items.Any())
                {
                    response.Data = positions;
                    response.Exception = null;
                }
                else
                {
                    response.Data = null;
                    response.Exception = new Exception(DriverInfoStrings.NoTripPositionsMessage);
                }
            }
            catch (Exception ex)
            {
                response.Exception = ex;
                response.Data = null;
            }

            return response;
        }

    }
}

/*
 * Retrieves vehicle plates, trip records and positions from three remote sources. The record calls
 * build a driver key by concatenating document type and number, then go through UrlBase with the
 * class's httpClientHandler. The Scope calls build absolute URLs from the ScopeURLBase setting and
 * send the fixed authorizationToken as their Authorization header. The Sonar calls need a
 * SonarAuthorizationToken obtained first from GetSonarToken, whose token_type and access_token
 * form their header. The overloads of TripsByPlateAndDate and TripPositionsById pick Scope or
 * Sonar by their parameters.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Visitors;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using ZalvaVel.Core.Business.Factories;
using SonarResult = ZalvaVel.Core.Business.Dtos.SonarTripPositions;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.DriverInformation;
using ZalvaVel.Core.Business.Models.DriverInfo;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class DriverInformationRepository : BaseDefaultRepository, IDriverInformationRepository
    {
        /// <summary>
        /// Sent unchanged as the Authorization header by LocationByScope and by the Scope overloads
        /// of TripsByPlateAndDate and TripPositionsById.
        /// </summary>
        private const string authorizationToken = "Basic YOUR_BASIC_AUTH_TOKEN";
        private const string scopeToken = "Basic YOUR_BASIC_AUTH_TOKEN";
       


        /// <summary>
        /// Both record templates start with the concatenated driver identification, so type "CC"
        /// and number "123" give "record/CC123"; recordsByPlateEndPoint then appends plate, plateId
        /// and date in that order.
        /// </summary>
        private const string platesEndPoint = "record/{0}";
        private const string recordsByPlateEndPoint = "record/{0}/{1}/{2}/{3}";
        /// <summary>
        /// Absolute URLs on the Scope base of the settings (ScopeURLBase); string.Format only fills
        /// the unit or trip id, and urlHelper is not applied.
        /// </summary>
        private string locationScopeEndPoint => settings.GetString("ScopeURLBase") + "api/v2/units/{0}/lastknownposition.json";
        private string tripsScopeEndPoint => settings.GetString("ScopeURLBase") + "api/v2/units/{0}/trips.json";
        private string tripsInformationScopeEndPoint => settings.GetString("ScopeURLBase") + "api/v2/trips/{0}/positions.json";

        /// <summary>
        /// Sonar endpoints are relative and are concatenated to this base (SonarURLBase of the
        /// settings), so the base must keep its trailing slash.
        /// </summary>
        private string sonarBaseUrl => settings.GetString("SonarURLBase");
        /// <summary>
        /// Relative to sonarBaseUrl; the positions template takes the plate id followed by the
        /// trip's start and end dates.
        /// </summary>
        private const string sonarTokenEndPoint = "v1/token";
        private const string sonarLocationEndPoint = "api/v2/units/{0}/lastknownposition.json";
        private const string sonarTripsEndPoint = "api/v2/units/{0}/trips.json";
        private const string sonarTripPositionsEndPoint = "api/v2/units/{0}/events/{1}/{2}/bytypearray.json";

        /// <summary>
        /// These two values are the credentials that GetSonarToken wraps in its token request.
        /// </summary>
        private const string sonarUsername = "YOUR_SONAR_USERNAME";
        private const string sonarPassword = "YOUR_SONAR_PASSWORD";

        public DriverInformationRepository()
             : base("api/mobility/v2.5/")
        {

        }

        public LocationPlatesResponse PlatesByAccountId(string documentType, string documentNumber)
        {
            var driverIdentification = $"{documentType}{documentNumber}";
            var serviceEndpoint = string.Format(platesEndPoint, driverIdentification);
            // The record calls use UrlBase through urlHelper and the class handler
            // httpClientHandler, with no response manager, unlike the Scope and Sonar calls.
            var url = urlHelper.BuildUrl(UrlBase, serviceEndpoint);
            var consumerService = new RestConsumerJson<object, LocationPlatesResponse>(httpClientHandler);

            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, false);
        }

        public CarDataContainer RecordsByPlate(string documentType, string documentNumber, string plate, string plateId, string date)
        {
            var driverIdentification = $"{documentType}{documentNumber}";

            var serviceEndpoint = string.Format(recordsByPlateEndPoint, driverIdentification, plate, plateId, date);

            var url = urlHelper.BuildUrl(UrlBase, serviceEndpoint);

            var consumerService = new RestConsumerJson<object, CarDataContainer>(httpClientHandler);

            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, false);
        }

        public ScopeResponse LocationByScope(string plateId)
        {
            // The endpoint is a property, so ScopeURLBase is read from settings on each call, and
            // a changed setting applies to the next request.
            var url = string.Format(locationScopeEndPoint, plateId);

            // Uses a fresh HttpClientHandler rather than a shared one; the remaining Scope and
            // Sonar calls use the consumer's parameterless constructor.
            var consumerService = new RestConsumerJson<LocationModel, ScopeResponse>(new HttpClientHandler());
            var headers = new System.Collections.Generic.Dictionary <string, string> () 
            {
                { "Authorization" , authorizationToken}
            };

            return consumerService.ConsumeRestService(null, url,HttpMethod.Get,headers, true, false);
        }

        public ScopeResponse LocationBySonar(LocationModel location, SonarAuthorizationToken token)
        {
            // Interpolation first joins base and template, then string.Format fills the plate id,
            // so any braces in the configured base would be read as format items.
            var url = string.Format($"{sonarBaseUrl}{sonarLocationEndPoint}", location.LicensePlateId);

            var consumerService = new RestConsumerJson<object, ScopeResponse>();
            // The header value is token_type, a space, then access_token; a null token throws
            // NullReferenceException here, before any request is sent.
            var headers = new System.Collections.Generic.Dictionary <string, string> () 
            {
                { "Authorization" , $"{token.token_type} {token.access_token}"}
            };

            return consumerService.ConsumeRestService(null, url,HttpMethod.Get,headers, true, false);
        }


        public TripScopeModel TripsByPlateAndDate(string device, string plateId, string date)
        {
            // This Scope overload is chosen when no token is passed, and its URL carries only the
            // plate id.
            var url = string.Format(tripsScopeEndPoint, plateId);

            var consumerService = new RestConsumerJson<object, TripScopeModel>();
            var headers = new System.Collections.Generic.Dictionary <string, string> () 
            {
                { "Authorization" , authorizationToken}
            };

            return consumerService.ConsumeRestService(null, url,HttpMethod.Get,headers, true, false);
        }

        public ScopeTripPositions TripPositionsById(string  device, long tripId)
        {
            // The long trip id is formatted into the trips/{id}/positions path.
            var url = string.Format(tripsInformationScopeEndPoint,  tripId);

            var consumerService = new RestConsumerJson<object, ScopeTripPositions>();
            var headers = new System.Collections.Generic.Dictionary <string, string> () 
            {
                { "Authorization" , authorizationToken}
            };

            return consumerService.ConsumeRestService(null, url,HttpMethod.Get,headers, true, false);
        }


        public TripScopeModel TripsByPlateAndDate(string device, string plateId, string date, SonarAuthorizationToken token)
        {
            var url = string.Format($"{sonarBaseUrl}{sonarTripsEndPoint}", plateId);

            var consumerService = new RestConsumerJson<object, TripScopeModel>();
            var headers = new System.Collections.Generic.Dictionary <string, string> () 
            {
                { "Authorization" , $"{token.token_type} {token.access_token}" }
            };

            return consumerService.ConsumeRestService(null, url,HttpMethod.Get,headers, true, false);
        }

        public SonarResult TripPositionsById(
            DriverTripItem trip, string plateId, SonarAuthorizationToken token)
        {
            // StartFullDate and EndFullDate are written in their default string form as the two
            // segments after the plate id, so the URL depends on how those values print.
            var url = string.Format(
                $"{sonarBaseUrl}{sonarTripPositionsEndPoint}", plateId, 
                trip.StartFullDate, trip.EndFullDate
            );

            var consumerService = new RestConsumerJson<object, SonarResult>();
            var headers = new System.Collections.Generic.Dictionary <string, string> () 
            {
                { "Authorization" , $"{token.token_type} {token.access_token}" }
            };

            return consumerService.ConsumeRestService(null, url,HttpMethod.Get,headers, true, false);
        }


        public SonarAuthorizationToken GetSonarToken()
        {
            // Plain concatenation, so a base without a trailing slash would run straight into
            // "v1".
            var url = $"{sonarBaseUrl}{sonarTokenEndPoint}";
            var model = new SonarTokenRequest(sonarUsername, sonarPassword);

            var consumerService = new RestConsumerJson<SonarTokenRequest, SonarAuthorizationToken>();

            // The credentials are POSTed as the body with no extra headers, and the returned token
            // feeds LocationBySonar and the Sonar overloads.
            return consumerService.ConsumeRestService(model, url, HttpMethod.Post, null, true, false);
        }
    }
}

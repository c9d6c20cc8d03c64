/*
 * Resolves addresses, coordinates, address suggestions and driving directions by building query
 * URLs from settings-supplied fragments and calling map services. Some calls go through a shared
 * HttpClient with the JSON deserialized here, others through RestConsumerJson with a fresh
 * HttpClientHandler. The constructor reads every URL base and query fragment from settings once
 * and pre-formats keyAppend with the API key; RequestedUrlBulder then concatenates a base, its
 * fragments and keyAppend. FetchAddressByCity chains into FetchDepartmentByCity to fill in the
 * department once the geolocation lookup passes its checks. Every public method returns its result
 * synchronously.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.LocationService;
using ZalvaVel.Core.Business.Dtos.LocationService.GoogleModels;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    /// <summary>
    /// Location repository class.
    /// The repository is from type Remote because it call the API services for get the information and return the information.
    /// </summary>
    public class LocationRepository : BaseDefaultRepository, ILocationRepository
    {
        /// <summary>
        /// Shared by FetchAddessByPlaceId, FetchAddresByLatLong and FetchDepartmentByCity, and
        /// created once per repository instance.
        /// </summary>
        private HttpClient httpClient;
        private string urlGeocodeBase;
        private string urlSuggestionsBase;
        private string urlPlacesBase;
        private string urlPrecitionBase;
        private string keyAppend;
        private string addresAppend;
        private string placeIdAppend;
        private string suggestionAppend;
        private string latlongAppend;

        /// <summary>
        /// Read from settings on every access; the three placeholders take origin, destination and
        /// key in FetchDirections.
        /// </summary>
        private string urlDirectionsBase => settings.GetString("DirectionsEndPoint") + "origin={0}&destination={1}&mode=driving&key={2}";
        private string googlePlaceApiKey = "YOUR_GOOGLE_PLACES_API_KEY";


		/// <summary>
		/// Initializes a new instance of the <see cref="T:ZalvaVel.Core.DataAccess.Repositories.Remote.LocationRepository"/> class.
		/// </summary>
		public LocationRepository() : base(null)
        {
            httpClient = new HttpClient();
            urlGeocodeBase = settings.GetString("GeocodingEndPoint");
            urlSuggestionsBase = settings.GetString("GeocodeSuggestionEndPoint");
            urlPrecitionBase = settings.GetString("GeolocationEndPoint");
            urlPlacesBase = settings.GetString("GeocodePlacesEndPoint");
            // The setting must hold a {0} placeholder for the key, which is formatted once here
            // and then reused as the tail of every built URL.
            keyAppend = string.Format(settings.GetString("GeocodeKeyAppend"), googlePlaceApiKey);
            placeIdAppend = settings.GetString("GeocodePlaceIdAppend");
            suggestionAppend = settings.GetString("GeocodeSuggestionAppend");
            addresAppend = settings.GetString("GeocodeAddressAppend");
            latlongAppend = settings.GetString("GeocodeLatLongAppend");
        }

        /// <summary>
        /// Fetchs the addess by place identifier.
        /// </summary>
        /// <returns>The addess by place identifier.</returns>
        /// <param name="placeId">Place identifier.</param>
        public GeocodedPlaceJSONClass FetchAddessByPlaceId(string placeId)
        {
            var appendList = new List<string>();
            // The placeholder fragment receives the place identifier as given, with no escaping.
            appendList.Add(string.Format(placeIdAppend, placeId));

            // The result is the places base, then the place-id fragment, then the key fragment.
            var requstedUrl = RequestedUrlBulder(urlPlacesBase, keyAppend, appendList.ToArray());
            // .Result blocks the calling thread, and a non-success HTTP status surfaces as an
            // exception here.
            var result = httpClient.GetStringAsync(requstedUrl).Result;
            var response = JsonConvert.DeserializeObject<GeocodedPlaceJSONClass>(result);

            // Deserialization yields null for an empty or literal null body, which is reported as
            // an ArgumentNullException instead of being returned.
            if (response == null)
            {
                throw new ArgumentNullException("GeocodedPlaceJSONClass", "service response is null");
            }
            return response;
        }

        /// <summary>
        /// Fetchs the address by lat long.
        /// </summary>
        /// <returns>The address by lat long.</returns>
        /// <param name="request">Request.</param>
        public GeoCodeJSONClass FetchAddresByLatLong(LocationRequestWrapper request)
        {
            var appendList = new List<string>();
            // Doubles are formatted with the current culture, which may use a comma as decimal
            // separator, so 4,6097 is turned into 4.6097 for the query.
            var longitude = request.CurrentAddress.Longitude.ToString().Replace(',', '.');
            var latitude = request.CurrentAddress.Latitude.ToString().Replace(',', '.');
            // Latitude comes first, giving a fragment value such as "4.6097,-74.0817".
            appendList.Add(string.Format(latlongAppend, latitude + "," + longitude));

            var requstedUrl = RequestedUrlBulder(urlGeocodeBase, keyAppend, appendList.ToArray());
            var result = httpClient.GetStringAsync(requstedUrl).Result;
            var response = JsonConvert.DeserializeObject<GeoCodeJSONClass>(result);

            // Any status containing "OK" in any letter case passes; every other status returns
            // null, so callers must handle null.
            if(response.status.ToUpper().Contains("OK"))
            return response;

            return null;
        }

        /// <summary>
        /// Fetch the address by city.
        /// </summary>
        /// <returns>The address by city.</returns>
        /// <param name="request">Request.</param>
        public GeolocationContainer FetchAddressByCity(LocationRequestWrapper request)
        {
            // Uses a fresh handler and no response manager, with the geolocation part of the
            // request posted as the body.
            var consumerBuilder = new RestConsumerJson<GeolocationRequest, GeolocationContainer>(new HttpClientHandler());
            var requestGeolocation = request.Geolocation;
            var tokensHeader = new System.Collections.Generic.Dictionary<string, string>();
            // The Authorization header value is taken exactly as stored in settings.
            tokensHeader.Add("Authorization", settings.GetString("GeolocationToken"));
            var response = consumerBuilder.ConsumeRestService(requestGeolocation, urlPrecitionBase, HttpMethod.Post, tokensHeader, true, false);

            // The response must report success, carry data with a non-empty translated address,
            // and have latitude and longitude strings that parse as doubles after commas become
            // dots; a null coordinate makes double.Parse throw.
            if (response.success && response.data != null && !string.IsNullOrEmpty(response.data.TranslatedAddress) && 
                Math.Abs(double.Parse(response.data.Latitude?.Replace(',', '.')) - double.Epsilon) > 0d && 
                Math.Abs(double.Parse(response.data.Longitude?.Replace(',', '.')) - double.Epsilon) > 0d)
            {
                // The department comes from a second geocoding lookup, and the city is overwritten
                // with the city the caller sent.
                response.data.Department = FetchDepartmentByCity(request.Geolocation.City, request.Geolocation.Country);
                response.data.City = request.Geolocation.City;

                return response;
            }

            // Reached whenever any of the checks above fails, so callers get an exception rather
            // than a partial result.
            throw new Exception("Address from Servinformacion cannot be recognized");
        }

        /// <summary>
        /// Fetchs the suggestions of the address.
        /// </summary>
        /// <returns>The address suggestions.</returns>
        /// <param name="request">Request.</param>
        public GooglePredictionAutcomplete FetchAddressSuggestions(LocationRequestWrapper request)
        {
            var appendList = new List<string>();
            // '#' is removed because in a URL it starts a fragment and would cut off the rest of
            // the query; the search text, then bound latitude and longitude with dots, fill the
            // placeholders.
            appendList.Add(string.Format(suggestionAppend, request.Autocomplete.SearchAddress.ToString().Replace("#", ""), request.Autocomplete.Bounds.Latitude.ToString().Replace(",", "."), request.Autocomplete.Bounds.Longitude.ToString().Replace(",", ".")));

            var requstedUrl = RequestedUrlBulder(urlSuggestionsBase, keyAppend, appendList.ToArray());
            var consumerBuilder = new RestConsumerJson<LocationRequestWrapper, GooglePredictionAutcomplete>(new HttpClientHandler());
            var response = consumerBuilder.ConsumeRestService(request, requstedUrl, HttpMethod.Get, null, true, false);
            return response;
        }

        public GoogleMapsDirections FetchDirections(CustomLocation sourceLocation, CustomLocation destinationLocation) 
        {

            // Each location is rendered by its own GoogleLatLngFormat, and the key fills the last
            // placeholder.
            var urlDirection = string.Format(urlDirectionsBase, sourceLocation.GoogleLatLngFormat(), destinationLocation.GoogleLatLngFormat(), this.googlePlaceApiKey);
            var consumerBuilder = new RestConsumerJson<object, GoogleMapsDirections> (new HttpClientHandler());

            var responseContainer = consumerBuilder.ConsumeRestService(null, urlDirection, HttpMethod.Get, null, true, false);

            return responseContainer;
        }
        /// <summary>
        /// Fetchs the department by city.
        /// </summary>
        /// <returns>The department by city.</returns>
        /// <param name="city">City.</param>
        /// <param name="country">Country.</param>
        private string FetchDepartmentByCity(string city, string country)
        {
            var appendList = new List<string>();
            // "%20" is an encoded space, so city "Cali" and country "Colombia" become
            // "Cali%20Colombia".
            appendList.Add(string.Format(addresAppend, city + "%20" + country));

            var requstedUrl = RequestedUrlBulder(urlGeocodeBase, keyAppend, appendList.ToArray());
            var result = httpClient.GetStringAsync(requstedUrl).Result;

            var consumerBuilder = new RestConsumerJson<LocationRequestWrapper, GeocoderResponse>(new HttpClientHandler());
            var tokensHeader = new System.Collections.Generic.Dictionary<string, string>();
            tokensHeader.Add("Authorization", settings.GetString("GeocodingToken"));
            // This call posts to the built URL with the geocoding token as Authorization header.
            var response = consumerBuilder.ConsumeRestService(null, requstedUrl, HttpMethod.Post, tokensHeader, true, false);

            if (response != null && response.results != null && response.results.Any())
            {
                // Takes the long name of the first address component of the first result typed
                // administrative_area_level_1, or an empty string when no component has that type.
                return response.results.First().address_components.FirstOrDefault(x => x.types.Contains("administrative_area_level_1"))?.long_name ?? string.Empty;
            }

            // A null response or empty results also yield an empty string, so the department is
            // never null.
            return string.Empty;
        }

        /// <summary>
        /// Concatenates in order base, each fragment, then the tail: base "B", fragments "a1" and
        /// "a2", tail "k" give "Ba1a2k", so the key always ends the URL.
        /// </summary>
        private string RequestedUrlBulder(string urlBase, string urlTail, params string[] appends)
        {
            var builder = new StringBuilder(urlBase);

            foreach (var append in appends)
            {
                builder.Append(append);
            }
            builder.Append(urlTail);

            return builder.ToString();
        }
    }
}

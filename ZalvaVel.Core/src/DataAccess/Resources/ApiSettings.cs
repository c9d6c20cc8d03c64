using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Resources
{
    /// <summary>
    /// The services' base URL is read from the ZALVAVEL_API_URL environment variable. Values that
    /// start with "~/" are paths under that URL.
    /// </summary>
    public class ApiSettings : BaseApiSettings
    {
        public const string ApiUrlVariable = "ZALVAVEL_API_URL";

        private static readonly Dictionary<string, string> values = new Dictionary<string, string>
        {
            { "ProviderName", "seus" },
            { "SeusSingleSignOnURLBase", "~/seus/sso/{0}?RelayState={1}" },
            { "GeocodingEndPoint", "~/maps/api/geocode/json?" },
            { "GeocodePlacesEndPoint", "~/maps/api/place/details/json?" },
            { "GeocodeSuggestionEndPoint", "~/maps/api/place/autocomplete/json?" },
            { "GeolocationEndPoint", "~/geocodificacion/direccion" },
            { "DirectionsEndPoint", "~/maps/api/directions/json?" },
            { "ScopeURLBase", "~/scope/" },
            { "SonarURLBase", "~/sonar/" },
            { "GeocodeKeyAppend", "&key={0}" },
            { "GeocodePlaceIdAppend", "placeid={0}" },
            { "GeocodeSuggestionAppend", "input={0}&location={1},{2}&radius=50000" },
            { "GeocodeAddressAppend", "address={0}" },
            { "GeocodeLatLongAppend", "latlng={0}" },
            { "GeocodingToken", string.Empty },
            { "GeolocationToken", string.Empty },
            { "SimpleStorageServiceURL", "~/s3" }
        };

        public override string BaseURL => ApiUrl;

        public override string ProvisionalURLBase => ApiUrl;

        public override string ProviderName => GetString("ProviderName");

        public override string SeusSingleSignOnURLBase => GetString("SeusSingleSignOnURLBase");

        public override string GetString(string key)
        {
            var value = values.TryGetValue(key, out var found) ? found : null;
            return value != null && value.StartsWith("~/") ? new URLHelper().BuildUrl(ApiUrl, value.Substring(2)) : value;
        }

        private static string ApiUrl => Environment.GetEnvironmentVariable(ApiUrlVariable)
            ?? throw new InvalidOperationException($"Set {ApiUrlVariable} to the base URL of the app's services.");
    }
}

/*
 * Compile-time string constants for analytics identifiers, the maps API key and a country code;
 * callers compile these values into their own code.
 */
namespace ZalvaVel.Core.Business.Models
{
    public class AppConstants
    {
        public const string AnalyticsDistribution = "YOUR_ANALYTICS_DISTRIBUTION_ID";
        public const string AnalyticsDevelopment = "YOUR_ANALYTICS_DEVELOPMENT_ID";
        public const string GoogleMapsAPIKey = "YOUR_GOOGLE_MAPS_API_KEY";
        public const string CountryCode = "57";
    }
}

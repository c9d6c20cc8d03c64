/*
 * Remote geocoding and routing: an address from coordinates, a place ID or a city, autocomplete
 * suggestions, and directions between two custom locations. Three of these calls share
 * LocationRequestWrapper, and the Google-named result types come from the GoogleModels namespace.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.LocationService;
using ZalvaVel.Core.Business.Dtos.LocationService.GoogleModels;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface ILocationRepository
    {
        GeoCodeJSONClass FetchAddresByLatLong(LocationRequestWrapper request);
        GeocodedPlaceJSONClass FetchAddessByPlaceId(string placeId);
        GooglePredictionAutcomplete FetchAddressSuggestions(LocationRequestWrapper request);
        GeolocationContainer FetchAddressByCity(LocationRequestWrapper request);
        GoogleMapsDirections FetchDirections(CustomLocation sourceLocation, CustomLocation destinationLocation);
    }
}

/*
 * Answers the ILocationRepository contract with canned location data and makes no network call.
 * Forward geocoding returns a fixed result assembled through two builders that are created once in
 * the constructor. Reverse geocoding deserializes a fixed JSON text with Newtonsoft.Json. Both
 * ignore their request argument. Every other member throws NotSupportedException, so code running
 * against this mock can use only those two calls.
 */
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.LocationService;
using ZalvaVel.Core.Business.Dtos.LocationService.GoogleModels;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Location;
using System;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    /// <summary>
    /// Keeps its builders as fields, so every call on one instance goes through the same builder
    /// objects.
    /// </summary>
    public class LocationRepositoryMock : ILocationRepository
    {
        /// <summary>
        /// Created once in the constructor and reused on each AddressExternalLocation call, with
        /// the geolocation builder nested inside the address builder's data.
        /// </summary>
        AddressExternalLocationBuilder addressExternalLocationBuilder;
        GeolocationBuilder geolocationBuilder;
        /// <summary>
        /// Holds the JSON text from the latest AddressPrecition call and is overwritten each time.
        /// </summary>
        String responseString;

        public LocationRepositoryMock()
        {
            addressExternalLocationBuilder = new AddressExternalLocationBuilder();
            geolocationBuilder = new GeolocationBuilder();
        }

        /// <summary>
        /// Returns a successful result with fixed coordinates, codes and a translated address,
        /// whatever the request holds; several fields are empty strings. Because the builders
        /// persist, each call sets the same fields again before Build.
        /// </summary>
        public GeolocationContainer AddressExternalLocation(LocationRequestWrapper request)
        {
            return addressExternalLocationBuilder
                .WithMessage("Geocodificacion exitosa.")
                .WithData(geolocationBuilder
                    .WithNivSocio("4")
                    .WithOptionalAddress("")
                    .WithAddressCode("05001000")
                    .WithFont("")
                    .WithPlateValidation("99")
                    .WithLongitude("-75.58796596")
                    .WithTranslatedDistrict("")
                    .WithLatitude("6.21213819")
                    .WithTranslatedAddress("CL 001 # 002 - 003")
                    .WithPlateAddressCode("0300000000CL0040650000000000089")
                    .WithLocation("Barrio")
                    .WithValidation("99")
                    .WithState("M Barrio")
                    .WithDistrict("0")
                    .WithDepartment("")
                    .WithCity("")
                    .Build())
                .WithSuccess(true)
                .Build();
        }

        public SITIResponse AddressPrecition(LocationRequestWrapper request)
        {
            // A fixed reverse-geocoding reply whose key names must match the SITIResponse
            // properties; by default Newtonsoft.Json skips unmatched keys and leaves those
            // properties at their defaults.
            responseString = "{\"message\": \"Geocodificacion inversa exitosa.\", \"data\": {\"status\":\"B\", \"neighborhood1\":\"CAMPO AMOR\", \"address1\":\"CL 001 # 002 - 003\", \"commune1\":\"GUAYABAL\", \"department1\":\"ANTIOQUIA\", \"dane1\":\"05001000\", \"city1\": \"MEDELLIN\"}, \"success\": true}";
            return JsonConvert.DeserializeObject<SITIResponse>(responseString);
        }

        /// <summary>
        /// There is no canned data for a place-id lookup, so calling this fails at once, as do the
        /// address lookups below.
        /// </summary>
        public GeocodedPlaceJSONClass FetchAddessByPlaceId(string placeId)
        {
            throw new NotSupportedException();
        }

        public GeoCodeJSONClass FetchAddresByLatLong(LocationRequestWrapper request)
        {
            throw new NotSupportedException();
        }

        public AddressItem FetchAddress(LocationRequestWrapper request)
        {
            throw new NotSupportedException();
        }

        public GooglePredictionAutcomplete FetchAddressAutocomplete(LocationRequestWrapper request)
        {
            throw new NotSupportedException();
        }

        public GeolocationContainer FetchAddressByCity(LocationRequestWrapper request)
        {
            throw new NotSupportedException();
        }

        public AddressItem FetchAddressByGooglePlaceID(LocationRequestWrapper request)
        {
            throw new NotSupportedException();
        }

        public AddressItem FetchAddressHEREAPI(LocationRequestWrapper request)
        {
            throw new NotSupportedException();
        }

        public GooglePredictionAutcomplete FetchAddressSuggestions(LocationRequestWrapper request)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Routing between two points is not available in this mock either.
        /// </summary>
        public GoogleMapsDirections FetchDirections(CustomLocation sourceLocation, CustomLocation destinationLocation)
        {
            throw new NotSupportedException();
        }
    }
}

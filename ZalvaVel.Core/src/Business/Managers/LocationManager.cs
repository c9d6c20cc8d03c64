/*
 * Exposes location lookups and locally stored addresses to callers as BaseResponse results that
 * carry either Data or an Exception. Remote methods either build a LocationRequestWrapper or pass
 * locations straight to the ILocationRepository. LocationsHelper then turns the raw reply into
 * AddressItem or CustomLocation values. Local methods read, save and remove AddressItem entries
 * through IAddressItemsLocalStorage, and favorites and history are told apart by AddressType.
 * Repository, helper and storage calls run inside try blocks, and their exceptions are returned in
 * the response instead of being rethrown. The only state shared between calls is the four
 * dependencies set in the constructor, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.LocationService;
using ZalvaVel.Core.Business.Dtos.LocationService.GoogleModels;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers {
    /// <summary>
    ///     Class for managing the logic regarding <see cref="LocationManager" />.
    /// </summary>
    public class LocationManager : BaseManager {
        #region Attributes

        /// <summary>
        /// Remote source for the place, coordinate, autocomplete, city and directions lookups;
        /// every remote method calls it inside its try block.
        /// </summary>
        private readonly ILocationRepository locationService;
        /// <summary>
        /// Converts each repository reply type into the AddressItem or CustomLocation values that
        /// are handed back to callers.
        /// </summary>
        private readonly LocationsHelper locationsHelper;
        /// <summary>
        /// Local store for AddressItem entries; entries are fetched by AddressType and changed
        /// through Save, Remove and RemoveAll.
        /// </summary>
        private readonly IAddressItemsLocalStorage addressItemsLocalStorage;
        /// <summary>
        /// Used only by SaveAddress, to require a non-empty address name.
        /// </summary>
        private readonly CommonValidator commonValidator;

        #endregion

        #region Constructor

        /// <summary>
        /// Dependencies are resolved or created once here and kept in readonly fields, so a manager
        /// keeps whatever ServiceLocator returned at construction for its whole lifetime.
        /// </summary>
        public LocationManager() {
            locationService = ServiceLocator.Get<ILocationRepository>();
            locationsHelper = new LocationsHelper();
            addressItemsLocalStorage = ServiceLocator.Get<IAddressItemsLocalStorage>();
            commonValidator = new CommonValidator();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fetchs the detailed address by placeId from the <see cref="LocationRepository"/>
        /// </summary>
        /// <param name="placeId">The placeId of the Address</param>
        /// <returns>The address</returns>
        public BaseResponse<AddressItem> FetchAddressByPlaceId(string placeId) {
            // Starts empty; each branch below fills both Data and Exception, one of them with a
            // value and the other with null, before it is returned.
            BaseResponse<AddressItem> infoResponse = new BaseResponse<AddressItem>();
            try {
                // A null reply means the place was not found and becomes a "No results found"
                // exception with null Data. An exception thrown here or in the transform is
                // reported the same way, using the thrown exception.
                GeocodedPlaceJSONClass response = locationService.FetchAddessByPlaceId(placeId);
                if (response != null) {
                    AddressItem data = locationsHelper.TransformResponse(response);
                    infoResponse.Data = data;
                    // The queried placeId is written onto the converted item after the transform,
                    // so the returned address always carries the id that was asked for, whatever
                    // the helper set.
                    infoResponse.Data.PlaceId = placeId;
                    infoResponse.Exception = null;
                } else {
                    infoResponse.Exception = new Exception("No results found");
                    infoResponse.Data = null;
                }
            } catch (Exception e) {
                infoResponse.Exception = e;
                infoResponse.Data = null;
            }

            return infoResponse;
        }

        /// <summary>
        /// Fetchs the address by LatLong from the <see cref="LocationRepository"/>
        /// </summary>
        /// <param name="latitude">The latitude of the current location</param>
        /// <param name="longitude">The longitude of the current location</param>
        /// <returns>The address</returns>
        public BaseResponse<AddressItem> FetchAddressByLatLong(double latitude, double longitude) {
            BaseResponse<AddressItem> infoResponse = new BaseResponse<AddressItem>();
            try {
                // Only CurrentAddress is set on the wrapper; the coordinates travel inside an
                // AddressItem rather than as separate fields.
                LocationRequestWrapper requestWrapper = new LocationRequestWrapper {
                    CurrentAddress = new AddressItem {
                        Latitude = latitude,
                        Longitude = longitude
                    }
                };
                GeoCodeJSONClass response = locationService.FetchAddresByLatLong(requestWrapper);
                if (response != null) {
                    // The requested coordinates are passed again alongside the reply, so the
                    // helper receives the exact latitude and longitude the caller asked about.
                    AddressItem data = locationsHelper.TransformResponse(response, latitude, longitude);
                    infoResponse.Data = data;
                    infoResponse.Exception = null;
                } else {
                    infoResponse.Exception = new Exception("No results found");
                    infoResponse.Data = null;
                }
            } catch (Exception e) {
                infoResponse.Exception = e;
                infoResponse.Data = null;
            }

            return infoResponse;
        }

        /// <summary>
        /// Fetchs the suggestion by address from the <see cref="LocationRepository"/>
        /// </summary>
        /// <param name="inputSearch">The address to search</param>
        /// <param name="latitude">The latitude of the current search</param>
        /// <param name="longitude">The longitude of the current search</param>
        /// <returns>The suggestion by address</returns>
        public BaseResponse<IEnumerable<AddressItem>> FetchAddressSugestions(string inputSearch, double latitude, double longitude) {
            BaseResponse<IEnumerable<AddressItem>> infoResponse = new BaseResponse<IEnumerable<AddressItem>>();
            try {
                // The wrapper carries an Autocomplete request that pairs the search text with a
                // CustomLocation built from the coordinates as its Bounds. For example, a
                // street-name search near latitude 4.6 and longitude -74.08 sends the text and
                // both numbers in this one request.
                LocationRequestWrapper requestWrapper = new LocationRequestWrapper {
                    Autocomplete = new AutocompleteRequest {
                        Bounds = new CustomLocation(latitude, longitude),
                        SearchAddress = inputSearch,
                    }
                };
                GooglePredictionAutcomplete response = locationService.FetchAddressSuggestions(requestWrapper);
                if (response != null) {
                    // The prediction reply becomes a sequence of AddressItem suggestions. If the
                    // helper returns an empty sequence, it is still passed through as Data with no
                    // exception, because only a null reply triggers "No results found".
                    IEnumerable<AddressItem> data = locationsHelper.TransformResponse(response);
                    infoResponse.Data = data;
                    infoResponse.Exception = null;
                } else {
                    infoResponse.Exception = new Exception("No results found");
                    infoResponse.Data = null;
                }
            } catch (Exception e) {
                infoResponse.Exception = e;
                infoResponse.Data = null;
            }

            return infoResponse;
        }

        /// <summary>
        /// Fetchs the Directions <see cref="LocationRepository"/>
        /// </summary>
        /// <param name="sourceLocation">The Source Location</param>
        /// <param name="destinationLocation">The Destination location</param>
        public BaseResponse<IEnumerable<CustomLocation>> FetchDirections(CustomLocation sourceLocation, CustomLocation destinationLocation) {
            BaseResponse<IEnumerable<CustomLocation>> infoResponse = new BaseResponse<IEnumerable<CustomLocation>>();
            try {
                // Source and destination are passed as given, with no wrapper and no validation.
                GoogleMapsDirections directions = locationService.FetchDirections(sourceLocation, destinationLocation);
                // The status is upper-cased before comparing, so "ok" and "Ok" also count as
                // success. Any other status gives an empty list with a null Exception. A thrown
                // failure differs from that: Data is null and Exception is set.
                if (directions.status.ToUpper() == "OK") {
                    // The helper decodes the polyline points of the reply into the CustomLocation
                    // sequence returned to the caller.
                    infoResponse.Data = locationsHelper.DecodeGoogleMapsPolylinePoints(directions);
                    infoResponse.Exception = null;
                } else {
                    infoResponse.Data = new List<CustomLocation>();
                    infoResponse.Exception = null;
                }
            } catch (Exception ex) {
                infoResponse.Data = null;
                infoResponse.Exception = ex;
            }

            return infoResponse;
        }

        /// <summary>
        ///     Fetches the user favorites from the local storage
        /// </summary>
        /// <returns>The favorite <see cref="AddressItem"></see> list</returns>
        public BaseResponse<IEnumerable<AddressItem>> FetchUserFavorites() {
            BaseResponse<IEnumerable<AddressItem>> infoResponse = new BaseResponse<IEnumerable<AddressItem>>();
            try {
                // Only entries stored with AddressType.Favorite are requested, and whatever the
                // store returns, including an empty sequence, is passed through unchanged.
                IEnumerable<AddressItem> data = addressItemsLocalStorage.Fetch(AddressType.Favorite);
                infoResponse.Data = data;
                infoResponse.Exception = null;
            } catch (Exception e) {
                infoResponse.Exception = e;
                infoResponse.Data = null;
            }

            return infoResponse;
        }

        /// <summary>
        ///     Fetches the user history from the local storage
        /// </summary>
        /// <returns>The Address History <see cref="AddressItem"></see> list </returns>
        public BaseResponse<IEnumerable<AddressItem>> FetchUserHistory() {
            BaseResponse<IEnumerable<AddressItem>> infoResponse = new BaseResponse<IEnumerable<AddressItem>>();
            try {
                // Same flow as FetchUserFavorites, but reads entries stored with
                // AddressType.Recent.
                IEnumerable<AddressItem> data = addressItemsLocalStorage.Fetch(AddressType.Recent);
                infoResponse.Data = data;
                infoResponse.Exception = null;
            } catch (Exception e) {
                infoResponse.Exception = e;
                infoResponse.Data = null;
            }

            return infoResponse;
        }

        /// <summary>
        /// Fetchs the address by City from the <see cref="LocationRepository"/>
        /// </summary>
        /// <param name="inputSearch">The input search</param>
        /// <param name="city">The city</param>
        public BaseResponse<AddressItem> FetchAddressByCity(string inputSearch, string city) {
            BaseResponse<AddressItem> infoResponse = new BaseResponse<AddressItem>();
            try {
                // The wrapper carries only a Geolocation request, which combines the free-text
                // address with the city name.
                LocationRequestWrapper requestWrapper = new LocationRequestWrapper {
                    Geolocation = new GeolocationRequest {
                        Address = inputSearch,
                        City = city
                    },
                };
                GeolocationContainer response = locationService.FetchAddressByCity(requestWrapper);
                if (response != null) {
                    // Conversion yields a single AddressItem, unlike the suggestions lookup, which
                    // yields a sequence.
                    AddressItem data = locationsHelper.TransformResponse(response);
                    infoResponse.Data = data;
                    infoResponse.Exception = null;
                } else {
                    infoResponse.Exception = new Exception("No results found");
                    infoResponse.Data = null;
                }
            } catch (Exception e) {
                infoResponse.Exception = e;
                infoResponse.Data = null;
            }

            return infoResponse;
        }

        /// <summary>
        /// Saves the address locally
        /// </summary>
        /// <param name="address">The address to save</param>
        public BaseResponse<bool> SaveAddress(AddressItem address) {
            BaseResponse<bool> infoResponse = new BaseResponse<bool>();

            List<string> errors = new List<string>();
            // Only the address name is checked; a null or empty Name adds the
            // FavoriteAddressNameIsNull message.
            errors.AddRange(commonValidator.IsNullOrEmpty(address.Name, ValidationStrings.FavoriteAddressNameIsNull));
            if (errors != null && errors.Any()) {
                // On a validation error the storage is never touched: the joined messages become
                // the Exception and Data is false.
                infoResponse.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                infoResponse.Data = false;
                return infoResponse;
            }

            try {
                // Data is true only when Save returns without throwing; a storage exception gives
                // false together with that exception.
                addressItemsLocalStorage.Save(address);
                infoResponse.Data = true;
                infoResponse.Exception = null;
            } catch (Exception e) {
                infoResponse.Exception = e;
                infoResponse.Data = false;
            }

            return infoResponse;
        }

        /// <summary>
        /// Restart the address list to zero
        /// </summary>
        public BaseResponse<bool> CleanAddressLocal() {
            BaseResponse<bool> infoResponse = new BaseResponse<bool>();
            try {
                // Calls RemoveAll with no AddressType, unlike the fetch methods, which always
                // filter by type.
                addressItemsLocalStorage.RemoveAll();
                infoResponse.Data = true;
                infoResponse.Exception = null;
            } catch (Exception e) {
                infoResponse.Exception = e;
                infoResponse.Data = false;
            }

            return infoResponse;
        }

        /// <summary>
        /// Overload that removes one given address through Remove instead of clearing the store.
        /// The address is passed on without validation, and Data is true whenever Remove does not
        /// throw.
        /// </summary>
        public BaseResponse<bool> CleanAddressLocal(AddressItem address) {
            BaseResponse<bool> infoResponse = new BaseResponse<bool>();
            try {
                addressItemsLocalStorage.Remove(address);
                infoResponse.Data = true;
                infoResponse.Exception = null;
            } catch (Exception e) {
                infoResponse.Exception = e;
                infoResponse.Data = false;
            }

            return infoResponse;
        }
        #endregion
    }
}

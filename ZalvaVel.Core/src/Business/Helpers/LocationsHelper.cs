/*
 * Converts location-service responses into AddressItem values and decodes an encoded route
 * polyline into coordinates. Each TransformResponse overload reads one response shape
 * (autocomplete predictions, place details, reverse geocoding or a city lookup) and fills only the
 * AddressItem fields that shape provides. Address components are picked by their type tags, such
 * as locality and administrative_area_level_1, and the first matching component wins. The class
 * has no fields, so calls share no state and can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.LocationService;
using ZalvaVel.Core.Business.Dtos.LocationService.GoogleModels;

namespace ZalvaVel.Core.Business.Helpers
{
    public class LocationsHelper
    {
        /// <summary>
        /// Produces one AddressItem per prediction, in input order. Name is the description up to
        /// its first comma, so "A, B, C" gives Name "A". Type is always 0 and a missing place_id
        /// becomes an empty string. With more than four terms, every term after index 3 is ignored.
        /// A null predictions list makes the foreach throw NullReferenceException.
        /// </summary>
        public IEnumerable<AddressItem> TransformResponse(GooglePredictionAutcomplete suggestionsResponse)
        {
            var suggestions = new List<AddressItem>();

            foreach (var item in suggestionsResponse.predictions)
            {
                // Terms are read by position: with exactly three terms they are city, department,
                // country; with more, the first term is skipped and indexes 1 to 3 are used; with
                // fewer, the missing fields stay null.
                var sugg = new AddressItem
                {
                    Name = item.description.Split(',')[0],
                    Address = item.description,
                    City = item.terms.ToList().Count <= 3 ? item.terms.ElementAtOrDefault(0)?.value : item.terms[1].value,
                    Department = item.terms.ToList().Count <= 3 ? item.terms.ElementAtOrDefault(1)?.value : item.terms[2].value,
                    Country = item.terms.ToList().Count <= 3 ? item.terms.ElementAtOrDefault(2)?.value : item.terms[3].value,
                    PlaceId = item.place_id ?? "",
                    Type = 0
                };

                suggestions.Add(sugg);
            }

            return suggestions;
        }

        /// <summary>
        /// Coordinates, name and formatted address come straight from the place-details result.
        /// Department and City are each taken from the first component carrying the matching tag,
        /// or stay null when none does. Country and PlaceId are not set here.
        /// </summary>
        public AddressItem TransformResponse(GeocodedPlaceJSONClass addressByPlaceResponse)
        {
            var address = new AddressItem();

            address.Latitude = addressByPlaceResponse.result.geometry.location.lat;
            address.Longitude = addressByPlaceResponse.result.geometry.location.lng;
            address.Department = addressByPlaceResponse.result.address_components.FirstOrDefault(x => x.types.Contains("administrative_area_level_1"))?.long_name;
            address.City = addressByPlaceResponse.result.address_components.FirstOrDefault(x => x.types.Contains("locality"))?.long_name;
            address.Name = addressByPlaceResponse.result.name;
            address.Address = addressByPlaceResponse.result.formatted_address;
            // With no locality component, or one with an empty name, the city falls back to the
            // administrative_area_level_2 name, which can itself be null.
            if (string.IsNullOrEmpty(address.City))
            {

                address.City = addressByPlaceResponse.result.address_components.FirstOrDefault(x => x.types.Contains("administrative_area_level_2"))?.long_name;

            }
            return address;
        }

        /// <summary>
        /// The coordinates come from the arguments, not from the response, so the caller's point is
        /// returned even when the service found nothing.
        /// </summary>
        public AddressItem TransformResponse(GeoCodeJSONClass addressByLatLongResponse, double latitude, double longitude)
        {
            var address = new AddressItem();
            address.Latitude = latitude;
            address.Longitude = longitude;
            // A null or empty results list yields an empty address at the given coordinates.
            var result = addressByLatLongResponse.results?.FirstOrDefault();
            if (result == null)
            {
                return address;
            }

            var city = result.address_components.Where((a, b) => a.types.Contains("locality") || a.types.Contains("administrative_area_level_2")).Select(a => a.long_name).First();
            var department = result.address_components.Where((a, b) => a.types.Contains("administrative_area_level_1")).Select(a => a.long_name);
            var country = result.address_components.Where((a, b) => a.types.Contains("country")).Select(a => a.long_name).First();
            // With no administrative_area_level_1 component, the department falls back to the city
            // name.
            var firstDepartment = department.FirstOrDefault() ?? city;

            // This is the reverse of the place-details overload: Address takes the text before the
            // first comma of formatted_address, and Name takes the whole string.
            address.Address = result.formatted_address.Split(',')[0];
            address.Name = result.formatted_address;
            address.City = city;
            address.Country = country;
            address.Department = firstDepartment;
            address.PlaceId = result.place_id;
            // For department "D" and city "C" this gives "D | C".
            address.FormatedUndLineLocation = $"{firstDepartment} | {city}";
            return address;
        }

        /// <summary>
        /// The city lookup returns coordinates as strings. They are parsed with the invariant
        /// culture, so "4.6" reads the same on any device culture. A null value throws
        /// ArgumentNullException and non-numeric text throws FormatException.
        /// </summary>
        public AddressItem TransformResponse(GeolocationContainer addressByCityResponse)
        {
            return new AddressItem
            {
                Name = addressByCityResponse.data.TranslatedAddress,
                Address = addressByCityResponse.data.TranslatedAddress,
                Latitude = double.Parse(addressByCityResponse.data.Latitude, CultureInfo.InvariantCulture),
                Longitude = double.Parse(addressByCityResponse.data.Longitude, CultureInfo.InvariantCulture),
                City = addressByCityResponse.data.City,
                Department = addressByCityResponse.data.Department
            };
        }

        /// <summary>
        /// Decodes the encoded polyline of the first route only. Each value is a run of 5-bit
        /// chunks, and each value is a delta added to the running latitude or longitude, in units
        /// of 1e-5 degree. Returns an empty list when there are no routes and null when the first
        /// route's points string is empty.
        /// </summary>
        public IEnumerable<CustomLocation> DecodeGoogleMapsPolylinePoints(GoogleMapsDirections directions)
        {
            List<CustomLocation> gpsCoordinates = new List<CustomLocation>();
            if (directions.routes?.Any() == true)
            {
                string encodingPoints = directions.routes.First().overview_polyline.points;

                if (string.IsNullOrEmpty(encodingPoints))
                {
                    return null;
                }

                char[] polylinechars = encodingPoints.ToCharArray();
                int index = 0;

                int currentLat = 0;
                int currentLng = 0;
                int next5bits;

                // Any exception while decoding is caught and ignored, so the points decoded up to
                // that moment are returned.
                try
                {
                    while (index < polylinechars.Length)
                    {
                        int sum = 0;
                        int shifter = 0;
                        do
                        {
                            // Subtracting 63 from a character leaves a 6-bit value. Its low five
                            // bits are payload, and bit 32 means another chunk follows. Chunks are
                            // stacked least significant first, each shifted five bits further. For
                            // example, '?' (63) gives 0: no continuation and a payload of 0.
                            next5bits = polylinechars[index++] - 63;
                            sum |= (next5bits & 31) << shifter;
                            shifter += 5;
                        } while (next5bits >= 32 && index < polylinechars.Length);

                        // When the latitude used up the last character, no longitude can follow,
                        // so the loop stops without adding a point.
                        if (index >= polylinechars.Length)
                        {
                            break;
                        }

                        // The lowest bit carries the sign. An odd sum of 3 decodes to ~(3>>1) =
                        // -2, and an even sum of 4 decodes to 4>>1 = 2.
                        currentLat += (sum & 1) == 1 ? ~(sum >> 1) : (sum >> 1);

                        sum = 0;
                        shifter = 0;

                        do
                        {
                            next5bits = polylinechars[index++] - 63;
                            sum |= (next5bits & 31) << shifter;
                            shifter += 5;
                        } while (next5bits >= 32 && index < polylinechars.Length);
                        // This check only stops when the string ended in the middle of a value,
                        // with the continuation bit still set. A longitude that ends exactly on
                        // the last character still produces the final point.
                        if (index >= polylinechars.Length && next5bits >= 32)
                        {
                            break;
                        }

                        currentLng += (sum & 1) == 1 ? ~(sum >> 1) : (sum >> 1);

                        // The integer totals are scaled down by 100000, so a running total of
                        // 460000 becomes 4.6 degrees.
                        CustomLocation loc = new CustomLocation(Convert.ToDouble(currentLat) / 100000.0, Convert.ToDouble(currentLng) / 100000.0);

                        gpsCoordinates.Add(loc);
                    }
                }
                catch (Exception)
                {

                }
            }
            return gpsCoordinates;
        }
    }

}

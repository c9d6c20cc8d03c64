// Stand-in for the maps services (geocoding, place details, suggestions, address geolocation): answers from the data file's places.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using ZalvaVel;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.LocationService.GoogleModels;

namespace Backend
{
    public static class Maps
    {
        public static void Map(Routes routes)
        {
            // The app asks for an address by position (latlng) and for a city's department (address), by GET and by POST.
            Func<Call, object> geocode = c =>
            {
                var position = c.Arg("latlng")?.Split(',');
                var places = position != null
                    ? Places(c).OrderBy(x => Distance(x, Coordinate(position[0]), Coordinate(position[1]))).Take(1)
                    : Places(c).Where(x => Call.Key(c.Arg("address")).Contains(Call.Key(x["ciudad"])));
                return new JObject { ["results"] = new JArray(places.Select(Result)), ["status"] = places.Any() ? "OK" : "ZERO_RESULTS" };
            };
            routes.Get<GeoCodeJSONClass>("maps/api/geocode/json", geocode);
            routes.Post<GeoCodeJSONClass>("maps/api/geocode/json", geocode);
            routes.Get<GeocodedPlaceJSONClass>("maps/api/place/details/json", c =>
            {
                var place = Places(c).FirstOrDefault(x => (string)x["place_id"] == c.Arg("placeid"));
                return new JObject { ["html_attributions"] = new JArray(), ["result"] = place == null ? null : new JObject(Result(place)) { ["name"] = place["nombre"] }, ["status"] = place == null ? "NOT_FOUND" : "OK" };
            });
            routes.Get<GooglePredictionAutcomplete>("maps/api/place/autocomplete/json", c =>
            {
                var input = Call.Key(c.Arg("input"));
                var center = (c.Arg("location") ?? "0,0").Split(',');
                var radius = Coordinate(c.Arg("radius") ?? "50000");
                var places = Places(c).Where(x => Call.Key($"{x["nombre"]} {x["direccion"]}").Contains(input)
                    && Distance(x, Coordinate(center[0]), Coordinate(center[1])) <= radius).ToList();
                return new JObject
                {
                    ["predictions"] = new JArray(places.Select(x =>
                    {
                        var terms = new[] { "nombre", "ciudad", "departamento", "pais" }.Select(key => (string)x[key]).ToList();
                        var description = string.Join(", ", terms);
                        return new JObject
                        {
                            ["description"] = description,
                            ["id"] = x["place_id"],
                            ["place_id"] = x["place_id"],
                            ["reference"] = x["place_id"],
                            ["terms"] = new JArray(terms.Select(term => new JObject { ["offset"] = description.IndexOf(term, StringComparison.Ordinal), ["value"] = term })),
                            ["types"] = new JArray("establishment"),
                            ["matched_substrings"] = new JArray(new JObject { ["offset"] = Math.Max(0, Call.Key(description).IndexOf(input, StringComparison.Ordinal)), ["length"] = input.Length })
                        };
                    })),
                    ["status"] = places.Any() ? "OK" : "ZERO_RESULTS"
                };
            });
            routes.Post<GeolocationContainer>("geocodificacion/direccion", c =>
            {
                var place = Places(c).FirstOrDefault(x => Call.Key(x["direccion"]) == Call.Key(c.Need("address")) && Call.Key(x["ciudad"]) == Call.Key(c.Need("city")));
                return place == null
                    ? new JObject { ["success"] = false, ["message"] = "Dirección no encontrada" }
                    : new JObject
                    {
                        ["success"] = true,
                        ["message"] = "OK",
                        ["data"] = new JObject
                        {
                            ["dirtrad"] = place["direccion"],
                            ["latitude"] = ((double)place["lat"]).ToString(CultureInfo.InvariantCulture),
                            ["longitude"] = ((double)place["lng"]).ToString(CultureInfo.InvariantCulture),
                            ["barrio"] = place["barrio"],
                            ["barrioTraducido"] = place["barrio"],
                            ["localidad"] = place["barrio"],
                            ["estado"] = "OK",
                            ["validacion"] = "OK",
                            ["esambigua"] = "N"
                        }
                    };
            });
        }

        private static IEnumerable<JObject> Places(Call c) => c.Store["places"];

        private static double Coordinate(string text) => double.Parse(text.Trim(), CultureInfo.InvariantCulture);

        private static string Formatted(JObject place) => $"{place["direccion"]}, {place["ciudad"]}, {place["departamento"]}, {place["pais"]}";

        private static JObject Result(JObject place) => new JObject
        {
            ["address_components"] = new JArray(
                Component(place["direccion"], "route"),
                Component(place["barrio"], "neighborhood", "political"),
                Component(place["ciudad"], "locality", "political"),
                Component(place["departamento"], "administrative_area_level_1", "political"),
                Component(place["pais"], "country", "political")),
            ["formatted_address"] = Formatted(place),
            ["geometry"] = new JObject { ["location"] = new JObject { ["lat"] = place["lat"], ["lng"] = place["lng"] }, ["location_type"] = "ROOFTOP" },
            ["place_id"] = place["place_id"],
            ["types"] = new JArray("street_address")
        };

        private static JObject Component(JToken name, params string[] types) =>
            new JObject { ["long_name"] = name, ["short_name"] = name, ["types"] = new JArray(types) };

        /// <summary>
        /// Meters between a place and a position (haversine).
        /// </summary>
        private static double Distance(JObject place, double latitude, double longitude)
        {
            double Radians(double degrees) => degrees * Math.PI / 180;
            var dLat = Radians((double)place["lat"] - latitude);
            var dLng = Radians((double)place["lng"] - longitude);
            var a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(Radians(latitude)) * Math.Cos(Radians((double)place["lat"])) * Math.Pow(Math.Sin(dLng / 2), 2);
            return 12742000 * Math.Asin(Math.Sqrt(a));
        }
    }
}

// Stand-in for the fleet tracking services (Scope and Sonar: a unit's last known position, its trips and their positions) and the route directions service: answers from the data file's fleet trips.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.DriverInformation;
using ZalvaVel.Core.Business.Dtos.LocationService;

namespace Backend
{
    /// <summary>
    /// A unit is a vehicle's device as the app names it (the vehicle's placaId), known to the service its idDispositivo
    /// names. Its trips are in "fleetTrips" ("unit" the unit), each with the positions recorded on the way. The data
    /// file gives the times of day: the trips fall on the first day of the month the backend starts in, so the app
    /// finds them in the month it asks for. Positions are [longitude, latitude], as the services send them.
    /// </summary>
    public static class Fleet
    {
        public static void Map(Routes routes, Store store)
        {
            var month = DateTime.Today.ToString("yyyy-MM-01T", CultureInfo.InvariantCulture);
            foreach (var time in store["fleetTrips"].SelectMany(x => x.Descendants().OfType<JProperty>()).Where(x => x.Name.EndsWith("LocalTimestamp")).ToList())
            {
                time.Value = month + time.Value;
            }

            // Scope: the calls carry the account's Basic credentials.
            var scope = routes.Under("scope/api/v2/");
            scope.Get<ScopeResponse>("units/{unit}/lastknownposition.json", c => LastPosition(Basic(c), "SCOPE"));
            scope.Get<TripScopeModel>("units/{unit}/trips.json", c => Page(Trips(Basic(c), "SCOPE")));
            scope.Get<ScopeTripPositions>("trips/{trip}/positions.json", c =>
            {
                var trip = Basic(c).Store.First("fleetTrips", x => (string)x["Id"] == c.Arg("trip")) ?? throw Call.Fail(404, "El viaje no existe");
                Unit(c, (string)trip["unit"], "SCOPE");
                return Page(trip["positions"].Select(x => x["Position"]));
            });

            // Sonar: a token for the account first, then calls that carry it.
            var sonar = routes.Under("sonar/");
            sonar.Post<SonarAuthorizationToken>("v1/token", c =>
            {
                c.Need("Username");
                c.Need("Password");
                return c.Store.Add("fleetTokens", new JObject { ["access_token"] = Guid.NewGuid().ToString("N"), ["token_type"] = "bearer" });
            });
            sonar.Get<ScopeResponse>("api/v2/units/{unit}/lastknownposition.json", c => LastPosition(Bearer(c), "SONAR"));
            sonar.Get<TripScopeModel>("api/v2/units/{unit}/trips.json", c => Page(Trips(Bearer(c), "SONAR")));
            sonar.Get<SonarTripPositions>("api/v2/units/{unit}/events/{from}/{to}/bytypearray.json", c =>
            {
                var from = DateTime.Parse(c.Arg("from"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                var to = DateTime.Parse(c.Arg("to"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                return Page(Trips(Bearer(c), "SONAR").SelectMany(x => x["positions"].Children<JObject>())
                    .Where(x => Time(x["LocalTimestamp"]) >= from && Time(x["LocalTimestamp"]) <= to)
                    .Select(x => new JObject(x) { ["UnitId"] = c.Arg("unit") }));
            });

            // Directions: the roads known are the ones the fleet's trips took.
            routes.Get<GoogleMapsDirections>("maps/api/directions/json", c =>
            {
                var origin = c.Arg("origin").Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
                var destination = c.Arg("destination").Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
                var trip = c.Store.First("fleetTrips", x => At(x["StartPosition"], origin) && At(x["EndPosition"], destination));
                return trip == null
                    ? new JObject { ["routes"] = new JArray(), ["status"] = "ZERO_RESULTS" }
                    : new JObject
                    {
                        ["routes"] = new JArray(new JObject
                        {
                            ["legs"] = new JArray(new JObject
                            {
                                ["distance"] = new JObject { ["text"] = $"{trip["Distance"]} km", ["value"] = (int)((double)trip["Distance"] * 1000) },
                                ["duration"] = new JObject { ["value"] = (int)(Time(trip["EndLocalTimestamp"]) - Time(trip["StartLocalTimestamp"])).TotalSeconds },
                                ["start_address"] = trip["StartLocation"],
                                ["end_address"] = trip["EndLocation"]
                            }),
                            ["overview_polyline"] = new JObject { ["points"] = Polyline(trip["positions"].Select(x => x["Position"]).Prepend(trip["StartPosition"]).Append(trip["EndPosition"])) }
                        }),
                        ["status"] = "OK"
                    };
            });
        }

        private static Call Basic(Call c) =>
            (c.Header("Authorization") ?? string.Empty).StartsWith("Basic ") ? c : throw Call.Fail(401, "Credenciales no válidas");

        private static Call Bearer(Call c)
        {
            var header = (c.Header("Authorization") ?? string.Empty).Split(' ');
            return header.Length == 2 && header[0].Equals("bearer", StringComparison.OrdinalIgnoreCase) && c.Store.First("fleetTokens", x => (string)x["access_token"] == header[1]) != null
                ? c
                : throw Call.Fail(401, "Token no válido");
        }

        /// <summary>
        /// The vehicle whose device is this unit of this service, else 404.
        /// </summary>
        private static JObject Unit(Call c, string unit, string service) =>
            c.Store.First("vehicles", x => (string)x["placaId"] == unit && (string)x["idDispositivo"] == service) ?? throw Call.Fail(404, "La unidad no existe");

        private static List<JObject> Trips(Call c, string service)
        {
            Unit(c, c.Arg("unit"), service);
            return c.Store.Where("fleetTrips", x => (string)x["unit"] == c.Arg("unit")).OrderBy(x => Time(x["StartLocalTimestamp"])).ToList();
        }

        /// <summary>
        /// Where the unit's latest trip ended.
        /// </summary>
        private static JObject LastPosition(Call c, string service)
        {
            var vehicle = Unit(c, c.Arg("unit"), service);
            var last = Trips(c, service).LastOrDefault() ?? throw Call.Fail(404, "La unidad no ha reportado su posición");
            return new JObject
            {
                ["localTimestamp"] = last["EndLocalTimestamp"],
                ["id"] = last["Id"],
                ["description"] = vehicle["placa"],
                ["unitId"] = c.Arg("unit"),
                ["position"] = last["EndPosition"],
                ["location"] = last["EndLocation"]
            };
        }

        private static JObject Page(IEnumerable<JToken> items)
        {
            var list = items.ToList();
            return new JObject { ["Page"] = 1, ["PageSize"] = list.Count, ["TotalResults"] = list.Count, ["HasMoreResults"] = false, ["Items"] = new JArray(list) };
        }

        private static DateTime Time(JToken value) => DateTime.Parse((string)value, CultureInfo.InvariantCulture);

        private static bool At(JToken position, double[] latitudeLongitude) =>
            Math.Abs((double)position[1] - latitudeLongitude[0]) < 1e-4 && Math.Abs((double)position[0] - latitudeLongitude[1]) < 1e-4;

        /// <summary>
        /// The points in the encoded polyline format: each latitude and longitude in hundred-thousandths, as the
        /// change from the point before, in five-bit groups.
        /// </summary>
        private static string Polyline(IEnumerable<JToken> positions)
        {
            var text = new StringBuilder();
            int latitude = 0, longitude = 0;
            foreach (var position in positions)
            {
                var nextLatitude = (int)Math.Round((double)position[1] * 1e5);
                var nextLongitude = (int)Math.Round((double)position[0] * 1e5);
                foreach (var change in new[] { nextLatitude - latitude, nextLongitude - longitude })
                {
                    var value = change < 0 ? ~(change << 1) : change << 1;
                    for (; value >= 0x20; value >>= 5)
                    {
                        text.Append((char)((0x20 | (value & 0x1f)) + 63));
                    }

                    text.Append((char)(value + 63));
                }

                latitude = nextLatitude;
                longitude = nextLongitude;
            }

            return text.ToString();
        }
    }
}

/*
 * Carries the list of license plate strings that the JSON sends under licenseplates, exposed as
 * Vehicles.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class AvailableVehiclesResponse
    {
        [JsonProperty("licenseplates")]
        public List<string> Vehicles { get; set; }
    }
}

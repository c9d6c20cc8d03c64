/*
 * Holds one physical activity record with calories, distance, time, steps, an activity field, a
 * platform and an activity type, each mapped to its JSON key.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class FitnessActivity
    {
        /// <summary>
        /// Creating TypeOfActivity up front means a fresh instance never has it null. A JSON null
        /// for tipoActividad still overwrites it with null.
        /// </summary>
        public FitnessActivity()
        {
            TypeOfActivity = new ActivityType();
        }

        [JsonProperty("nmCalorias")]
        public int Calories { get; set; }

        [JsonProperty("nmDistancia")]
        public double Distance { get; set; }

        [JsonProperty("nmTiempo")]
        public int Time { get; set; }

        [JsonProperty("feActividad")]
        public string PhysicalActivity { get; set; }

        [JsonProperty("nmPasos")]
        public int Steps { get; set; }

        [JsonProperty("sistema")]
        public string Platform { get; set; }

        [JsonProperty("tipoActividad")]
        public ActivityType TypeOfActivity { get; set; }
    }
}

/*
 * Deserializes medical test records from JSON. MedicalTestResponse wraps the list under its key,
 * and each MedicalTest maps Spanish keys to English-named properties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Models.MedicalTest
{
    public class MedicalTestResponse
    {
        [JsonProperty("examenesCovid")]
        public IList<MedicalTest> MedicalTests { get; set; }
    }

    public class MedicalTest
    {
        [JsonProperty("regional")]
        public string Regional { get; internal set; }
        
        [JsonProperty("fechaServicio")]
        public string ServiceDate { get; internal set; }

        [JsonProperty("nroOrden")]
        public string OrderNumber { get; internal set; }

        [JsonProperty("resultado")]
        public string Result { get; internal set; }

        [JsonProperty("consecutivo")]
        public string Consecutive { get; internal set; }

        [JsonProperty("descripcionServicio")]
        public string ServiceDescription { get; internal set; }
    }
}

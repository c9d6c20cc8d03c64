/*
 * Sends special accessories to save for an inspection sequence and reads back a saved flag. Here
 * the caller sets the country code, unlike the upload and completion requests, which fix it in
 * their constructors.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos.OnlineInspection
{
    public class UploadSpecialAccessoryRequest
    {
        [JsonProperty("nmSecuencia")]
        public string Sequence { get; set; }

        [JsonProperty("cdPais")]
        public string CountryCode { get; set; }

        [JsonProperty("accesoriosEspeciales")]
        public IEnumerable<SpecialAccessoryRequest> SpecialAccessories { get; set; }

        /// <summary>
        /// This is typed double, while the validation response reads the same key as decimal, so
        /// values moving between the two need a conversion.
        /// </summary>
        [JsonProperty("valoresAsegAcce")]
        public double RegularAccessoriesValue { get; set; }
    }

    public class UploadSpecialAccessoryResponse
    {
        [JsonProperty("nmSecuencia")]
        public string Sequence { get; set; }

        [JsonProperty("snGuardado")]
        public string Saved { get; set; }
    }

    public class SpecialAccessoryRequest
    {
        [JsonProperty("cdPieza")]
        public string Id { get; set; }

        [JsonProperty("nmCantidad")]
        public int Quantity { get; set; }

        [JsonProperty("ptValorUnidad")]
        public decimal Value { get; set; }

        [JsonProperty("snOriginal")]
        public string IsOriginal { get; set; }

        [JsonProperty("dsObservacion")]
        public string Observation { get; set; }
    }
}

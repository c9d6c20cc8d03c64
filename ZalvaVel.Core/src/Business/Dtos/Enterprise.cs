/*
 * Describes one benefit partner read from JSON. It covers a title, addresses, a category and its
 * colour, a code, a discount, a style class, terms, an offer description, logo and offer URLs, and
 * a date kept as text.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Enterprise
    {
        [JsonProperty("title")]
        public string title { get; set; }

        [JsonProperty("addresses")]
        public List<BenefitAddress> addresses { get; set; }

        [JsonProperty("category")]
        public string category { get; set; }

        [JsonProperty("code")]
        public string code { get; set; }

        [JsonProperty("discount")]
        public string discount { get; set; }

        [JsonProperty("css")]
        public string css { get; set; }

        /// <summary>
        /// Declared as object, so Newtonsoft deserializes whatever JSON arrives here into a JToken
        /// such as a JObject or JArray, which callers must inspect themselves.
        /// </summary>
        [JsonProperty("benefits")]
        public object benefits { get; set; }

        [JsonProperty("terms")]
        public string terms { get; set; }

        [JsonProperty("descriptionOffer")]
        public string descriptionOffer { get; set; }

        [JsonProperty("categoryColor")]
        public string categoryColor { get; set; }

        /// <summary>
        /// This has the same loose typing as benefits, so the class does not fix the shape of this
        /// value.
        /// </summary>
        [JsonProperty("branches")]
        public object branches { get; set; }

        [JsonProperty("urlLogo")]
        public string urlLogo { get; set; }

        [JsonProperty("urlOffer")]
        public string urlOffer { get; set; }

        /// <summary>
        /// The date stays a string, and no format is enforced.
        /// </summary>
        [JsonProperty("fecha")]
        public string Date { get; set; }
    }
}

/*
 * One coverage line of a health contract. Amount, balance and copay stay strings as received, and
 * only the effective date is parsed, giving DateTime.MinValue when absent.
 */
namespace ZalvaVel.Core.Business.Dtos.HealthHelp
{
    using System;
    using Newtonsoft.Json;

    public class HealthContractCoverage
    {
        [JsonProperty("descripcion")]
        public string Description { get; set; }

        [JsonProperty("valor")]
        public string Amount { get; set; }

        [JsonProperty("saldo")]
        public string Balance { get; set; }

        [JsonProperty("fechaInicioVigencia")]
        public DateTime InsuredEffectiveDate { get; set; }

        [JsonProperty("copago")]
        public string Copay { get; set; }
    }
}

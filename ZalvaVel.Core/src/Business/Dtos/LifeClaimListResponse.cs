/*
 * Splits life insurance claims into recent (reclamoReciente) and historical (reclamoHistorico)
 * sequences of the same LifeClaimModel record. Each record holds the expedient, policy, claim
 * type, notice date, status code and description, paid value, product and comment, all as strings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class LifeClaimListResponse
    {
        [JsonProperty("reclamoReciente")]
        public IEnumerable<LifeClaimModel> Recents { get; set; }

        [JsonProperty("reclamoHistorico")]
        public IEnumerable<LifeClaimModel> History { get; set; }
    }

    public class LifeClaimModel
    {
        [JsonProperty("expediente")]
        public string Expedient { get; set; }

        [JsonProperty("poliza")]
        public string Policy { get; set; }

        [JsonProperty("tipoReclamo")]
        public string ClaimType { get; set; }

        [JsonProperty("fechaAviso")]
        public string RequestDate { get; set; }

        [JsonProperty("codEstadoReclamo")]
        public string CodClaimStatus { get; set; }

        [JsonProperty("descEstadoReclamo")]
        public string DesClaimStatus { get; set; }

        /// <summary>
        /// The paid amount is text, so any arithmetic needs a parse first.
        /// </summary>
        [JsonProperty("valorPagado")]
        public string PaidValue { get; set; }

        [JsonProperty("producto")]
        public string ProductName { get; set; }

        [JsonProperty("comentario")]
        public string Comments { get; set; }
    }
}

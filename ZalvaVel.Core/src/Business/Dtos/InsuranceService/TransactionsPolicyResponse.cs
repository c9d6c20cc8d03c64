/*
 * One transaction in a policy's history: id, name, type, effective date and expiration date. All
 * are kept as strings, so no date parsing or validation happens on read.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.InsuranceService
{
    public class TransactionsPolicyResponse
    {
        [JsonProperty("idTransaccion")]
        public string IdTransaction { get; set; }

        [JsonProperty("fechaEfectiva")]
        public string EffectiveDate { get; set; }

        [JsonProperty("fechaExpiracion")]
        public string ExpirationDate { get; set; }
        
        [JsonProperty("nombreTransaccion")]
        public string TransactionName { get; set; }
        
        [JsonProperty("tipoTransaccion")]
        public string TransactionType { get; set; }
        
      
    }
}

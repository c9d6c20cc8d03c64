/*
 * Family group contract lookup result: the insured person's basic data plus a list of contracts,
 * read from Spanish keys.
 */
namespace ZalvaVel.Core.Business.Dtos.HealthHelp
{
    using System.Collections.Generic;
    using Models.Account;
    using Newtonsoft.Json;

    public class FamilyGroupContractResponse
    {
        [JsonProperty("datosBasicosAsegurado")]
        public HealthInsuredMember InsuredMember { get; set; }

        [JsonProperty("contratosAsegurado")]
        public IEnumerable<HealthContract> HealthContracts { get; set; }
    }
}

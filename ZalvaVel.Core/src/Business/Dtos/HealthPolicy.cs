/*
 * A patient's health policy: policy id, plan name and whether rights are active.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class HealthPolicy
    {
        [JsonProperty("insurancePolicy")]
        public string InsurancePolicy { get; set; }

        [JsonProperty("planName")]
        public string PlanName { get; set; }

        [JsonProperty("hasRights")]
        public bool HasRights { get; set; }

        public HealthPolicy()
        {
        }

        /// <summary>
        /// JsonConstructor makes Json.NET call this constructor, matching each parameter to the
        /// JSON key of the same name; e.g. a missing hasRights passes false.
        /// </summary>
        [JsonConstructor]
        public HealthPolicy(string insurancePolicy, string planName, bool hasRights)
        {
            InsurancePolicy = insurancePolicy;

            PlanName = planName;

            HasRights = hasRights;
        }
    }
}

/*
 * Maps a health contract record from JSON with Newtonsoft.Json. Each property reads the Spanish
 * key named in its JsonProperty attribute rather than its own C# name. Most values stay as
 * strings, the three date fields become DateTime and the three annex flags become bool. The
 * insured member and the coverage list are nested objects.
 */
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Account
{
    public class HealthContract
    {
        [JsonProperty("codigoProducto")]
        public string ProductCode { get; set; }

        [JsonProperty("nombreProducto")]
        public string ProductName { get; set; }

        [JsonProperty("numeroContrato")]
        public string ContractNumber { get; set; }

        [JsonProperty("codigoRamo")]
        public string CodigoRamo { get; set; }

        [JsonProperty("tipoRamo")]
        public string TipoRamo { get; set; }

        [JsonProperty("planContrato")]
        public string ContractPlan { get; set; }

        [JsonProperty("descripcionPlanContrato")]
        public string ContractPlanDescription { get; set; }

        [JsonProperty("numeroPlan")]
        public string PlanNumber { get; set; }

        /// <summary>
        /// The entitlement flag is kept as the raw text of snDerechoAlServicio and is not converted
        /// to bool, so callers compare its string value themselves.
        /// </summary>
        [JsonProperty("snDerechoAlServicio")]
        public string YnServiceEntitlement { get; set; }

        [JsonProperty("descripcionAlDerecho")]
        public string EntitlementDescription { get; set; }

        [JsonProperty("nombreAsesor")]
        public string ConsultantName { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so a contract whose JSON lacks this key keeps
        /// DateTime.MinValue. The same holds for both insured dates below.
        /// </summary>
        [JsonProperty("fechaContinuidad")]
        public DateTime AntiquityDate { get; set; }

        [JsonProperty("fechaInicioVigenciaAsegurado")]
        public DateTime InsuredEffectiveDate { get; set; }

        [JsonProperty("fechaFinVigenciaAsegurado")]
        public DateTime InsuredExpirationDate { get; set; }

        [JsonProperty("anexoUrgencias")]
        public bool UrgencyAnnex { get; set; }

        [JsonProperty("anexoConsultaExterna")]
        public bool ExternalConsultationAnnex { get; set; }

        [JsonProperty("anexoAtencionDomiciliaria")]
        public bool HomeCareAnnex { get; set; }

        [JsonProperty("causaNegacion")]
        public string DenialCause { get; set; }

        [JsonProperty("afiliado")]
        public HealthAffiliateMember AffiliateMember { get; set; }

        [JsonProperty("amparos")]
        public IList<HealthContractCoverage> Coverages { get; set; }
    }
}

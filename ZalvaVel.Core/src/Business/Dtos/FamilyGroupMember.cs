/*
 * Maps one insured person of a family group from the Spanish JSON fields of the reply. Every
 * value, dates included, stays a string, so parsing and validation are left to whoever reads it.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class FamilyGroupMember
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("codigoAsesor")]
        public string ConsultantId { get; set; }

        [JsonProperty("codigoPlan")]
        public string PlanCode { get; set; }

        [JsonProperty("consecutivoAsegurado")]
        public string Sequence { get; set; }

        /// <summary>
        /// Bound to fechaContinuidad, whatever the property name suggests, and kept as raw text.
        /// </summary>
        [JsonProperty("fechaContinuidad")]
        public string VigencyDate { get; set; }

        [JsonProperty("fechaDeNacimiento")]
        public string BirthDate { get; set; }

        /// <summary>
        /// Owner properties describe the affiliate (afiliado); Name, DocumentNumber and
        /// DocumentType describe the insured person (asegurado) in this entry.
        /// </summary>
        [JsonProperty("nombreAfiliado")]
        public string OwnerName { get; set; }

        [JsonProperty("nombreAsegurado")]
        public string Name { get; set; }

        [JsonProperty("numeroContrato")]
        public string ContractId { get; set; }

        [JsonProperty("numeroDocumentoAsegurado")]
        public string DocumentNumber { get; set; }

        [JsonProperty("numeroIdentificacionAfiliado")]
        public string OwnerDocumentNumber { get; set; }

        /// <summary>
        /// Ramo and Subramo are kept as plain strings under their wire names.
        /// </summary>
        [JsonProperty("ramo")]
        public string Ramo { get; set; }

        [JsonProperty("subRamo")]
        public string Subramo { get; set; }

        [JsonProperty("tipoDocumentoAfiliado")]
        public string OwnerDocumentType { get; set; }

        [JsonProperty("tipoDocumentoAsegurado")]
        public string DocumentType { get; set; }
    }
}

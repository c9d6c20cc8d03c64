/*
 * Data for a health membership card: plan, contract, office and branch codes, the affiliate and
 * the insured owner with their documents, and two dates. Properties carry English names while the
 * JSON keys stay Spanish.
 */
using System;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.HealthHelp
{
    public class HealthMembershipCard
    {
        [JsonProperty("codigoAsesor")]
        public string ConsultantId { get; set; }//codigoAsesor

        [JsonProperty("codigoPlan")]
        public string PlanCode { get; set; } //codigoPlan

        [JsonProperty("consecutivoAsegurado")]
        public string Sequence { get; set; } //consecutivoAsegurado

        [JsonProperty("consecutivoFamilia")]
        public string FamilySequence { get; set; } //consecutivoFamilia

        /// <summary>
        /// Both dates in this class are non-nullable DateTime values, so an absent key yields
        /// DateTime.MinValue rather than null.
        /// </summary>
        [JsonProperty("fechaContinuidad")]
        public DateTime AntiquityDate { get; set; } //fechaContinuidad

        [JsonProperty("fechaDeNacimiento")]
        public DateTime BirthDate { get; set; } //fechaDeNacimiento

        /// <summary>
        /// The Affiliate and Owner properties describe two separate people: the affiliate comes
        /// from the Afiliado keys and the owner from the Asegurado keys.
        /// </summary>
        [JsonProperty("nombreAfiliado")]
        public string AffiliateName { get; set; } //nombreAfiliado

        [JsonProperty("nombreAsegurado")]
        public string OwnerName { get; set; } //nombreAsegurado

        [JsonProperty("numeroContrato")]
        public string PolicyNumber { get; set; } //numeroContrato

        [JsonProperty("numeroDocumentoAsegurado")]
        public string OwnerDocumentNumber { get; set; } //numeroDocumentoAsegurado

        [JsonProperty("numeroIdentificacionAfiliado")]
        public string AffiliateDocumentNumber { get; set; } //numeroIdentificacionAfiliado

        [JsonProperty("oficinaPoliza")]
        public string PlanOffice { get; set; } //oficinaPoliza

        [JsonProperty("ramo")]
        public string Ramo { get; set; } //ramo

        [JsonProperty("subRamo")]
        public string SubRamo { get; set; } //subRamo

        [JsonProperty("tipoDocumentoAfiliado")]
        public string AffiliateDocumentType { get; set; } //tipoDocumentoAfiliado

        [JsonProperty("tipoDocumentoAsegurado")]
        public string OwnerDocumentType { get; set; } //tipoDocumentoAsegurado
    }
}

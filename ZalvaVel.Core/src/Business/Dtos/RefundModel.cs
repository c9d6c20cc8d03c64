/*
 * Carries the data for a refund claim. It covers service type, insured id, policy and Ramo,
 * attention date, invoice and its value, provider id, therapy details, user, email, city, a
 * payment receiver and a list of requirements. Therapy, PaidReceiver and Requirements nest
 * TherapyModel, PaidReceiverModel and RequirementModel.
 */
using ZalvaVel.Core.Business.Dtos.ClaimService;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace ZalvaVel.Core.Business.Dtos
{
    public class RefundModel
    {
        [JsonProperty("tipoServicio")]
        public string ServiceType { get; set; }

        [JsonProperty("dniAsegurado")]
        public string DniMember { get; set; }

        [JsonProperty("poliza")]
        public string PolicyNumber { get; set; }

        [JsonProperty("ramo")]
        public string Ramo { get; set; }

        /// <summary>
        /// This serializes in Newtonsoft's default ISO 8601 date format unless the serializer
        /// settings override it.
        /// </summary>
        [JsonProperty("fechaAtencion")]
        public DateTime DateAttention { get; set; }

        [JsonProperty("factura")]
        public string Invoice { get; set; }

        [JsonProperty("dniProveedor")]
        public string Supplier { get; set; }

        /// <summary>
        /// Being decimal, InvoiceValue is written as a JSON number, unlike the string amounts in
        /// Refund and TherapyModel.
        /// </summary>
        [JsonProperty("valorFactura")]
        public decimal InvoiceValue { get; set; }

        [JsonProperty("terapia")]
        public TherapyModel Therapy { get; set; }

        [JsonProperty("usuario")]
        public string User { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("ciudad")]
        public string City { get; set; }

        [JsonProperty("receptorPago")]
        public PaidReceiverModel PaidReceiver { get; set; }

        [JsonProperty("requisitos")]
        public List<RequirementModel> Requirements { get; set; }
    }
}

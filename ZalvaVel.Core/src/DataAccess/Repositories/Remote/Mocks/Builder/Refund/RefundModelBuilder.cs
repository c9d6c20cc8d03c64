/*
 * Fluent builder for RefundModel objects, the request-side counterpart of RefundBuilder. Each With
 * method sets one field and returns this builder so calls chain, and Build copies every field into
 * a new RefundModel. Only dateAttention lacks an initializer; every other field starts with a
 * default value.
 */
using System;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Refund
{
    public class RefundModelBuilder
    {
        private string serviceType = "111";
        private string dniMember = "C98111111";
        private string policyNumber = "123456";
        private string ramo = "090";
        /// <summary>
        /// With no initializer, this field stays DateTime.MinValue until WithDateAttention is
        /// called, and Build passes that value through unchanged.
        /// </summary>
        private DateTime dateAttention;
        private string invoice = "1234";
        private string supplier = "C123456789";
        /// <summary>
        /// The amount is a decimal, unlike the string amounts used by RefundBuilder, so callers
        /// pass numbers such as 200m here.
        /// </summary>
        private decimal invoiceValue = 200;
        private string email = "test@test.com";
        private string city = "0501";
        /// <summary>
        /// The field starts as a TherapyModel made with its parameterless constructor rather than
        /// null; WithTherapy replaces it with whatever is passed in.
        /// </summary>
        private TherapyModel therapy = new TherapyModel();

        public RefundModelBuilder WithServiceType(string serviceType)
        {
            this.serviceType = serviceType;
            return this;
        }

        public RefundModelBuilder WithDniMember(string dniMember)
        {
            this.dniMember = dniMember;
            return this;
        }

        public RefundModelBuilder WithPolicyNumber(string policyNumber)
        {
            this.policyNumber = policyNumber;
            return this;
        }

        public RefundModelBuilder WithRamo(string ramo)
        {
            this.ramo = ramo;
            return this;
        }

        public RefundModelBuilder WithDateAttention(DateTime dateAttention)
        {
            this.dateAttention = dateAttention;
            return this;
        }

        public RefundModelBuilder WithInvoice(string invoice)
        {
            this.invoice = invoice;
            return this;
        }

        public RefundModelBuilder WithSupplier(string supplier)
        {
            this.supplier = supplier;
            return this;
        }

        public RefundModelBuilder WithInvoiceValue(decimal invoiceValue)
        {
            this.invoiceValue = invoiceValue;
            return this;
        }

        public RefundModelBuilder WithEmail(string email)
        {
            this.email = email;
            return this;
        }

        public RefundModelBuilder WithCity(string city)
        {
            this.city = city;
            return this;
        }

        public RefundModelBuilder WithTherapy(TherapyModel therapy)
        {
            this.therapy = therapy;
            return this;
        }

        /// <summary>
        /// No validation takes place; the field values, including the therapy, go into the new
        /// object exactly as they were last set.
        /// </summary>
        public RefundModel Build()
        {
            return new RefundModel
            {
                ServiceType = serviceType,
                DniMember = dniMember,
                PolicyNumber = policyNumber,
                Ramo = ramo,
                DateAttention = dateAttention,
                Invoice = invoice,
                Supplier = supplier,
                InvoiceValue = invoiceValue,
                Email = email,
                City = city,
                Therapy = therapy
            };
        }
    }
}

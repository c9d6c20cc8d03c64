/*
 * Fluent builder for RefundRequirementToken objects. Each With method sets the URL base, the token
 * or the identification number and returns this builder for chaining, and Build copies the three
 * values into a new token object.
 */
using ZalvaVel.Core.Business.Dtos.ClaimService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Refund
{
    public class RefundRequirementTokenBuilder
    {
        /// <summary>
        /// The URL base is a plain string; neither the builder nor Build checks whether it is a
        /// well-formed URL.
        /// </summary>
        private string urlBase = "http/stsiniestrolab";
        private string token = "TokenValue";
        private string dni = "98111111";

        public RefundRequirementTokenBuilder WithUrlBase(string urlBase)
        {
            this.urlBase = urlBase;
            return this;
        }

        public RefundRequirementTokenBuilder WithToken(string token)
        {
            this.token = token;
            return this;
        }

        public RefundRequirementTokenBuilder WithDni(string dni)
        {
            this.dni = dni;
            return this;
        }

        public RefundRequirementToken Build()
        {
            return new RefundRequirementToken
            {
                UrlBase = urlBase,
                Token = token,
                Dni = dni
            };
        }
    }
}

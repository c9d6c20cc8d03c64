/*
 * Produces CreditCardInscriptionRequest test objects for card registration. Six private string
 * fields hold sample owner document, card and security data. Each With method overwrites one field
 * and returns the builder so calls can chain, and Build copies all six into a new request. Builder
 * state persists, so repeated Build calls give separate requests with the same values.
 */
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Payment
{
    public class CreditCardInscriptionRequestBuilder
    {
        private string documentType = "C";
        private string documentNumber = "43209598";
        private string ownerName = "Marcela Mar";
        /// <summary>
        /// Expiration is a four-digit string rather than a date type, so any override is passed
        /// through unchanged with no format check.
        /// </summary>
        private string expiration = "0827";
        private string codeSecurity = "123";
        private string creditCardNumber = "102934850582";

        public CreditCardInscriptionRequestBuilder WithDocumentType(string documentType)
        {
            this.documentType = documentType;
            return this;
        }

        public CreditCardInscriptionRequestBuilder WithDocumentNumber(string documentNumber)
        {
            this.documentNumber = documentNumber;
            return this;
        }

        public CreditCardInscriptionRequestBuilder WithCreditCardNumber(string creditCardNumber)
        {
            this.creditCardNumber = creditCardNumber;
            return this;
        }

        public CreditCardInscriptionRequestBuilder WithOwnerName(string ownerName)
        {
            this.ownerName = ownerName;
            return this;
        }

        public CreditCardInscriptionRequestBuilder WithExpiration(string expiration)
        {
            this.expiration = expiration;
            return this;
        }

        public CreditCardInscriptionRequestBuilder WithCodeSecurity(string codeSecurity)
        {
            this.codeSecurity = codeSecurity;
            return this;
        }

        /// <summary>
        /// Build reads the fields at call time, so a With call made after one Build changes only
        /// the requests built after it.
        /// </summary>
        public CreditCardInscriptionRequest Build()
        {
            return new CreditCardInscriptionRequest
            {
                DocumentNumber = documentNumber,
                DocumentType = documentType,
                CreditCardNumber = creditCardNumber,
                OwnerName = ownerName,
                Expiration = expiration,
                CodeSecurity = codeSecurity
            };
        }
    }
}

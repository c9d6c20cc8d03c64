/*
 * Builds BankAccountInscriptionRequest objects from six string fields, each with a default value.
 * Callers override any field through chained With methods and then call Build to copy the current
 * values into a new request.
 */
using ZalvaVel.Core.Business.Dtos.Pocket;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket
{
    public class BankAccountInscriptionRequestBuilder
    {
        private string bankIdentifier = "07";
        private string accountType = "01";
        /// <summary>
        /// The account and document numbers are strings, so leading zeros are kept; stored as a
        /// number, "00454972550" would lose its two leading zeros.
        /// </summary>
        private string accountNumber = "00454972550";
        private string documentType = "C";
        private string documentNumber = "1234567890";
        private string userName = "Carlos Ruiz";

        public BankAccountInscriptionRequestBuilder WithBankIdentifier(string bankIdentifier)
        {
            this.bankIdentifier = bankIdentifier;
            return this;
        }
         /// <summary>
         /// The parameter name differs from the field name, so no this qualifier is needed, and the
         /// method works the same way as the other setters.
         /// </summary>
         public BankAccountInscriptionRequestBuilder WithAccountType(string accountTypebank)
        {
            accountType = accountTypebank;
            return this;
        }

        public BankAccountInscriptionRequestBuilder WithAccountNumber(string accountNumber)
        {
            this.accountNumber = accountNumber;
            return this;
        }

        public BankAccountInscriptionRequestBuilder WithDocumentType(string documentType)
        {
            this.documentType = documentType;
            return this;
        }

        public BankAccountInscriptionRequestBuilder WithDocumentNumber(string documentNumber)
        {
            this.documentNumber = documentNumber;
            return this;
        }

        public BankAccountInscriptionRequestBuilder WithUserName(string userName)
        {
            this.userName = userName;
            return this;
        }


        /// <summary>
        /// Field values persist after Build, so repeated calls give requests with equal contents
        /// until a With method changes one.
        /// </summary>
        public BankAccountInscriptionRequest Build()
        {
            return new BankAccountInscriptionRequest
            {
                BankIdentifier = bankIdentifier,
                AccountType = accountType,
                AccountNumber = accountNumber,
                DocumentType = documentType,
                DocumentNumber = documentNumber,
                UserName = userName
            };
        }
    }
}

/*
 * Serves fixed payment data instead of calling a remote service, and picks each outcome by
 * document number. The constructor resolves IAuthenticationStore through ServiceLocator, so a
 * store must be registered before this class is created. Fetching payment methods and enrolling a
 * card read the store's cached profile, while deleting reads the number from its request. Listed
 * numbers return builder defaults or throw specific exception types. Associating and
 * disassociating depend only on the request's Pointer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket.Payment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class PaymentRepositoryMock : IPaymentRepository
    {
        private readonly IAuthenticationStore autheticationStore;
        public PaymentRepositoryMock()
        {
            // The store is resolved once and kept, but CachedProfile is read again on each call,
            // so profile changes after construction are seen.
            this.autheticationStore = ServiceLocator.Get<IAuthenticationStore>();
        }

        public PaymentMethodResponse FetchPaymentMethods()
        {
            
            var loginResponse = this.autheticationStore.CachedProfile;
            var paymentResponse = new PaymentMethodResponse();
            // The card list is built before the switch, so it is created even on the paths that
            // throw.
            var creditCards = GetCreditCards();
            string documentNumber = loginResponse.DocumentNumber;
                switch (documentNumber)
            {

                case "1017256923":
                    paymentResponse = new PaymentMethodResponseBuilder().Build();
                    break;
                case "1017236795":
                    paymentResponse = new PaymentMethodResponseBuilder().Build();
                    break;
                // Only this number overrides the default builder, giving no bank accounts and the
                // four cards from GetCreditCards.
                case "98111001":
                    paymentResponse = new PaymentMethodResponseBuilder().
                        WithBanksAccounts(Enumerable.Empty<RegisteredPaymentAccount>()).
                        WithCreditCards(creditCards).
                        Build();
                    break;
                case "43209598":
                    paymentResponse = new PaymentMethodResponseBuilder().Build();
                    break;
                // These two numbers map to ZalvaVelException and UnexpectedException. Any unlisted
                // number, including null, throws a plain Exception.
                case "753954745":
                    throw new ZalvaVelException();
                case "11301234":
                    paymentResponse = new PaymentMethodResponseBuilder().Build();
                    break;
                case "95135755":
                    throw new UnexpectedException();

                default:
                    throw new System.Exception();
            }

            return paymentResponse;
        }


        /// <summary>
        /// Builds four cards, each from a new builder. The first keeps the builder's defaults; the
        /// other three override franchise and owner name.
        /// </summary>
        private static List<RegisteredCreditCard> GetCreditCards()
        {
            List<RegisteredCreditCard> creditCards = new List<RegisteredCreditCard>();
            creditCards.Add(new RegisteredCreditCardBuilder().
                Build());
            creditCards.Add(new RegisteredCreditCardBuilder().
                WithFranchise("DINERS").
                WithOwnerName("Franco Armani").
                Build());
            creditCards.Add(new RegisteredCreditCardBuilder().
                WithFranchise("MASTERCARD").
                WithOwnerName("Lionel Messi").
                Build());
            creditCards.Add(new RegisteredCreditCardBuilder().
                WithFranchise("AMEX").
                WithOwnerName("Diego Forlan").
                Build());
            return creditCards;
        }

     

        public IEnumerable<CreditCardDeleteResponse> DeletePaymentMethod(DeletePaymentMethodRequestDto request)
        {
            // Validation runs before the switch, so DocumentNumber is non-empty there. A request
            // that fails validation throws ArgumentException.
            if (this.IsValidDeletePaymentMethod(request))
            {
                switch (request.DocumentNumber)
                {
                    case "11301234":
                        throw new ZalvaVelException();
                    case "98111001":
                        throw new Exception();
                    default:
                        return new List<CreditCardDeleteResponse>() {
                            new CreditCardDeleteResponseBuilder()
                                .Build()
                        };
                }
            }

            throw new ArgumentException();
        }

        private bool IsValidDeletePaymentMethod(DeletePaymentMethodRequestDto request)
        {
            // All seven string fields must be non-null and non-empty. IsNullOrEmpty lets values
            // made only of whitespace pass. The first empty field returns false, and the order of
            // checks does not change the result.
            if (string.IsNullOrEmpty(request.AccountType))
            {
                return false;
            }

            if (string.IsNullOrEmpty(request.BankIdentifier))
            {
                return false;
            }

            if (string.IsNullOrEmpty(request.Country))
            {
                return false;
            }

            if (string.IsNullOrEmpty(request.DocumentNumber))
            {
                return false;
            }

            if (string.IsNullOrEmpty(request.DocumentType))
            {
                return false;
            }

            if (string.IsNullOrEmpty(request.CreditorPointer))
            {
                return false;
            }

            if (string.IsNullOrEmpty(request.DebtorPointer))
            {
                return false;
            }
            
            return true;
        }

        public IEnumerable<CreditCardInscriptionResponse>  CreditCardInscriptionPayment(CreditCardInscriptionRequest request)
        {
            // The request is not read; the outcome depends only on the cached profile's document
            // number.
            var loginResponse = this.autheticationStore.CachedProfile;
            var paymentResponse = new List<CreditCardInscriptionResponse>();
            string documentNumber = loginResponse.DocumentNumber;
            switch (documentNumber)
            {

                case "1017256923":
                    paymentResponse.Add(new  CreditCardInscriptionResponseBuilder().
                        Build());                   
                    break;
                case "1017236795":
                    paymentResponse.Add(new CreditCardInscriptionResponseBuilder().
                        Build());
                    break;
                case "98111001":
                    throw new ZalvaVelException();                  
                case "43209598":
                    paymentResponse.Add(new CreditCardInscriptionResponseBuilder().
                        Build());
                    break;
                // Two numbers throw ZalvaVelException. Unlisted ones, including null, throw
                // UnexpectedException, while FetchPaymentMethods falls back to a plain Exception.
                case "753954745":
                    throw new ZalvaVelException();                    
                case "11301234":
                    paymentResponse.Add(new CreditCardInscriptionResponseBuilder().
                        Build());
                    break;

                default:
                    throw new UnexpectedException();
            }

            return paymentResponse;
        }

        public AssociateAccountResponse AssociateAccount(AssociateAccountRequest request)
        {
            // string.Equals is an ordinal, case-sensitive match on exactly "00001". A null Pointer
            // throws NullReferenceException before any comparison, and any other value throws a
            // plain Exception.
            if (request.Pointer.Equals("00001"))
                return new AssociateAccountResponseBuilder().Build();
            else
                throw new System.Exception();
        }

        public IEnumerable<AssociateAccountResponse> DisassociateAccount(AssociateAccountRequest request)
        {
            IList<AssociateAccountResponse> paymentResponse = new List<AssociateAccountResponse>();
            // Same Pointer rule as AssociateAccount, but the single response comes wrapped in a
            // list.
            if (request.Pointer.Equals("00001")) {
                var response = new AssociateAccountResponseBuilder().Build();
                paymentResponse.Add(response);
                return paymentResponse;
            }               
            else
                throw new System.Exception();
        }
    }
}

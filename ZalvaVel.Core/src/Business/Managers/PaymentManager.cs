/*
 * Manages payment methods: listing and deleting them, registering credit cards, checking card
 * input, and associating or disassociating an account. Each repository call returns a BaseResponse
 * instead of throwing, but the exception handling differs by method. Some methods pass every
 * exception through. Others keep ZalvaVelException and replace anything else with a new
 * UnexpectedException. Listing turns most ZalvaVelExceptions into a no-payment-methods message.
 * Card validation only returns a list of messages and makes no repository call.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Pocket.Payments;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Managers
{
    public class PaymentManager : BaseManager
    {

        private readonly IPaymentRepository paymentRepository;
        private readonly PaymentMethodsHelper paymentMethodsHelper;
        private readonly CreditCardValidateHelper creditCardValidateHelper;

        public PaymentManager()
        {
            paymentRepository = ServiceLocator.Get<IPaymentRepository>();
            paymentMethodsHelper = new PaymentMethodsHelper();
            creditCardValidateHelper = new CreditCardValidateHelper();
        }

        public BaseResponse<IEnumerable<PaymentMethodModel>> FetchPaymentsMethods()
        {
            var response = new BaseResponse<IEnumerable<PaymentMethodModel>>();
            try
            {
                var paymentMethodsResponse = paymentRepository.FetchPaymentMethods();
                // The conversion to models happens inside the try, so its failures are caught the
                // same way as repository ones.
                response.Data = paymentMethodsHelper.ConvertPaymentMethodResponseToPaymentMethodModel(paymentMethodsResponse);
            }
            catch (ZalvaVelException ex)
            {
                // Unexpected and internal server errors are passed on as they are; any other
                // ZalvaVelException is read as there being no payment methods and replaced by that
                // message.
                if (ex is UnexpectedException || ex is InternalServerException)
                {
                    response.Data = null;
                    response.Exception = ex;
                }
                else
                {
                    var noPaymentMethodsException = new PocketException(PocketStrings.NoPaymentMethodsTitle);
                    response.Data = null;
                    response.Exception = noPaymentMethodsException;
                }

            }
            catch (Exception exception)
            {
                // Exceptions outside the ZalvaVelException family are passed on unchanged.
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }

        public BaseResponse<IEnumerable<CreditCardDeleteResponse>> DeletePaymentMethod(PaymentMethodModel paymentMethodModel)
        {
            var response = new BaseResponse<IEnumerable<CreditCardDeleteResponse>>();

            try
            {
                // The request is built inside the try, so helper failures are mapped by the same
                // catch clauses.
                var deletePaymentMethodRequestDto = paymentMethodsHelper.CreateDeletePaymentMethodRequest(paymentMethodModel);
                var deletePaymentMethodResponse = paymentRepository.DeletePaymentMethod(deletePaymentMethodRequestDto);

                response.Data = deletePaymentMethodResponse;
            }
            catch (ZalvaVelException ex)
            {
                response.Exception = ex;
            }
            catch (TechnicalException ex)
            {
                response.Exception = ex;
            }
            catch (Exception)
            {
                // Any other exception loses its details and becomes an UnexpectedException.
                response.Exception = new UnexpectedException();
            }

            return response;
        }

        public BaseResponse<IEnumerable<CreditCardInscriptionResponse>> RegisterCreditCard(CreditCardInscriptionRequest request)
        {
            var response = new BaseResponse<IEnumerable<CreditCardInscriptionResponse>>();

            try
            {
                var creditCardInscriptionResponses = paymentRepository.CreditCardInscriptionPayment(request);
                response.Data = creditCardInscriptionResponses ;
            }
            catch (ZalvaVelException ex)
            {
                response.Exception = ex;
            }
            catch (Exception)
            {
                // Same mapping as deletion but without the TechnicalException case: anything that
                // is not a ZalvaVelException becomes an UnexpectedException.
                response.Exception = new UnexpectedException();
            }

            return response;
        }

        /// <summary>
        /// Checks only that each field is non-empty. Messages follow the field order (number,
        /// owner, expiry, security code), and an empty list means all four were filled.
        /// </summary>
        public List<string> ValidateCreditCardData(string creditCardNumber, string ownerName, string expirationDate, string securityCode)
        {
            var validations = new List<string>();
            validations.AddRange(creditCardValidateHelper.IsCreditCardNumberEmpty(creditCardNumber));
            validations.AddRange(creditCardValidateHelper.IsOwnerNameEmpty(ownerName));
            validations.AddRange(creditCardValidateHelper.IsExpirationDateEmpty(expirationDate));
            validations.AddRange(creditCardValidateHelper.IsSecurityCodeEmpty(securityCode));

            return validations;
        }

        public BaseResponse<AssociateAccountResponse> AssociateAccount(AssociateAccountRequest request)
        {
            var response = new BaseResponse<AssociateAccountResponse>();
            try
            {
                var associateAccountResponse = paymentRepository.AssociateAccount(request);

                response.Data = associateAccountResponse;
            }
            catch (Exception exception)
            {
                // Unlike the card methods, every exception here is stored exactly as it was
                // thrown.
                response.Exception = exception;
            }

            return response;
        }

        public BaseResponse<IEnumerable<AssociateAccountResponse>> DisassociateAccount(AssociateAccountRequest request)
        {
            var response = new BaseResponse<IEnumerable<AssociateAccountResponse>>();
            try
            {
                var disassociateAccountResponse = paymentRepository.DisassociateAccount(request);

                response.Data = disassociateAccountResponse;
            }
            catch (Exception exception)
            {
                // Same handling as AssociateAccount, except that the repository returns a
                // collection of results.
                response.Exception = exception;
            }

            return response;
        }
    }
}

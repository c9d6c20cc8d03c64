/*
 * Wraps three remote payment calls behind responses that carry either data or an exception:
 * starting a payment for a holder, checking one transaction's status, and listing a document
 * number's payment history. Each public method first validates its single input with
 * PaymentValidator and returns early, with the joined validation messages as an exception, if the
 * input is rejected. Otherwise a helper builds the request and the repository executes it.
 * PaymentHolderHelper first wraps a bare string in a holder where needed, and SAPHelper maps the
 * holder to the repository's request type. Any exception thrown along the way is caught and stored
 * in the response instead of propagating.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Payments;
using ZalvaVel.Core.Business.Models.Payments;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;
using System;
using System.Linq;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Managers
{
    public class AppointmentPaymentManager : BaseManager
    {
        /// <summary>
        /// Resolved once through the service locator, so the implementation registered at
        /// construction time serves every call made on this instance.
        /// </summary>
        readonly ISAPRepository SAPRepository;

        readonly PaymentValidator paymentValidator;

        readonly SAPHelper SAPHelper;

        readonly PaymentHolderHelper paymentHolderHelper;

        /// <summary>
        /// The locator must already have the repository registered when the manager is built; the
        /// validator and helpers are plain new instances reused by all calls.
        /// </summary>
        public AppointmentPaymentManager()
        {
            SAPRepository = ServiceLocator.Get<ISAPRepository>();
            paymentValidator = new PaymentValidator();
            SAPHelper = new SAPHelper();
            paymentHolderHelper = new PaymentHolderHelper();
        }

        /// <summary>
        /// Gets the payment info.
        /// </summary>
        /// <returns>The payment info.</returns>
        /// <param name="holder">PaymentHolder.</param>
        public BaseResponse<PaymentInfo> GetPaymentInfo(PaymentHolder holder)
        {
            BaseResponse<PaymentInfo> response = new BaseResponse<PaymentInfo>();
            List<string> errors = new List<string>();

            // IsNull yields messages only for a missing holder, so the method goes on to the
            // remote call only when holder is non-null.
            errors.AddRange(paymentValidator.IsNull(holder, ValidationStrings.PaymentHolderRequired));

            if (errors.Any())
            {
                // Validation failures are reported through the response rather than thrown, so
                // callers must check Exception before trusting Data, which is left at its default
                // here.
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                response.Data = default(PaymentInfo);
                return response;
            }

            try
            {
                // The current platform's name is passed as text alongside the holder when the
                // request is built.
                PaymentRequest requestData = SAPHelper.CreatePaymentRequest(holder, PlatformService.Platform.ToString());

                PaymentResponse sapResponse = SAPRepository.Pay(requestData);

                // The repository's PaymentResponse is converted by the helper, so callers receive
                // PaymentInfo rather than the raw response.
                response.Data = SAPHelper.GetPaymentInfo(sapResponse);
                response.Exception = null;
            }
            catch (Exception exception)
            {
                // Failures from request building, the remote call or conversion all land here;
                // Data is reset to default so no partial result escapes with the exception.
                response.Exception = exception;
                response.Data = default(PaymentInfo);
            }

            return response;
        }

        /// <summary>
        /// Gets the transaction status.
        /// </summary>
        /// <returns>The transaction status.</returns>
        /// <param name="paymentReference">Payment reference.</param>
        public BaseResponse<PaymentTransactionResponse> GetTransactionStatus(string paymentReference)
        {
            BaseResponse<PaymentTransactionResponse> response = new BaseResponse<PaymentTransactionResponse>();
            List<string> errors = new List<string>();

            // A null or empty reference is rejected before any holder or request is created.
            errors.AddRange(paymentValidator.IsNullOrEmpty(paymentReference, ValidationStrings.PaymentHolderRequired));

            if (errors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                response.Data = default(PaymentTransactionResponse);
                return response;
            }

            try
            {
                // The reference is wrapped in a PaymentHolder first because the transaction
                // request builder takes a holder, not a string.
                PaymentHolder holder = paymentHolderHelper.CreateRequestReference(paymentReference);
                PaymentTransactionRequest request = SAPHelper.CreateTransactionRequest(holder);
                // The repository's response is handed to the caller unchanged.
                PaymentTransactionResponse sapResponse = SAPRepository.FetchTransactionStatus(request);

                response.Data = sapResponse;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Exception = exception;
                response.Data = default(PaymentTransactionResponse);
            }

            return response;
        }

        /// <summary>
        /// Gets the payment history.
        /// </summary>
        /// <returns>The payment history.</returns>
        /// <param name="documentNumber">Document number.</param>
        public BaseResponse<IEnumerable<PaymentTransactionResponse>> GetPaymentHistory(string documentNumber)
        {
            BaseResponse<IEnumerable<PaymentTransactionResponse>> response =
                new BaseResponse<IEnumerable<PaymentTransactionResponse>>();
            List<string> errors = new List<string>();

            errors.AddRange(paymentValidator.IsNullOrEmpty(documentNumber, ValidationStrings.PaymentHolderRequired));

            if (errors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                response.Data = default(IEnumerable<PaymentTransactionResponse>);
                return response;
            }

            try
            {
                // As with the status lookup, the document number becomes a holder before the
                // history request can be built from it.
                PaymentHolder holder = paymentHolderHelper.CreateRequestHistoryPayment(documentNumber);
                PaymentHistoryRequest request = SAPHelper.CreateHistoryRequest(holder);
                IEnumerable<PaymentTransactionResponse> sapResponse = SAPRepository.PaymentHistory(request);
                // An empty history becomes a NoDataException, which the catch below stores in the
                // response, so callers see an exception instead of an empty collection.
                if (!sapResponse.Any())
                {
                    throw new NoDataException(PaymentStrings.PaymentHistoryEmpty);
                }

                response.Data = sapResponse;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Exception = exception;
                response.Data = default(IEnumerable<PaymentTransactionResponse>);
            }

            return response;
        }
    }
}

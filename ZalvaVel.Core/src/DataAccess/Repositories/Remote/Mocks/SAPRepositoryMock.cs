/*
 * Answers payment, transaction-status and payment-history calls with fixed responses, selected by
 * each request's external reference, transaction id or document number. Pay returns builder
 * defaults, a cancelled status with no process URL, or an otherwise empty response. The other two
 * methods return a populated result for one known value and an empty result for any other. No
 * state is kept between calls.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Payments;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder;
using System;
using System.Collections.Generic;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment;
using PaymentStatusResponse = ZalvaVel.Core.Business.Dtos.Payments.PaymentStatusResponse;
using Newtonsoft.Json;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class SAPRepositoryMock : ISAPRepository
    {
        public PaymentResponse Pay(PaymentRequest request)
        {
            var responseBuilder = new PaymentResponseBuilder();

            // A null ExternalReference matches no case and goes to default.
            switch (request.ExternalReference)
            {
                case "8746743":
                    return responseBuilder
                        .Build();
                case "8747467":
                    var responseStatus = new PaymentStatusResponseBuilder()
                        .WithStatus("Cancel")
                        .WithMessage("La petición no se ha procesado")
                        .Build();

                    return responseBuilder
                        .WithProcessUrl(null)
                        .WithStatus(responseStatus)
                        .Build();
                default:
                    // The default is a fresh PaymentResponse sent through a Newtonsoft.Json
                    // serialize and deserialize round trip. The caller gets a new object holding
                    // only what survives JSON serialization.
                    return JsonConvert.DeserializeObject<PaymentResponse>(JsonConvert.SerializeObject(new PaymentResponse()));
            }
        }

        public PaymentTransactionResponse FetchTransactionStatus(PaymentTransactionRequest request)
        {
            // Only transaction 550105882247 gets a one-item detail list. Any other id gets a new
            // PaymentTransactionResponse with default property values.
            if (request.IdTransaction == "550105882247")
            {
                var paymentDetail = new PaymentDetailBuilder().Build();
                var paymentDetails = new List<PaymentDetail>();
                paymentDetails.Add(paymentDetail);              
                return new PaymentTransactionResponseBuilder().WithDetail(paymentDetails).Build();
            }
            else
            {
                return new PaymentTransactionResponse();
            }
        }

        public IList<PaymentTransactionResponse> PaymentHistory(PaymentHistoryRequest request)
        {
            var paymentTransaccionResponse = new List<PaymentTransactionResponse>();

            // The list starts empty and gains one cancelled transaction only for document number
            // 98111111. Any other number gets an empty list, not null.
            if (request.DocumentNumber.Equals("98111111"))
            {
                var paymentHistoryResults = new PaymentTransactionResponseBuilder()
                  .WithIdTransaction("123456789")
                  .WithSource("IPSRDS")
                  .WithDate("2019-08-13")
                  .WithTime("10:54:44")
                  .WithStatus("CANCELADO")
                  .Build();
                paymentTransaccionResponse.Add(paymentHistoryResults);
            }

            return paymentTransaccionResponse;
        }
    }
}

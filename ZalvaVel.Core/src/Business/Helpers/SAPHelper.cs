using System;
using System.Globalization;
using ZalvaVel.Core.Business.Dtos.Payments;
using ZalvaVel.Core.Business.Models.Payments;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    /// <summary>
    /// Turns payment holders into the payment service's requests, and its answers into models.
    /// </summary>
    public class SAPHelper
    {
        public PaymentRequest CreatePaymentRequest(PaymentHolder holder, string platform)
        {
            return new PaymentRequest
            {
                Source = holder.Source,
                ExternalReference = holder.Reference,
                DocumentNumber = holder.DocumentNumber,
                DocumentType = holder.DocumentType,
                IpAddress = holder.IpAddress,
                Total = holder.Amount.ToString(CultureInfo.InvariantCulture),
                ReturnUrl = holder.ReturnUrl,
                Description = holder.Description,
                Platform = platform
            };
        }

        public PaymentInfo GetPaymentInfo(PaymentResponse response)
        {
            return new PaymentInfo
            {
                Id = response.Id,
                Reference = response.Reference.ToString(CultureInfo.InvariantCulture),
                ProcessUrl = response.ProcessUrl,
                IdTransaction = response.IdTransaction
            };
        }

        public PaymentTransactionRequest CreateTransactionRequest(PaymentHolder holder)
        {
            return new PaymentTransactionRequest { IdTransaction = holder.Reference, Source = holder.Source };
        }

        /// <summary>
        /// The history covers the last year up to today.
        /// </summary>
        public PaymentHistoryRequest CreateHistoryRequest(PaymentHolder holder)
        {
            return new PaymentHistoryRequest
            {
                StartDate = DateTime.Now.AddYears(-1).ToString(CommonStrings.DateFormatyyyyMMdd),
                EndDate = DateTime.Now.ToString(CommonStrings.DateFormatyyyyMMdd),
                DocumentNumber = holder.DocumentNumber,
                Source = holder.Source
            };
        }
    }
}

using System.Globalization;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Models.Payments;

namespace ZalvaVel.Core.Business.Helpers
{
    public class AppointmentPaymentHelper
    {
        /// <summary>
        /// The payment of a created appointment: its order as reference and its value.
        /// </summary>
        public AppointmentPayment Create(AppointmentAnswerResponse response, AvailableAppointment appointment, string description)
        {
            double.TryParse(response.PaymentValue, NumberStyles.Any, CultureInfo.InvariantCulture, out var value);

            return new AppointmentPayment(appointment)
            {
                Reference = response.PaymentReference,
                Value = value,
                Description = description
            };
        }
    }
}

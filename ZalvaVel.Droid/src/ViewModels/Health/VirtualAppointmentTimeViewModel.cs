/*
 * Calls AppointmentManager.IncomeOnTime for an appointment identified by document type, document
 * number and appointment id, and returns its boolean response. All three values come from
 * SetRequest.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class VirtualAppointmentTimeViewModel : BaseResponseHandler<bool>
    {
        private AppointmentManager manager;
        private string appointmentId;
        private string documentType;
        private string documentNumber;

        public VirtualAppointmentTimeViewModel()
        {
            this.manager = new AppointmentManager();
        }

        /// <summary>
        /// The parameter order is document type, document number, appointment id, and the manager
        /// call uses the same order, even though the id field is assigned first.
        /// </summary>
        public void SetRequest(string documentType, string documentNumber, string appointmentId)
        {
            this.appointmentId = appointmentId;
            this.documentType = documentType;
            this.documentNumber = documentNumber;
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            var response = this.manager.IncomeOnTime(this.documentType, this.documentNumber, this.appointmentId);

            return response;
        }
    }
}

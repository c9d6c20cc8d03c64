/*
 * Asks AppointmentManager.ValidateData to validate a person's data, identified by document type
 * and document number. SetRequest stores the pair, and LoadInBackground returns the
 * ValidateDataResponse unchanged.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class IsBasicDataCompleteViewModel : BaseResponseHandler<ValidateDataResponse>
    {
        private readonly AppointmentManager manager;
        private string documentType;
        private string documentNumber;

        public IsBasicDataCompleteViewModel()
        {
            this.manager = new AppointmentManager();
        }

        /// <summary>
        /// Both strings are stored as given, with no trimming or null check.
        /// </summary>
        public void SetRequest(string documentType, string documentNumber)
        {
            this.documentType = documentType;
            this.documentNumber = documentNumber;
        }

        protected override BaseResponse<ValidateDataResponse> LoadInBackground()
        {
            var response = this.manager.ValidateData(this.documentType, this.documentNumber);

            return response;
        }
    }
}

/*
 * Fetches the list of professionals for an insured, plan, city and specialty through
 * ExternalAppointmentManager. SetRequest stores seven strings and LoadInBackground hands them to
 * FetchSpecialists in the order they were received. The argument order of both methods must stay
 * aligned whenever either one changes.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class ExternalProfessionalViewModel : BaseResponseHandler<IEnumerable<Professional>>
    {
        private readonly ExternalAppointmentManager externalAppointmentManager;

        private string documentType;
        private string documentNumber;
        private string ramo;
        private string contractNumnber;
        private string planName;
        private string cityCode;
        private string specialtyCode;

        public ExternalProfessionalViewModel()
        {
            externalAppointmentManager = new ExternalAppointmentManager();
        }

        public void SetRequest(string documentType, string documentNumber, string ramo, string contractNumnber, string planName, string cityCode, string specialtyCode)
        {
            this.documentType = documentType;
            this.documentNumber = documentNumber;
            this.ramo = ramo;
            this.contractNumnber = contractNumnber;
            this.planName = planName;
            this.cityCode = cityCode;
            this.specialtyCode = specialtyCode;
        }

        protected override BaseResponse<IEnumerable<Professional>> LoadInBackground()
        {
            // All seven values are plain strings. A swap between, for example, cityCode and
            // specialtyCode still compiles but sends each value in the other's place.
            var result = externalAppointmentManager.FetchSpecialists(documentType, documentNumber, ramo, contractNumnber, planName, cityCode, specialtyCode);
            return result;
        }
    }
}

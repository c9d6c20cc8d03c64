/*
 * Fetches, through ExternalAppointmentManager, a dictionary that maps string keys to lists of
 * Headquarter for one insured. The insured is identified by document type, document number, ramo
 * and contract number. SetRequest stores these four values and LoadInBackground forwards them in
 * that same order.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class CitySpecialitiesViewModel : BaseResponseHandler<IDictionary<string, List<Headquarter>>>
    {
        private readonly ExternalAppointmentManager externalAppointmentManager;

        private string documentType;
        private string documentNumber;
        private string ramo;
        private string contractNumber;

        public CitySpecialitiesViewModel()
        {
            externalAppointmentManager = new ExternalAppointmentManager();
        }

        /// <summary>
        /// Every call replaces all four values, and a value left null is still forwarded as null.
        /// </summary>
        public void SetRequest(string documentType, string documentNumber, string ramo, string contractNumber)
        {
            this.documentType = documentType;
            this.documentNumber = documentNumber;
            this.ramo = ramo;
            this.contractNumber = contractNumber;
        }

        protected override BaseResponse<IDictionary<string, List<Headquarter>>> LoadInBackground()
        {
            var result = externalAppointmentManager.FetchCitySpecialities(documentType, documentNumber, ramo, contractNumber);
            return result;
        }
    }
}

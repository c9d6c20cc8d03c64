/*
 * Loads the medical tests for one health member on the background load through MedicalTestManager.
 * The base handler turns the result into observer events.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.MedicalTest;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.MedicalTestResult
{
    public class MedicalTestViewModel : BaseResponseHandler<IEnumerable<MedicalTestPresentation>>
    {
        private MedicalTestManager manager;
        private HealthMember request;

        public MedicalTestViewModel()
        {
            manager = new MedicalTestManager();
        }

        /// <summary>
        /// The member stored here is the one LoadInBackground sends; call this before the load, or
        /// null is sent.
        /// </summary>
        public void SetRequest(HealthMember request)
        {
            this.request = request;
        }

        protected override BaseResponse<IEnumerable<MedicalTestPresentation>> LoadInBackground()
        {
            var result = manager.FecthMedicalTest(request);

            return result;
        }
    }
}

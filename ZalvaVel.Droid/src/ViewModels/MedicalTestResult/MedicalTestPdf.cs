/*
 * Fetches the PDF of one medical test on the background load through MedicalTestManager. The
 * result goes to the base handler for reporting.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.MedicalTest;

namespace ZalvaVel.Droid.ViewModels.MedicalTestResult
{
    public class MedicalTestPdf : BaseResponseHandler<MedicalTestPDFPresentation>
    {
        private MedicalTestManager manager;
        private MedicalTestPresentation request;

        public MedicalTestPdf()
        {
            manager = new MedicalTestManager();
        }

        /// <summary>
        /// Stores the test whose PDF LoadInBackground requests; without this call it requests null.
        /// </summary>
        public void SetRequest(MedicalTestPresentation request)
        {
            this.request = request;
        }

        protected override BaseResponse<MedicalTestPDFPresentation> LoadInBackground()
        {
            var result = manager.FetchPDFMedicalTest(request);

            return result;
        }
    }
}

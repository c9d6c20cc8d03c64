/*
 * Fetches the municipalities of one department through ReferenceListsManager on the background
 * load. The department code is set through SetRequest.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.ReferenceLists
{
    public class FetchMunicipalitiesViewModel : BaseResponseHandler<IEnumerable<MunicipalityResponse>>
    {
        private readonly ReferenceListsManager manager;

        string departmentCode;

        public FetchMunicipalitiesViewModel()
        {
            manager = new ReferenceListsManager();
        }

        /// <summary>
        /// The code stored here is what LoadInBackground sends. Call this before each load meant
        /// for a different department, or the previous code, or null, is used.
        /// </summary>
        public void SetRequest(string departmentCode) {
            this.departmentCode = departmentCode;
        }

        protected override BaseResponse<IEnumerable<MunicipalityResponse>> LoadInBackground()
        {
            return manager.FetchMunicipalities(departmentCode);
        }
    }
}

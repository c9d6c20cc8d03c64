/*
 * Fetches the department reference list through ReferenceListsManager on the background load. It
 * needs no input, and the base handler reports the result.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.ReferenceLists
{
    public class FetchDepartmentsViewModel : BaseResponseHandler<IEnumerable<DepartmentResponse>>
    {
        private readonly ReferenceListsManager manager;

        public FetchDepartmentsViewModel()
        {
            manager = new ReferenceListsManager();
        }

        protected override BaseResponse<IEnumerable<DepartmentResponse>> LoadInBackground()
        {
            return manager.FetchDepartments();
        }
    }
}

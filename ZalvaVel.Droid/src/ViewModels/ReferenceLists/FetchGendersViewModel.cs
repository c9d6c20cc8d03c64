/*
 * Fetches the gender reference list through ReferenceListsManager on the background load. It needs
 * no input, and the base handler reports the result.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.ReferenceLists
{
    public class FetchGendersViewModel : BaseResponseHandler<IEnumerable<GenderResponse>>
    {
        private readonly ReferenceListsManager manager;
        public FetchGendersViewModel()
        {
            manager = new ReferenceListsManager();
        }

        protected override BaseResponse<IEnumerable<GenderResponse>> LoadInBackground()
        {
            return manager.FetchGenders();
        }
    }
}

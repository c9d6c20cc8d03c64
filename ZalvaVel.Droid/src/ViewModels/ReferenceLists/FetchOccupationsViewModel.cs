/*
 * Fetches the occupation reference list through ReferenceListsManager on the background load. It
 * needs no input, and the base handler reports the result.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.ReferenceLists
{
    public class FetchOccupationsViewModel : BaseResponseHandler<IEnumerable<OccupationResponse>>
    {
        private readonly ReferenceListsManager manager;

        public FetchOccupationsViewModel()
        {
            manager = new ReferenceListsManager();
        }

        protected override BaseResponse<IEnumerable<OccupationResponse>> LoadInBackground()
        {
            return manager.FetchOccupations();
        }
    }
}

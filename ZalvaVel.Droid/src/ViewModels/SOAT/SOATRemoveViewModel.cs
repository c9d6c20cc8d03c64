/*
 * Removes one SOAT record through SOATManager.RemoveSOATExplicit and returns the boolean response.
 * SetRequest supplies the record to delete, a SOATResponse of the same type SOATListViewModel
 * returns, and it must be set before loading.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.SOAT
{
    public class SOATRemoveViewModel : BaseResponseHandler<bool>
    {
        private readonly SOATManager manager;

        private SOATResponse SOATToDelete;

        public SOATRemoveViewModel()
        {
            manager = new SOATManager();
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            var result = manager.RemoveSOATExplicit(SOATToDelete);
            return result;
        }

        public void SetRequest(SOATResponse SOATToDelete)
        {
            this.SOATToDelete = SOATToDelete;
        }
    }
}

using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.HealthPager
{
    /// <summary>
    /// Asks the server to establish the member's Pager encounter before the chat opens.
    /// </summary>
    public class PagerEstablishEncounterViewModel : BaseResponseHandler<bool>
    {
        private readonly VirtualHealthCareManager manager;

        public PagerEstablishEncounterViewModel()
        {
            manager = new VirtualHealthCareManager();
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            return manager.EstablishEncounter();
        }
    }
}

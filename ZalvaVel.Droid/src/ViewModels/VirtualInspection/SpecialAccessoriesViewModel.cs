using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.OnlineInspection;

namespace ZalvaVel.Droid.ViewModels.VirtualInspection
{
    /// <summary>
    /// Loads the special accessories of an inspection and the regular accessories' value.
    /// </summary>
    public class SpecialAccessoriesViewModel : BaseResponseHandler<SpecialAccessoryModel>
    {
        private readonly OnlineInspectionManager manager;
        private string sequence;

        public SpecialAccessoriesViewModel()
        {
            manager = new OnlineInspectionManager();
        }

        public void SetRequest(string sequence)
        {
            this.sequence = sequence;
        }

        protected override BaseResponse<SpecialAccessoryModel> LoadInBackground()
        {
            return manager.FetchSpecialAccessories(sequence);
        }
    }
}

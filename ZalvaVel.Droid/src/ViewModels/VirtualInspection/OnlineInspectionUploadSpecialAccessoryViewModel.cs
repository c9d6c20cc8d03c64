using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.OnlineInspection;

namespace ZalvaVel.Droid.ViewModels.VirtualInspection
{
    /// <summary>
    /// Sends the inspection's accessories with their values and the regular accessories' total.
    /// </summary>
    public class OnlineInspectionUploadSpecialAccessoryViewModel : BaseResponseHandler<object>
    {
        private readonly OnlineInspectionManager manager;
        private string sequence;
        private IEnumerable<InspectionAccessory> accessories;
        private decimal value;

        public OnlineInspectionUploadSpecialAccessoryViewModel()
        {
            manager = new OnlineInspectionManager();
        }

        public void SetRequest(string sequence, IEnumerable<InspectionAccessory> accessories, decimal value)
        {
            this.sequence = sequence;
            this.accessories = accessories;
            this.value = value;
        }

        protected override BaseResponse<object> LoadInBackground()
        {
            return manager.UploadSpecialAccessory(sequence, accessories, value);
        }
    }
}

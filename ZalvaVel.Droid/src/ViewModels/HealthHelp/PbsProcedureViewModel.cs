using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.HealthHelp
{
    /// <summary>
    /// Checks in the background whether the member may make a health (PBS) procedure.
    /// </summary>
    public class PbsProcedureViewModel : BaseResponseHandler<bool>
    {
        private readonly VirtualHealthCareManager manager;

        public PbsProcedureViewModel()
        {
            manager = new VirtualHealthCareManager();
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            return manager.MakePbsProcedure();
        }
    }
}

using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.HealthHelp
{
    /// <summary>
    /// Checks that the signed-in member may take the EPS procedure: true, or the refusal as the
    /// error.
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

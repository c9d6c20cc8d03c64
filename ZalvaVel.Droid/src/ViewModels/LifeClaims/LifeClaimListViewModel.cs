/*
 * Loads life claims through LifeClaimManager.FetchClaims. The call needs no request data, so there
 * is no SetRequest, and each load makes the same call.
 */
using Java.Net;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Health;

namespace ZalvaVel.Droid.ViewModels.LifeClaims
{
    public class LifeClaimListViewModel : BaseResponseHandler<LifeClaimsResponse>
    {
        private LifeClaimManager manager;

        public LifeClaimListViewModel()
        {
            this.manager = new LifeClaimManager();
        }

        protected override BaseResponse<LifeClaimsResponse> LoadInBackground()
        {
            var response = this.manager.FetchClaims();
            return response;
        }
    }
}

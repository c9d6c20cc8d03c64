/*
 * Sends a password change request through AccountManager and returns the manager's wrapped
 * response as this handler's result. SetRequest stores the request that LoadInBackground later
 * passes on, so SetRequest must be called before loading.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Account
{
    public class ChangePasswordViewModel : BaseResponseHandler<ChangePasswordResponse>
    {
        private readonly AccountManager manager;
        /// <summary>
        /// Null until SetRequest runs, and passed unchanged to ChangePassword.
        /// </summary>
        private ChangePasswordRequest request;

        public ChangePasswordViewModel()
        {
            manager = new AccountManager();
        }

        public void SetRequest(ChangePasswordRequest changePasswordRequest)
        {
            request = changePasswordRequest;
        }

        protected override BaseResponse<ChangePasswordResponse> LoadInBackground()
        {
            var result = manager.ChangePassword(request);
            return result;
        }
    }
}

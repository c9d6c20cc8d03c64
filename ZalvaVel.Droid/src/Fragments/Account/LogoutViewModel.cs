/*
 * Runs logout in the background: each load calls AuthenticationManager.Logout and hands its
 * boolean response to the base handler, which reports success or error to whichever screen
 * registered this view model.
 */
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Droid.ViewModels;

namespace ZalvaVel.Droid.Fragments.Account
{
    /// <summary>
    /// Logout ViewModel.
    /// </summary>
    public class LogoutViewModel : BaseResponseHandler<bool>
    {
        private AuthenticationManager authenticationManager;

        public LogoutViewModel() {
            authenticationManager = new AuthenticationManager();
        }

        /// <summary>
        /// Runs off the UI thread; the returned response reaches the success or error callback
        /// registered for this view model.
        /// </summary>
        protected override BaseResponse<bool> LoadInBackground()
        {
            return authenticationManager.Logout();
        }
    }
}

using Android.App;
using Android.Content.PM;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Activities.Account
{
    /// <summary>
    /// The password change the login asks for when the password has expired: the account is the
    /// one of the login (DocumentTypeBundle, DocumentNumberBundle), and the login hears of the change
    /// as an Ok result.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class ChangePasswordExpiredActivity : ChangePasswordProfileActivity
    {
        protected override string User =>
            Intent.GetStringExtra(SharedKeys.DocumentTypeBundle) + Intent.GetStringExtra(SharedKeys.DocumentNumberBundle);

        protected override void OnPasswordChanged(ChangePasswordResponse response)
        {
            ShowToast(response.Message);
            SetResult(Result.Ok);
            Finish();
        }
    }
}

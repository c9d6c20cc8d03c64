using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.User;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Account
{
    /// <summary>
    /// Where a device without a session lands: it invites the user to register the device by
    /// signing in, or to create an account on the web.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class CreateAccountActivity : BaseActivity
    {
        [InjectView(Resource.Id.createAccountTitle)]
        private TextView titleTextView;

        [InjectView(Resource.Id.createAccountContent)]
        private TextView contentTextView;

        [InjectView(Resource.Id.createAccountTerms)]
        private TextView termsTextView;

        [InjectView(Resource.Id.createAccountLoginButton)]
        private Button loginButton;

        [InjectView(Resource.Id.createAccountRegister)]
        private TextView registerTextView;

        protected override bool EnableBackNavigation => false;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_create_account;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = string.Empty;
            titleTextView.Text = RegisterDeviceStrings.RegisterDeviceTitle;
            contentTextView.Text = RegisterDeviceStrings.RegisterDeviceContent;
            termsTextView.Text = RegisterDeviceStrings.RegisterDeviceTermsInit + RegisterDeviceStrings.RegisterDeviceTerms
                + RegisterDeviceStrings.RegisterDeviceAndThe + RegisterDeviceStrings.RegisterDevicePrivacy;
            loginButton.Text = AccountStrings.Login;
            registerTextView.Text = AccountStrings.RegisterAccount;
            loginButton.Click += (sender, e) => IntentHelper.Navigate(ActionType.Activity, typeof(RequestLoginActivity));
            registerTextView.Click += (sender, e) =>
            {
                var bundle = new Bundle();
                bundle.PutString(SharedKeys.WebParamBundle, AccountStrings.RegistrationUrl);
                IntentHelper.Navigate(ActionType.Web, null, bundle);
            };
        }
    }
}

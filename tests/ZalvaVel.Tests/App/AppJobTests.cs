using System.Linq;
using Android.App;
using Android.Widget;
using Xunit;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Account;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Specialized;
using ZalvaVel.Droid.Activities.User;
using ZalvaVel.Droid.DependencyInjection.Implementations;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.App
{
    /// <summary>
    /// The start, login and account jobs, run through the app as the host runs it (AppHost) against
    /// the backend fixture's device and services.
    /// </summary>
    [Collection("Backend")]
    public class AppJobTests
    {
        /// <summary>
        /// The user of the data file whose password has expired.
        /// </summary>
        private const string Sofia = "52333444";

        [Fact]
        public void Login_WithASeedUser_FromTheScreenThatLinksTheRegistration_SyncsAndOpensTheMainMenuWithTheUsersProfile()
        {
            OpenTheLogin();
            var register = (Android.Text.SpannableString)((TextView)AppHost.FindView("registerMessageTextView")).TextFormatted;
            var link = register.GetSpans(0, register.Length(), null).Single();
            Assert.Equal("Regístrate", register.ToString()[register.GetSpanStart(link)..register.GetSpanEnd(link)]);
            Screen.Type("documentNumberEditText", BackendFixture.Laura);
            Screen.Type("passwordEditText", BackendFixture.LauraPassword);
            Screen.Click("loginButton");

            Assert.True(Screen.WaitFor(typeof(MainMenuActivity)), AppHost.Dump());
            Assert.True(new PreferenceManager().IsRegisteredDevice());
            Assert.Equal("Laura Gómez Restrepo", BackendFixture.Device.CachedProfile.FullName);
        }

        [Fact]
        public void ChangePassword_FromTheProfile_IsTheOneTheNextLoginTakes()
        {
            Assert.Null(new AuthenticationManager().Login("CC", BackendFixture.Andres, BackendFixture.AndresPassword).Exception);
            Launch(registered: true);
            Assert.True(Screen.WaitFor(typeof(MainMenuActivity)), AppHost.Dump());
            Screen.Click("action_profile");
            Screen.Pick("accountOptionsRecyclerView", 0);
            Screen.WaitFor(typeof(ChangePasswordProfileActivity));
            Screen.Type("currentPasswordEditText", BackendFixture.AndresPassword);
            Screen.Type("newPasswordEditText", "8642");
            Screen.Type("confirmPasswordEditText", "8642");
            Screen.Click("changePasswordButton");

            Assert.True(Screen.WaitFor(typeof(MainMenuActivity)), AppHost.Dump());
            Assert.Equal("Contraseña actualizada", AppHost.LastToast);
            Assert.Null(new AuthenticationManager().Login("CC", BackendFixture.Andres, "8642").Exception);
            var restore = new AccountManager().ChangePassword(new ChangePasswordRequest
            {
                CurrentPassword = "8642",
                NewPassword = BackendFixture.AndresPassword,
                ConfirmPassword = BackendFixture.AndresPassword
            });
            Assert.Null(restore.Exception);
            BackendFixture.Device.RemoveStoredProfile();
        }

        [Fact]
        public void Device_ThatTheAppRegisters_HasOneHardwareId_AndThePushTokenTheAppRegisteredFor()
        {
            _ = Screen.App;
            var device = new PlatformService();

            Assert.False(string.IsNullOrEmpty(device.Hwid));
            Assert.Equal(device.Hwid, new PlatformService().Hwid);
            Assert.False(string.IsNullOrEmpty(device.PushToken));
        }

        [Fact]
        public void ForgottenPassword_LinkOnTheLogin_OpensItsPage_AndBackReturnsToTheLogin()
        {
            Screen.Open(typeof(RequestLoginActivity));
            Screen.Click(AccountStrings.ForgotPassword);
            Assert.Equal(AccountStrings.ForgotPasswordUrl, AppHost.OutsideApp.DataString);
            AppHost.Back();
            Screen.Settle();

            Assert.IsType<RequestLoginActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void Login_WithAnExpiredPassword_AsksForANewOne_WithWhichTheUserSignsIn()
        {
            LogIn(Sofia, "9753");
            Assert.True(Screen.WaitFor(typeof(ChangePasswordExpiredActivity)), AppHost.Dump());
            Screen.Type("currentPasswordEditText", "9753");
            Screen.Type("newPasswordEditText", "1593");
            Screen.Type("confirmPasswordEditText", "1593");
            Screen.Click("changePasswordButton");
            Assert.Equal("Contraseña actualizada", AppHost.LastToast);

            LogIn(Sofia, "1593");
            Assert.Equal(Sofia, BackendFixture.Device.CachedProfile?.DocumentNumber);
            BackendFixture.Device.RemoveStoredProfile();
        }

        /// <summary>
        /// The login screen, from a fresh start on a device never registered.
        /// </summary>
        private static void OpenTheLogin()
        {
            Launch(registered: false);
            Screen.WaitFor(typeof(IntroActivity));
            Screen.Click("button_skip_tutorial");
            Screen.Click("createAccountLoginButton");
        }

        /// <summary>
        /// From a fresh start on a device never registered, the login screen's sign-in with that document and password.
        /// </summary>
        private static void LogIn(string documentNumber, string password)
        {
            OpenTheLogin();
            Screen.Type("documentNumberEditText", documentNumber);
            Screen.Type("passwordEditText", password);
            Screen.Click("loginButton");
        }

        /// <summary>
        /// A fresh start of the app's task on the test device: no screen left, the device registered
        /// or not, as the user tapped the app's icon.
        /// </summary>
        private static void Launch(bool registered)
        {
            _ = Screen.App;
            foreach (var activity in AppHost.Activities)
                activity.Finish();
            AppHost.RunUntilIdle();
            new PreferenceManager().SaveDeviceRegister(registered);
            // A registered device has been through the screens that follow a first login: the terms, the question
            // on the location and the data update.
            new PreferenceManager().SaveBoolPreferences(registered, TermsAndConditionsBottomSheetFragment.termsAceptedKey);
            new PreferenceManager().SaveBoolPreferences(registered, "IsOpenUpdateDataForm");
            new ZendrivePermissionManager().SetGPSPermissionAsked(registered);
            if (!registered)
                BackendFixture.Device.RemoveStoredProfile();
            AppHost.Launch();
        }
    }
}

using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Droid.Activities.Account;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Specialized;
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
        public void Login_WithASeedUser_SyncsAndOpensTheMainMenuWithTheUsersProfile()
        {
            LogIn(BackendFixture.Laura, BackendFixture.LauraPassword);

            Assert.True(Screen.WaitFor(typeof(MainMenuActivity)), AppHost.Dump());
            Assert.True(new PreferenceManager().IsRegisteredDevice());
            Screen.Click("action_profile");
            Assert.Equal("Laura Gómez Restrepo", ((TextView)AppHost.FindView("usernameText")).Text);
        }

        [Fact]
        public void ChangePassword_FromTheProfile_IsTheOneTheNextLoginTakes()
        {
            Assert.Null(new AuthenticationManager().Login("CC", BackendFixture.Andres, BackendFixture.AndresPassword).Exception);
            Launch(registered: true);
            Assert.True(Screen.WaitFor(typeof(MainMenuActivity)), AppHost.Dump());
            Screen.Click("action_profile");
            var options = (ViewGroup)AppHost.FindView("accountOptionsRecyclerView");
            options.GetChildAt(0).PerformClick();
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
        /// From a fresh start on a device never registered, the login screen's sign-in with that document and password.
        /// </summary>
        private static void LogIn(string documentNumber, string password)
        {
            Launch(registered: false);
            Screen.WaitFor(typeof(IntroActivity));
            Screen.Click("button_skip_tutorial");
            Screen.Click("createAccountLoginButton");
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
            if (!registered)
                BackendFixture.Device.RemoveStoredProfile();
            AppHost.Launch();
        }
    }
}

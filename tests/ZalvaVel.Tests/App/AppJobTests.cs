using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Managers;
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
        private static readonly Lazy<Application> app = new Lazy<Application>(() =>
        {
            AppHost.Output = TextWriter.Null;
            AppHost.DataDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "android-data");
            return AppHost.Start(typeof(ZalvaVel.Droid.App).Assembly);
        });

        [Fact]
        public void Login_WithASeedUser_SyncsAndOpensTheMainMenuWithTheUsersProfile()
        {
            Launch(registered: false);
            RunUntil("IntroActivity");
            Click("button_skip_tutorial");
            Click("createAccountLoginButton");
            Type("documentNumberEditText", BackendFixture.Laura);
            Type("passwordEditText", BackendFixture.LauraPassword);
            Click("loginButton");

            Assert.True(RunUntil("MainMenuActivity"), AppHost.Dump());
            Assert.True(new PreferenceManager().IsRegisteredDevice());
            Click("action_profile");
            Assert.Equal("Laura Gómez Restrepo", ((TextView)AppHost.FindView("usernameText")).Text);
        }

        [Fact]
        public void ChangePassword_FromTheProfile_IsTheOneTheNextLoginTakes()
        {
            Assert.Null(new AuthenticationManager().Login("CC", BackendFixture.Andres, BackendFixture.AndresPassword).Exception);
            Launch(registered: true);
            Assert.True(RunUntil("MainMenuActivity"), AppHost.Dump());
            Click("action_profile");
            var options = (ViewGroup)AppHost.FindView("accountOptionsRecyclerView");
            options.GetChildAt(0).PerformClick();
            RunUntil("ChangePasswordProfileActivity");
            Type("currentPasswordEditText", BackendFixture.AndresPassword);
            Type("newPasswordEditText", "8642");
            Type("confirmPasswordEditText", "8642");
            Click("changePasswordButton");

            Assert.True(RunUntil("MainMenuActivity"), AppHost.Dump());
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

        /// <summary>
        /// A fresh start of the app's task on the test device: no screen left, the device registered
        /// or not, as the user tapped the app's icon.
        /// </summary>
        private static void Launch(bool registered)
        {
            _ = app.Value;
            foreach (var activity in AppHost.Activities)
                activity.Finish();
            AppHost.RunUntilIdle();
            new PreferenceManager().SaveDeviceRegister(registered);
            if (!registered)
                BackendFixture.Device.RemoveStoredProfile();
            AppHost.Launch();
        }

        /// <summary>
        /// Runs the main loop, and the work the screens hand to other threads, until the named
        /// screen is on top (false after 20 s).
        /// </summary>
        private static bool RunUntil(string activity)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < 20000)
            {
                AppHost.RunUntilIdle();
                if (AppHost.CurrentActivity?.GetType().Name == activity && AppHost.RunPending() == 0)
                    return true;
                AppHost.WaitForWork(50);
            }
            return false;
        }

        private static void Click(string id)
        {
            ((View)AppHost.FindView(id)).PerformClick();
            AppHost.RunUntilIdle();
        }

        private static void Type(string id, string text)
        {
            ((EditText)AppHost.FindView(id)).Text = text;
        }
    }
}

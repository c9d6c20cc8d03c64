using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Android.App;
using Android.Widget;
using Xunit;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Account;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Specialized;
using ZalvaVel.Droid.Activities.User;
using ZalvaVel.Tests.Backend;
using HttpStatusCode = System.Net.HttpStatusCode;

namespace ZalvaVel.Tests.App
{
    /// <summary>
    /// The start, login and account jobs, run through the app as the host runs it (AppHost) against the
    /// backend fixture's services.
    /// </summary>
    [Collection("Backend")]
    public class AppJobTests
    {
        private readonly BackendFixture backend;

        public AppJobTests(BackendFixture backend)
        {
            this.backend = backend;
        }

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
            Assert.Equal("Laura Gómez Restrepo", Screen.Profile.FullName);
        }

        [Fact]
        public void ChangePassword_FromTheProfile_IsTheOneTheNextLoginTakes()
        {
            Screen.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
            Screen.OpenTheMainMenu();
            Screen.Click("action_profile");
            Screen.Pick("accountOptionsRecyclerView", 0);
            Screen.WaitFor(typeof(ChangePasswordProfileActivity));
            Screen.Type("currentPasswordEditText", BackendFixture.AndresPassword);
            Screen.Type("newPasswordEditText", "8642");
            Screen.Type("confirmPasswordEditText", "8642");
            Screen.Click("changePasswordButton");

            Assert.True(Screen.WaitFor(typeof(MainMenuActivity)), AppHost.Dump());
            Assert.Equal("Contraseña actualizada", AppHost.LastToast);
            Assert.Null(new AuthenticationManager().Login("C", BackendFixture.Andres, "8642").Exception);
            var restore = new AccountManager().ChangePassword(new ChangePasswordRequest
            {
                CurrentPassword = "8642",
                NewPassword = BackendFixture.AndresPassword,
                ConfirmPassword = BackendFixture.AndresPassword
            });
            Assert.Null(restore.Exception);
        }

        [Fact]
        public void Logout_FromTheProfile_EndsTheSession_WhoseTokenTheServicesRefuseThen()
        {
            Screen.SignIn();
            var token = Screen.Profile.AccessToken;
            Screen.OpenTheMainMenu();
            Screen.Click("action_profile");
            Assert.Equal("user_female", Screen.View<ImageView>("profileImage").Drawable.ToString());
            Screen.Click(AccountStrings.Logout);
            Screen.Click(CommonStrings.Accept);

            Assert.IsType<CreateAccountActivity>(AppHost.CurrentActivity);
            Assert.Null(Screen.Profile);
            var balance = new HttpRequestMessage(HttpMethod.Get, backend.Url + "/apigw-appmovil/ms-pago/bolsillo/disponible");
            balance.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            Assert.Equal(HttpStatusCode.Unauthorized, new HttpClient().Send(balance).StatusCode);
        }

        [Fact]
        public void Device_ThatTheAppRegisters_HasOneHardwareId_AndThePushTokenTheAppRegisteredFor()
        {
            var device = ServiceLocator.Get<IPlatformService>();

            Assert.False(string.IsNullOrEmpty(device.Hwid));
            Assert.Equal(device.Hwid, ServiceLocator.Get<IPlatformService>().Hwid);
            Assert.False(string.IsNullOrEmpty(device.PushToken));
        }

        [Fact]
        public void ForgottenPassword_LinkOnTheLogin_OpensItsPage_AndBackReturnsToTheLogin()
        {
            Screen.Open(typeof(RequestLoginActivity));
            Screen.Click(AccountStrings.ForgotPassword);
            Assert.Equal(AccountStrings.ForgotPasswordUrl, AppHost.OutsideApp.DataString);
            Screen.Act("back");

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
            Assert.Equal(Sofia, Screen.Profile?.DocumentNumber);
        }

        /// <summary>
        /// The login screen, from a fresh start on a device never registered.
        /// </summary>
        private static void OpenTheLogin()
        {
            LaunchOnANewDevice();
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
        /// A first start of the app's task, as the user tapped the app's icon on a device that no one has signed in
        /// on: no screen, no profile, the device not registered.
        /// </summary>
        private static void LaunchOnANewDevice()
        {
            foreach (var activity in AppHost.Activities)
                activity.Finish();
            AppHost.RunUntilIdle();
            new PreferenceManager().SaveDeviceRegister(false);
            ServiceLocator.Get<IAuthenticationStore>().RemoveStoredProfile();
            AppHost.Launch();
        }

        [Fact]
        public void Profile_CachedWithNoFullName_ShowsTheScreenWithAnEmptyName()
        {
            Screen.SignIn();
            var profile = Screen.Profile;
            var name = profile.FullName;
            profile.FullName = null;
            new AccountManager().UpdateStoredProfile(profile);
            Screen.OpenTheMainMenu();
            Screen.Click("action_profile");
            profile.FullName = name;
            new AccountManager().UpdateStoredProfile(profile);

            Assert.Equal(string.Empty, Screen.View<TextView>("usernameText").Text);
            Assert.Equal(profile.Email, Screen.View<TextView>("userMailText").Text);
        }
    }
}

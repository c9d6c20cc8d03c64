using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.WebUtilities;
using Ninject.Modules;
using Xunit;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.DependencyInjection;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.DataAccess.Resources;

namespace ZalvaVel.Tests.Backend
{
    /// <summary>
    /// The backend started once on a free loopback port, the app's settings pointed at it, and the core joined
    /// as the app joins it (DependencyInjectionManager with a platform module).
    /// </summary>
    public class BackendFixture : IDisposable
    {
        public const string Laura = "1020304050";
        public const string LauraPassword = "2468";
        public const string Andres = "79111222";
        public const string AndresPassword = "1357";

        private readonly WebApplication backend;

        public BackendFixture()
        {
            backend = global::Backend.Program.Start(0, testAdmin: true);
            Url = backend.Urls.First();
            Environment.SetEnvironmentVariable(ApiSettings.ApiUrlVariable, Url);
        }

        /// <summary>
        /// The kernel is built once per process and the first configuration wins, so it is built before any
        /// test runs, with the local database in a fresh folder.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void JoinTheCore()
        {
            var home = Path.Combine(Path.GetTempPath(), "zalvavel-tests-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
            new DependencyInjectionManager().ConfigureInjection(new NinjectModule[] { new TestDeviceModule(), new App.AppServicesModule() });
        }

        public string Url { get; }

        public static TestDevice Device { get; } = new TestDevice();

        /// <summary>
        /// Gives the device a session of that user, through the sign-in steps of the login job (authorize,
        /// authenticate, token), without the login job's other calls.
        /// </summary>
        public LoginResponse SignIn(string documentNumber = Laura, string password = LauraPassword)
        {
            if (Device.CachedProfile?.DocumentNumber != documentNumber)
            {
                var seus = ServiceLocator.Get<ISeusRepository>();
                var helper = new AccountHelper();
                var verifier = Device.GenerateRandomValue(64);
                var request = helper.CreateAutenticateRequest("C", documentNumber, password, seus.Authorize(Device.EncryptValue(verifier)).SessionId);
                var token = seus.Token(helper.CreateTokenRequest(verifier, helper.ProcessResponseAutenticate(seus.Autenticate(request))));
                Device.UpdateStoredProfile(helper.CreateLoginResponse(null, token, request));
            }

            return Device.CachedProfile;
        }

        public HttpResponseMessage Post(string path) => new HttpClient().PostAsync(Url + path, null).GetAwaiter().GetResult();

        public void Dispose() => backend.StopAsync().GetAwaiter().GetResult();
    }

    [CollectionDefinition("Backend")]
    public class BackendCollection : ICollectionFixture<BackendFixture>
    {
    }

    public class TestDeviceModule : NinjectModule
    {
        public override void Load()
        {
            Bind<IPlatformService>().ToMethod(_ => BackendFixture.Device);
            Bind<IAuthenticationStore>().ToMethod(_ => BackendFixture.Device);
            Bind<INetworkManager>().ToMethod(_ => BackendFixture.Device);
            Bind<IPreferenceRepository>().ToMethod(_ => BackendFixture.Device);
            Bind<IGoogleAnalyticsEvents>().ToMethod(_ => BackendFixture.Device);
            Bind<ITrackingProvider>().ToMethod(_ => BackendFixture.Device);
            Bind<ICryptography>().ToMethod(_ => BackendFixture.Device);
            Bind<IPagerSessionManager>().ToMethod(_ => BackendFixture.Device);
        }
    }

    /// <summary>
    /// The device's side in its plainest form: the profile and preferences held in memory, S256 as the app's
    /// cryptography does it, analytics and tracking dropped.
    /// </summary>
    public class TestDevice : IPlatformService, IAuthenticationStore, INetworkManager, IPreferenceRepository, IGoogleAnalyticsEvents,
        ITrackingProvider, ICryptography, IPagerSessionManager
    {
        private readonly Dictionary<string, object> preferences = new Dictionary<string, object>();

        public HttpClientHandler PlatformHttpClientHandler() => new HttpClientHandler();
        public HttpClientHandler GenericHttpClientHandler() => new HttpClientHandler();
        public string Hwid => "test-device";
        public string PushToken => "test-push-token";
        public string AppVersion => "1.0.0";
        public PlatformKind Platform => PlatformKind.Tests;
        public string PackageName => "zalvavel.tests";
        public string DeviceModel => "tests";
        public CultureInfo CurrentCulture => CultureInfo.InvariantCulture;

        public bool UserIsLoggedIn => CachedProfile != null;
        public LoginResponse CachedProfile { get; private set; }
        public LoginResponse UpdateStoredProfile(LoginResponse newProfile) => CachedProfile = newProfile;
        public void RemoveStoredProfile() => CachedProfile = null;

        public bool IsConnected => true;

        public void SavePreference(object objectToSave, string prefKey) => preferences[prefKey] = objectToSave;
        public void RemovePreference(string prefKey) => preferences.Remove(prefKey);
        public T RetrievePreference<T>(string prefKey) => preferences.TryGetValue(prefKey, out var value) && value is T typed ? typed : default;
        public bool RetrieveBoolPreference(string prefKey) => RetrievePreference<bool>(prefKey);
        public void SaveBoolPreferences(bool initialValue, string prefKey) => preferences[prefKey] = initialValue;
        public void ClearCityFilter() { }

        public void TrackAppPage(string PageNameToTrack) { }
        public void Initialize() { }
        public void TrackAppEvent(string GAEventCategory, string EventToTrack, string EventLabel) { }
        public void TrackAppException(string ExceptionMessageToTrack, bool isFatalException) { }
        public void Configure() { }
        public void SetAttribute(string key, string value) { }
        public void StartTransaction(string name) { }
        public void StopTransaction(string name) { }

        public string GenerateRandomValue(int lenght) => WebEncoders.Base64UrlEncode(RandomNumberGenerator.GetBytes(lenght));
        public string EncryptValue(string value) => WebEncoders.Base64UrlEncode(SHA256.HashData(Encoding.UTF8.GetBytes(value)));
        public void Logout() { }
    }
}

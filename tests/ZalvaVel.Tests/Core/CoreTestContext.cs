using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using Ninject.Modules;
using Xunit;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.DependencyInjection;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Tests.Core
{
    /// <summary>
    /// Joins the core as the app does (DependencyInjectionManager with a platform module), once per
    /// test run, with the local database in a fresh folder.
    /// </summary>
    public static class CoreTestContext
    {
        private static readonly Lazy<string> home = new Lazy<string>(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "zalvavel-tests-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("HOME", folder);
            if (Environment.GetEnvironmentVariable("ZALVAVEL_API_URL") == null)
                Environment.SetEnvironmentVariable("ZALVAVEL_API_URL", "http://localhost:5080");
            new DependencyInjectionManager().ConfigureInjection(new NinjectModule[] { new TestPlatformModule() });
            return folder;
        });

        public static string Start() => home.Value;
    }

    [CollectionDefinition("Core")]
    public class CoreCollection
    {
    }

    /// <summary>
    /// The platform services the app's own module binds, in their plainest form for the tests.
    /// </summary>
    public class TestPlatformModule : NinjectModule
    {
        public override void Load()
        {
            Bind<IPlatformService>().To<TestPlatform>();
            Bind<IAuthenticationStore>().To<TestPlatform>();
            Bind<INetworkManager>().To<TestPlatform>();
            Bind<IPreferenceRepository>().To<TestPlatform>();
        }
    }

    public class TestPlatform : IPlatformService, IAuthenticationStore, INetworkManager, IPreferenceRepository
    {
        public HttpClientHandler PlatformHttpClientHandler() => new HttpClientHandler();
        public HttpClientHandler GenericHttpClientHandler() => new HttpClientHandler();
        public string Hwid => "test-device";
        public string PushToken => null;
        public string AppVersion => "1.0.0";
        public PlatformKind Platform => PlatformKind.Tests;
        public string PackageName => "zalvavel.tests";
        public string DeviceModel => "tests";
        public CultureInfo CurrentCulture => CultureInfo.InvariantCulture;

        public bool UserIsLoggedIn => false;
        public LoginResponse CachedProfile => null;
        public LoginResponse UpdateStoredProfile(LoginResponse newProfile) => newProfile;
        public void RemoveStoredProfile() { }

        public bool IsConnected => true;

        public void SavePreference(object objectToSave, string prefKey) { }
        public void RemovePreference(string prefKey) { }
        public T RetrievePreference<T>(string prefKey) => default;
        public bool RetrieveBoolPreference(string prefKey) => false;
        public void SaveBoolPreferences(bool initialValue, string prefKey) { }
        public void ClearCityFilter() { }
    }
}

using System;
using System.Linq;
using System.Net.Http;
using Microsoft.AspNetCore.Builder;
using Xunit;
using ZalvaVel.Core.DataAccess.Resources;

namespace ZalvaVel.Tests.Backend
{
    /// <summary>
    /// The backend started once on a free loopback port, the app's settings pointed at it, then the app started
    /// as the host starts it (its App.OnCreate joins the core).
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
            _ = Screen.App;
        }

        public string Url { get; }

        public HttpResponseMessage Post(string path) => new HttpClient().PostAsync(Url + path, null).GetAwaiter().GetResult();

        public void Dispose() => backend.StopAsync().GetAwaiter().GetResult();
    }

    [CollectionDefinition("Backend")]
    public class BackendCollection : ICollectionFixture<BackendFixture>
    {
    }
}

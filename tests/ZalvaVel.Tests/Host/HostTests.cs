using System;
using System.Diagnostics;
using System.IO;
using Xunit;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Host
{
    /// <summary>
    /// The app started as the README starts it: the host program (its own process, a fresh data folder) against
    /// the backend, driven by a script.
    /// </summary>
    [Collection("Backend")]
    public class HostTests
    {
        private readonly BackendFixture backend;

        public HostTests(BackendFixture backend)
        {
            this.backend = backend;
        }

        [Fact]
        public void Start_OnADeviceNeverRegistered_ShowsTheSplashThenTheIntro_WhereTheLoginOpensTheMainMenu()
        {
            var output = Run(
                "wait == IntroActivity",
                "click button_skip_tutorial",
                "click createAccountLoginButton",
                "type documentNumberEditText " + BackendFixture.Laura,
                "type passwordEditText " + BackendFixture.LauraPassword,
                "click loginButton",
                "wait == MainMenuActivity");

            var splash = output.IndexOf("== SplashActivity", StringComparison.Ordinal);
            Assert.True(splash >= 0, output);
            Assert.True(output.IndexOf("== IntroActivity", splash, StringComparison.Ordinal) > splash, output);
            Assert.Contains("== RequestLoginActivity", output);
        }

        private string Run(params string[] script)
        {
            var folder = Path.Combine(Path.GetTempPath(), "zalvavel-host-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var scriptFile = Path.Combine(folder, "script.txt");
            File.WriteAllLines(scriptFile, script);
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "ZalvaVel.AndroidHost.dll"));
            start.ArgumentList.Add("--data");
            start.ArgumentList.Add(Path.Combine(folder, "data"));
            start.ArgumentList.Add(scriptFile);
            start.Environment["ZALVAVEL_API_URL"] = backend.Url;
            using (var host = Process.Start(start))
            {
                var error = host.StandardError.ReadToEndAsync();
                var output = host.StandardOutput.ReadToEnd();
                host.WaitForExit();
                Assert.True(host.ExitCode == 0, output + error.Result);
                return output;
            }
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ZalvaVel.Tests.Examples
{
    /// <summary>
    /// The examples of parts 001 and 003, which no part of the app calls, each run as its own program as the README
    /// runs it.
    /// </summary>
    public class ExampleTests
    {
        [Fact]
        public void AestheticExample_PrintsWhatTheHelpersComputed()
        {
            var output = Run("AestheticExample");

            Assert.Contains("IsColorLight(#FFFFFFFF) = True", output);
            Assert.Contains("IsColorLight(#FF000080) = False", output);
            Assert.Contains("DarkenColor(#FFFFFFFF) = #FFE5E5E5", output);
            Assert.Contains("IsNumber(\"123\") = True", output);
            Assert.Contains("SplitToInts(\"4,8,15\", \",\") = [4, 8, 15]", output);
        }

        [Fact]
        public void MixpanelExample_PeopleAndGroupCallsReachTheAnalyticsService()
        {
            var output = Run("MixpanelExample");

            Assert.Contains("[mixpanel] People.trackCharge(18000, null)", output);
            Assert.Contains("[mixpanel] Group.set(plan, gold)", output);
        }

        private static string Run(string example)
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, example + ".dll"));
            using (var program = Process.Start(start))
            {
                var error = program.StandardError.ReadToEndAsync();
                var output = program.StandardOutput.ReadToEnd();
                program.WaitForExit();
                Assert.True(program.ExitCode == 0, output + error.Result);
                return output;
            }
        }
    }
}

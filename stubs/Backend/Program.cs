// Stand-in for the app's HTTP backend: serves the remote repositories' endpoints on 127.0.0.1 from a store seeded from seed.json.
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Backend
{
    public static class Program
    {
        public const string PortVariable = "ZALVAVEL_BACKEND_PORT";
        public const int DefaultPort = 5080;

        public static void Main(string[] args)
        {
            var port = int.TryParse(Environment.GetEnvironmentVariable(PortVariable), out var value) ? value : DefaultPort;
            var app = Start(port);
            Console.WriteLine($"ZalvaVel backend listening on {app.Urls.First()}");
            app.WaitForShutdown();
        }

        /// <summary>
        /// Starts the backend on 127.0.0.1 at the port given (0 takes a free one; app.Urls tells which), with a
        /// fresh store read from the seed file (seed.json beside the program).
        /// </summary>
        public static WebApplication Start(int port, bool testAdmin = false)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            var app = builder.Build();
            var store = new Store(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            var routes = new Routes(app, store);
            SignIn.Map(routes);
            Health.Map(routes);
            Mobility.Map(routes, store);
            Pocket.Map(routes);
            References.Map(routes);
            Maps.Map(routes);
            Fleet.Map(routes, store);
            if (testAdmin)
            {
                Pocket.MapTestAdmin(routes);
                Mobility.MapTestAdmin(routes);
            }

            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }
    }
}

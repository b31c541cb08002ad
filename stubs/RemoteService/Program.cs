// Stand-in for the remote service that the app signs in to, downloads its data from and synchronizes with
// (the addresses of AppSettings: RestServiceUrl, IdentityServiceUrl, PushNotificationServiceUrl...).
using System;
using System.IO;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;

namespace RemoteService
{
    /// <summary>
    /// Starts the service on the loopback address only (127.0.0.1). The port is the argument
    /// "--port N" (or a plain number), else the environment variable REMOTE_SERVICE_PORT, else 5080;
    /// the data file is "--data PATH", else REMOTE_SERVICE_DATA, else data.json beside the program.
    /// The app's service address is then http://127.0.0.1:PORT/ (its routes are under /api/).
    /// </summary>
    public static class Program
    {
        public const int DefaultPort = 5080;

        public static void Main(string[] args)
        {
            int port = DefaultPort;
            string dataPath = null;

            string portText = Environment.GetEnvironmentVariable("REMOTE_SERVICE_PORT");
            dataPath = Environment.GetEnvironmentVariable("REMOTE_SERVICE_DATA");

            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                    portText = args[++i];
                else if (args[i] == "--data" && i + 1 < args.Length)
                    dataPath = args[++i];
                else if (char.IsDigit(args[i][0]))
                    portText = args[i];
            }

            if (!string.IsNullOrEmpty(portText) && (!int.TryParse(portText, out port) || port <= 0 || port > 65535))
            {
                Console.Error.WriteLine("The port must be a number from 1 to 65535, not '" + portText + "'.");
                Environment.Exit(2);
            }

            if (string.IsNullOrEmpty(dataPath))
                dataPath = Path.Combine(AppContext.BaseDirectory, "data.json");

            EntityStore store = EntityStore.Load(dataPath);
            var signIn = new SignIn(store);

            WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = new string[0] });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, port));

            WebApplication app = builder.Build();

            QueryEndpoints.Map(app, store, signIn);
            IdentityEndpoints.Map(app, store, signIn);
            SyncEndpoints.Map(app, store, signIn);
            StoreEndpoints.Map(app, signIn);
            EWalletEndpoints.Map(app);
            PushEndpoints.Map(app);
            SocialEndpoints.Map(app, Path.Combine(AppContext.BaseDirectory, "social.json"));

            Console.WriteLine("Remote service stand-in: store " + store.Store.StoreId + ", " + store.Count + " records from " + dataPath
                + "; listening on http://127.0.0.1:" + port + "/ (service address for the app).");

            app.Run();
        }
    }
}

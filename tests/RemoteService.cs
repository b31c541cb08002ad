using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;

namespace cymeTia.Tests
{
    // Starts the remote service stand-in (stubs/RemoteService, built with the solution) on a free loopback port
    // for the tests of a class, and stops it after them.
    public sealed class RemoteService : IDisposable
    {
        private readonly Process process;

        public RemoteService()
        {
            var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port + "/";

            var dll = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/RemoteService/bin/Debug/net10.0/RemoteService.dll"));
            process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + port)
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(dll),
            });
            using (var client = new HttpClient())
            {
                for (int i = 0; i < 100; i++)
                {
                    try { client.GetStringAsync(Url + "api/").Wait(); return; }
                    catch (AggregateException) { Thread.Sleep(200); }
                }
            }
            throw new InvalidOperationException("the remote service stand-in did not start: " + process.StandardError.ReadToEnd());
        }

        public string Url { get; }

        public string Get(string path)
        {
            using (var client = new HttpClient())
                return client.GetStringAsync(Url + path).Result;
        }

        public string Post(string path)
        {
            using (var client = new HttpClient())
                return client.PostAsync(Url + path, null).Result.Content.ReadAsStringAsync().Result;
        }

        public void Dispose()
        {
            if (!process.HasExited) { process.Kill(true); process.WaitForExit(); }
            process.Dispose();
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;

namespace cymeTia.Tests
{
    // Runs the host (the device example) as its own process, as `dotnet run --project host` does, feeding the
    // given commands on standard input; returns what it printed.
    public static class HostRun
    {
        public static string Run(string commands, string serviceUrl = null, string dataDirectory = null)
        {
            var hostDll = Path.Combine(AppContext.BaseDirectory, "host.dll");
            var info = new ProcessStartInfo("dotnet", "\"" + hostDll + "\"")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            if (serviceUrl != null) info.Environment["CYMETIA_SERVICE_URL"] = serviceUrl;
            info.Environment["HOST_DATA_DIR"] = dataDirectory ?? Path.Combine(Path.GetTempPath(), "cymeTia-test-" + Guid.NewGuid().ToString("N"));
            using (var process = Process.Start(info))
            {
                process.StandardInput.Write(commands);
                process.StandardInput.Close();
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                if (!process.WaitForExit(240000)) process.Kill(true);
                return output + error.Result;
            }
        }
    }
}

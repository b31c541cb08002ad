using System;
using System.Diagnostics;
using System.IO;

namespace cymeTia.Tests
{
    // Runs the host (the device example) as its own process, as `dotnet run --project host` does, feeding the
    // given commands on standard input; returns what it printed.
    public static class HostRun
    {
        // From the start to the main screen: sign in, pick the outlet (first start), pick the first user, enter the PIN,
        // open a shift.
        public const string ToMainScreen = "type edtStoreId demo\ntype UsernameTextField ani\ntype PasswordTextField 1234\n" +
            "tap LoginButton\npick recycler_view 0\npick recycler_view 0\ntap Button1\ntap Button2\ntap Button3\ntap Button4\n" +
            "tap OpenShiftButton\ntype \"Cash in drawer\" 100\ntap DialogPositiveButton\n";

        // The first product in the cart (Americano), then the cart open.
        public const string ToCart = ToMainScreen + "pick recycler_view 0\ntap DoneButton\ntap CartButton\n";

        // The text after the last time COMMAND was typed.
        public static string After(this string output, string command) => output.Substring(output.LastIndexOf("> " + command));

        // With `pause`, it runs once the host has run the commands (e.g. the service stops), then the host runs `then`.
        public static string Run(string commands, string serviceUrl = null, string dataDirectory = null, string device = null,
            Action pause = null, string then = null)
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
            if (device != null) info.Environment["HOST_DEVICE"] = device;   // "tablet": the host plays a tablet
            info.Environment["HOST_DATA_DIR"] = dataDirectory ?? Path.Combine(Path.GetTempPath(), "cymeTia-test-" + Guid.NewGuid().ToString("N"));
            using (var process = Process.Start(info))
            {
                var error = process.StandardError.ReadToEndAsync();
                var output = new System.Text.StringBuilder();
                process.StandardInput.Write(commands);
                if (pause != null)
                {
                    // the host echoes a command when it has run those before it
                    process.StandardInput.Write("screen (pause)\n");
                    string line;
                    while ((line = process.StandardOutput.ReadLine()) != null && line != "> screen (pause)") output.AppendLine(line);
                    pause();
                    process.StandardInput.Write(then);
                }
                process.StandardInput.Close();
                var rest = process.StandardOutput.ReadToEndAsync();   // read while waiting, so that a host that hangs is killed
                if (!process.WaitForExit(240000)) process.Kill(true);
                return output.Append(rest.Result) + error.Result;
            }
        }
    }
}

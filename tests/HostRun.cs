using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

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

        // A start again on the same data (the shift still open): the password, the first user, the PIN.
        public const string SignInAgain = "type PasswordTextField 1234\ntap LoginButton\npick recycler_view 0\ntap Button1\ntap Button2\ntap Button3\ntap Button4\n";

        // The first product in the cart (Americano), then the cart open.
        public const string ToCart = ToMainScreen + "pick recycler_view 0\ntap DoneButton\ntap CartButton\n";

        // The text after the last time COMMAND was typed.
        public static string After(this string output, string command) => output.Substring(output.LastIndexOf("> " + command));

        public static string Run(string commands, string serviceUrl = null, string dataDirectory = null, string device = null)
        {
            using (var process = Process.Start(StartInfo(serviceUrl, dataDirectory, device, 0)))
            {
                var error = process.StandardError.ReadToEndAsync();
                process.StandardInput.Write(commands);
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEndAsync();   // read while waiting, so that a host that hangs is killed
                if (!process.WaitForExit(240000)) process.Kill(true);
                return output.Result + error.Result;
            }
        }

        // Runs the host as Run does, typing the parts one after another as a user would: once the host has answered the
        // last command of a part (its output still for a second), `between` runs with the number of the next part
        // (someone outside the app acting meanwhile), then that part follows.
        public static string Run(string[] parts, Action<int> between, string serviceUrl, string dataDirectory = null)
        {
            var host = new Running(StartInfo(serviceUrl, dataDirectory, null, 0));
            int typed = 0;
            for (int i = 0; i < parts.Length; i++)
            {
                if (i > 0) between(i);
                host.Write(parts[i]);
                typed += parts[i].Split('\n').Count(l => l.Trim().Length > 0 && !l.Trim().StartsWith("#"));
                for (int waited = 0, length = -1; waited < 120000; waited += 1000)
                {
                    Thread.Sleep(1000);
                    var output = host.Output;
                    if (output.Length == length && Regex.Matches(output, "^> ", RegexOptions.Multiline).Count >= typed) break;
                    length = output.Length;
                }
            }
            return host.Finish();
        }

        // A host run beside another device (a register listening on SOCKETPORT, or a point-of-order device): it takes
        // its commands as the test writes them; Finish ends its input and returns what it printed.
        public static Running Start(string serviceUrl, int socketPort = 0) => new Running(StartInfo(serviceUrl, null, null, socketPort));

        public sealed class Running
        {
            private readonly Process process;
            private readonly StringBuilder output = new StringBuilder();

            internal Running(ProcessStartInfo info)
            {
                process = Process.Start(info);
                process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
            }

            public string Output { get { lock (output) return output.ToString(); } }

            public void Write(string commands) { process.StandardInput.Write(commands); process.StandardInput.Flush(); }

            // Waits (up to 2 minutes) until the host has printed TEXT.
            public void WaitFor(string text) { for (int i = 0; i < 600 && !Output.Contains(text); i++) Thread.Sleep(200); }

            public string Finish()
            {
                process.StandardInput.Close();
                if (!process.WaitForExit(240000)) process.Kill(true);
                process.WaitForExit();
                return Output;
            }
        }

        private static ProcessStartInfo StartInfo(string serviceUrl, string dataDirectory, string device, int socketPort)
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
            if (serviceUrl != null) info.Environment["HOST_REDIRECTS"] = "graph.facebook.com=" + serviceUrl + "social/";   // the social sign-in stand-in
            if (device != null) info.Environment["HOST_DEVICE"] = device;   // "tablet": the host plays a tablet
            if (socketPort != 0) info.Environment["CYMETIA_SOCKET_PORT"] = socketPort.ToString();   // where a register listens
            info.Environment["HOST_DATA_DIR"] = dataDirectory ?? Path.Combine(Path.GetTempPath(), "cymeTia-test-" + Guid.NewGuid().ToString("N"));
            return info;
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace cymeTia.Tests
{
    // A register and a point-of-order device (two hosts: the device adds its register in Settings >
    // Hardware as a Point of Order), and a kitchen display (stubs/KitchenDisplay) that fired items go to.
    public class PointOfOrderTests : IClassFixture<RemoteService>
    {
        private readonly RemoteService service;

        public PointOfOrderTests(RemoteService service)
        {
            this.service = service;
        }

        // Settings > Hardware > Add > kind N > Enter manually: the device at 127.0.0.1:PORT; then back to Sales.
        private static string AddHardware(int kind, string name, int port) =>
            "menu home\npick recycler_view 4\nscreen\npick recycler_view 5\nscreen\ntap AddButton\nscreen\npick recycler_view " + kind +
            "\nscreen\npick recycler_view 0\nscreen\ntype \"Name\" " + name + "\ntype \"Address\" 127.0.0.1\ntype \"Port\" " + port +
            "\nmenu Save\nscreen\nmenu home\nmenu home\npick recycler_view 0\nscreen\n";

        private const string PaidSale = "pick recycler_view 0\ntap DoneButton\ntap CartButton\ntap MakePaymentButton\npick recycler_view 0\n" +
            "type \"Amount\" 50000\ntap DialogPositiveButton\ntap DoneButton\n";

        private const string PooPending = "menu home\npick recycler_view 7\nscreen\npick recycler_view 1\nscreen\n";

        internal static int FreePort()
        {
            var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static HostRun.Running StartRegister(string url, int port)
        {
            var register = HostRun.Start(url, port);
            register.Write(HostRun.ToMainScreen);
            for (int i = 0; i < 600; i++)
            {
                try { new TcpClient("127.0.0.1", port).Dispose(); return register; }
                catch (SocketException) { Thread.Sleep(200); }
            }
            throw new InvalidOperationException("the register does not listen: " + register.Finish());
        }

        [Fact]
        public void APointOfOrderDevicesOrderShowsInTheRegistersOrders()
        {
            int port = FreePort();
            var register = StartRegister(service.Url, port);
            HostRun.Run(HostRun.ToMainScreen + AddHardware(5, "Register", port) + PaidSale + PooPending + "quit\n", service.Url);
            register.Write("menu home\npick recycler_view 2\nquit\n");

            var orders = register.Finish().After("pick recycler_view 2");
            Assert.Contains("fragments: NavigationListFragment, OrderListFragment", orders);
            Assert.Contains("TextView #DetailTextLabel \"¤32,800.00\"", orders);
        }

        // The register does not answer at the first order: it waits; the next order (the register up) sends both, and
        // Point of Order Synchronization shows when.
        [Fact]
        public void AnUnsentOrderIsPendingUntilItIsSent()
        {
            int port = FreePort();
            var poo = HostRun.Start(service.Url);
            poo.Write(HostRun.ToMainScreen + AddHardware(5, "Register", port) + PaidSale + PooPending);
            poo.WaitFor("TextView \"Point of Order Pending Changes\"");
            var register = StartRegister(service.Url, port);
            poo.Write("back\nmenu home\n" + PaidSale + PooPending + "back\npick recycler_view 6\nquit\n");
            var output = poo.Finish();
            register.Write("quit\n");
            register.Finish();

            var pending = output.Substring(output.IndexOf("PooPendingChangesFragment"));
            Assert.Matches("TextView #TextLabel \"Order\"\\s+TextView #DetailTextLabel \"1\"", pending.Substring(0, pending.IndexOf("> back")));
            var sent = output.After("pick recycler_view 1");
            Assert.Contains("fragments: PooPendingChangesFragment", sent);
            Assert.DoesNotContain("TextView #TextLabel \"Order\"", sent);
            Assert.Contains("TextView #TextLabel \"Poo Orders\"", output.After("pick recycler_view 6"));
        }

        // The kitchen display stand-in listening on PORT.
        internal static Process StartKitchenDisplay(int port)
        {
            var dll = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/KitchenDisplay/bin/Debug/net10.0/KitchenDisplay.dll"));
            return Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + port) { RedirectStandardOutput = true, UseShellExecute = false });
        }

        [Fact]
        public void FiredItemsReachTheKitchenDisplay()
        {
            int port = FreePort();
            using (var kitchen = StartKitchenDisplay(port))
            {
                HostRun.Run(HostRun.ToMainScreen + AddHardware(4, "Kitchen", port) +
                    "pick recycler_view 0\ntap DoneButton\ntap CartButton\npick recycler_view 0\nback\ntap Fire\nscreen\nquit\n", service.Url);
                Thread.Sleep(1000);
                kitchen.Kill(true);

                var shown = kitchen.StandardOutput.ReadToEnd();
                Assert.Contains("== FIRE\n1 x Americano", shown);
            }
        }

        // Connect All connects a kitchen display (saved without "Connect automatically"), after one where
        // nothing listens, which stays not connected.
        [Fact]
        public void ConnectAllConnectsAKitchenDisplay()
        {
            int port = FreePort();
            const string Add = "tap AddButton\npick recycler_view 4\npick recycler_view 0\ntype \"Name\" {0}\ntype \"Address\" {1}\n" +
                "type \"Port\" {2}\ntap \"Connect automatically\"\nmenu Save\n";
            using (var kitchen = StartKitchenDisplay(port))
            {
                var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 4\npick recycler_view 5\n" +
                    string.Format(Add, "Grill Line Screen", "127.0.0.1", port) + string.Format(Add, "Cold Line Screen", "127.0.0.2", FreePort()) +
                    "menu \"Connect All\"\nwait 2\nmenu home\nmenu home\npick recycler_view 0\ntap StatusButton\nquit\n", service.Url);
                kitchen.Kill(true);

                var status = output.After("tap StatusButton");
                Assert.Contains("TextView #TextLabel \"Grill Line Screen\"\n                      TextView #DetailTextLabel \"Connected\"", status);
                Assert.Contains("TextView #TextLabel \"Cold Line Screen\"\n                      TextView #DetailTextLabel \"Not connected\"", status);
            }
        }

        // A point of order saved with "Connect automatically" while its register answers is connected.
        [Fact]
        public void APointOfOrderIsConnectedToItsRegister()
        {
            int port = FreePort();
            var register = StartRegister(service.Url, port);
            var output = HostRun.Run(HostRun.ToMainScreen + AddHardware(5, "Front Register", port) + "tap StatusButton\nquit\n", service.Url);
            register.Write("quit\n");
            register.Finish();

            Assert.Contains("TextView #TextLabel \"Front Register\"\n                      TextView #DetailTextLabel \"Connected\"", output.After("tap StatusButton"));
        }

        // A connected kitchen display that stops answering: a Fire to it ends with the failure in the Logs, and
        // after the row's Connect fails the status list shows it not connected.
        [Fact]
        public void AKitchenDisplayThatStopsAnsweringFailsAndIsNotConnected()
        {
            int port = FreePort();
            var kitchen = StartKitchenDisplay(port);
            var output = HostRun.Run(new[] { HostRun.ToMainScreen + AddHardware(4, "Kitchen", port) + "tap StatusButton\nback\n",
                "pick recycler_view 0\ntap DoneButton\ntap CartButton\npick recycler_view 0\nback\ntap Fire\nscreen\ntap MakePaymentButton\n" +
                "pick recycler_view 0\ntype \"Amount\" 50000\ntap DialogPositiveButton\ntap DoneButton\nmenu home\npick recycler_view 7\n" +
                "pick recycler_view 8\nback\nback\nmenu home\npick recycler_view 4\npick recycler_view 5\npick recycler_view 0\ntap Connect\n" +
                "tap button1\nmenu home\nmenu home\npick recycler_view 0\ntap StatusButton\nquit\n" }, part => kitchen.Kill(true), service.Url);
            kitchen.Dispose();

            var saved = output.Substring(output.IndexOf("> tap StatusButton"));
            Assert.Contains("TextView #DetailTextLabel \"Connected\"", saved.Substring(0, saved.IndexOf("> back")));
            Assert.Matches("Connection refused.*\n.*Error cyleTec.ApplicationServices.PointOfOrderService", output.After("pick recycler_view 8"));
            Assert.Contains("TextView #TextLabel \"Kitchen\"\n                      TextView #DetailTextLabel \"Not connected\"", output.After("tap StatusButton"));
        }

        // A kitchen display saved with "Connect automatically" is connected at the next start.
        [Fact]
        public void AKitchenDisplayIsConnectedAfterARestart()
        {
            int port = FreePort();
            var data = Path.Combine(Path.GetTempPath(), "cymeTia-test-" + Guid.NewGuid().ToString("N"));
            using (var kitchen = StartKitchenDisplay(port))
            {
                HostRun.Run(HostRun.ToMainScreen + AddHardware(4, "Hot Bar Screen", port) + "quit\n", service.Url, data);
                var output = HostRun.Run(HostRun.SignInAgain + "tap StatusButton\nquit\n", service.Url, data);
                kitchen.Kill(true);

                Assert.Contains("TextView #TextLabel \"Hot Bar Screen\"\n                      TextView #DetailTextLabel \"Connected\"", output.After("tap StatusButton"));
            }
        }
    }
}

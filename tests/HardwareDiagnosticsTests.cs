using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace cymeTia.Tests
{
    // Jobs 22-24: printers, a barcode scanner and a Star mPOP added in Settings > Hardware and used, the sync status,
    // the connection check and the logs' mail of the side menu's Diagnostic.
    public class HardwareDiagnosticsTests : IClassFixture<RemoteService>
    {
        private readonly RemoteService service;

        public HardwareDiagnosticsTests(RemoteService service)
        {
            this.service = service;
        }

        // The printer's discovery list offers first to enter one by hand.
        [Fact]
        public void APrinterEnteredByHandIsListed()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 4\nscreen\npick recycler_view 5\nscreen\n" +
                "tap AddButton\nscreen\npick recycler_view 0\nscreen\npick recycler_view 0\nscreen\n" +
                "type \"Name\" Counter printer\ntype \"Address\" 127.0.0.1\nmenu Save\nquit\n", service.Url);

            Assert.Contains("TextView #TextLabel \"Enter manually\"", output.After("tap AddButton"));
            var list = output.After("menu Save");
            Assert.Contains("fragments: NavigationListFragment, HardwareListFragment", list);
            Assert.Contains("TextView #TextLabel \"Counter printer\"", list);
            Assert.Contains("TextView #DetailTextLabel \"127.0.0.1:9100\"", list);
        }

        // Settings > Hardware > Add: the kind, then the paired device found (stubs/Devices), saved and connected at once.
        private const string ToHardware = HostRun.ToMainScreen + "screen\nmenu home\npick recycler_view 4\nscreen\npick recycler_view 5\n";
        private const string AddPrinter = "tap AddButton\nscreen\npick recycler_view 0\nscreen\npick recycler_view 1\nscreen\nmenu Save\nscreen\n";
        private const string AddScanner = "tap AddButton\nscreen\npick recycler_view 1\nscreen\npick recycler_view 2\nscreen\nmenu Save\nscreen\n";
        private const string ToSales = "menu home\nmenu home\npick recycler_view 0\nscreen\n";
        private const string Sale = "tap MakePaymentButton\nscreen\npick recycler_view 0\ntype \"Amount\" 50000\ntap DialogPositiveButton\n";

        [Fact]
        public void PairedDevicesAreFoundAddedAndConnected()
        {
            var output = HostRun.Run(ToHardware + AddPrinter + AddScanner + "tap AddButton\nscreen\npick recycler_view 6\nscreen\n" +
                "pick recycler_view 3\nscreen\nmenu Save\nscreen\n" + ToSales + "tap StatusButton\nquit\n", service.Url);

            var found = output.After("pick recycler_view 6");
            Assert.Contains("TextView #TextLabel \"Socket CHS [21A002]\"\n", found);
            Assert.Contains("TextView #DetailTextLabel \"Bluetooth 00:11:62:21:00:03\"", found);
            var status = output.After("tap StatusButton");
            foreach (var name in new[] { "Star Micronics", "Socket CHS [21A002]", "STAR mPOP-21003" })
                Assert.Contains("TextView #TextLabel \"" + name + "\"\n                      TextView #DetailTextLabel \"Connected\"", status);
        }

        // A sale's receipt prints on the connected printer; Open Cash Drawer (Register) opens the drawer on its port.
        [Fact]
        public void ASalePrintsItsReceiptAndTheDrawerOpens()
        {
            var output = HostRun.Run(ToHardware + AddPrinter + ToSales + "pick recycler_view 0\ntap DoneButton\ntap CartButton\n" + Sale +
                "tap DoneButton\nmenu home\npick recycler_view 3\nscreen\nmenu \"Open Cash Drawer\"\nquit\n", service.Url);

            var paid = output.After("tap DialogPositiveButton");
            Assert.Contains("device Star Micronics: Order ", paid);
            Assert.Contains("1 x Americano", paid);
            Assert.Contains("device Star Micronics: [cut]", paid);
            Assert.Contains("device Star Micronics: [drawer]", output.After("menu \"Open Cash Drawer\""));
        }

        // On a register whose printer is the Star mPOP, a sale's receipt prints there.
        [Fact]
        public void ASalePrintsItsReceiptOnTheMPop()
        {
            var output = HostRun.Run(ToHardware + "tap AddButton\nscreen\npick recycler_view 6\nscreen\npick recycler_view 3\nscreen\nmenu Save\nscreen\n" +
                ToSales + "pick recycler_view 0\ntap DoneButton\ntap CartButton\n" + Sale + "quit\n", service.Url);

            Assert.Contains("device STAR mPOP-21003: Order ", output.After("tap DialogPositiveButton"));
        }

        // The printer and the scanner saved with "Connect automatically" are connected at the next start.
        [Fact]
        public void DevicesSavedToConnectAutomaticallyAreConnectedAfterARestart()
        {
            var data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cymeTia-test-" + Guid.NewGuid().ToString("N"));
            HostRun.Run(ToHardware + AddPrinter + AddScanner + "quit\n", service.Url, data);
            var output = HostRun.Run(HostRun.SignInAgain + "scan CRO\ntap CartButton\n" + Sale + "quit\n", service.Url, data);

            Assert.Contains("TextView #productNameLabel_textview \"Croissant\"", output.After("tap CartButton"));
            Assert.Contains("device Star Micronics: Order ", output.After("tap DialogPositiveButton"));
        }

        // The scanner sends the code read; the product with that SKU goes into the cart, a variant's (the Iced Latte)
        // without asking for the variant (its milk picked, Done adds it).
        [Fact]
        public void AScannedBarcodeAddsItsProductToTheCart()
        {
            var output = HostRun.Run(ToHardware + AddScanner + ToSales + "scan CRO\nscan LAT-I\npick recycler_view 0\ntap DoneButton\n" +
                "tap CartButton\nquit\n", service.Url);

            var cart = output.After("tap CartButton");
            Assert.Contains("TextView #productNameLabel_textview \"Croissant\"", cart);
            Assert.Contains("TextView #variantLabel_textview \"Iced\"", cart);
        }

        // Deleting a connected network printer disconnects it: its reading thread ends on the socket's Java IOException.
        [Fact]
        public void DeletingAConnectedPrinterLeavesTheAppRunning()
        {
            var printer = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            printer.Start();
            int port = ((System.Net.IPEndPoint)printer.LocalEndpoint).Port;
            var output = HostRun.Run(ToHardware + "tap AddButton\nscreen\npick recycler_view 0\nscreen\npick recycler_view 0\nscreen\n" +
                "type \"Name\" Star Micronics LAN\ntype \"Address\" 127.0.0.1\ntype \"Port\" " + port + "\nmenu Save\nscreen\n" +
                "pick recycler_view 0\ntap Delete\nscreen\nquit\n", service.Url);
            printer.Stop();

            Assert.Contains("TextView #TextLabel \"Star Micronics LAN\"", output.After("menu Save"));
            Assert.DoesNotContain("Unhandled exception", output);
            Assert.DoesNotContain("Star Micronics LAN", output.After("tap Delete"));
            Assert.Contains("> quit", output);
        }

        [Fact]
        public void SyncStatusListsTheChannelsSyncedByTheDownload()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 7\nscreen\npick recycler_view 5\nquit\n", service.Url);

            var status = output.After("pick recycler_view 5");
            Assert.Contains("fragments: SynchronizationInfoFragment", status);
            Assert.Contains("TextView #TextLabel \"Default channel\"", status);
            Assert.DoesNotContain("0001", status);
        }

        [Fact]
        public void TheConnectionCheckReachesTheStoreService()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 7\nscreen\npick recycler_view 10\nscreen\nmenu Start\nquit\n", service.Url);

            Assert.Contains("Store service: OK (200)", output.After("menu Start"));
        }

        // Once the register is on the connection check, the store service answers 500 to it (a proxy passes every other
        // request on): each round, every 5 s until Pause, shows it FAILED.
        [Fact]
        public void TheConnectionCheckRepeatsAndShowsARefusedStatusAsFailed()
        {
            var listener = new HttpListener();
            var url = "http://127.0.0.1:" + new Random().Next(20000, 30000) + "/";
            listener.Prefixes.Add(url);
            listener.Start();
            bool failing = false;
            Task.Run(async () =>
            {
                using (var client = new HttpClient())
                    while (listener.IsListening)
                    {
                        var context = await listener.GetContextAsync();
                        var request = context.Request;
                        if (failing && request.HttpMethod == "GET" && request.Url.AbsolutePath == "/api/") { context.Response.StatusCode = 500; context.Response.Close(); continue; }
                        var forward = new HttpRequestMessage(new HttpMethod(request.HttpMethod), service.Url + request.Url.PathAndQuery.TrimStart('/'));
                        if (request.HasEntityBody) forward.Content = new StreamContent(request.InputStream);
                        foreach (var name in request.Headers.AllKeys)
                            if (!forward.Headers.TryAddWithoutValidation(name, request.Headers[name]) && forward.Content != null) forward.Content.Headers.TryAddWithoutValidation(name, request.Headers[name]);
                        var answer = await client.SendAsync(forward);
                        context.Response.StatusCode = (int)answer.StatusCode;
                        context.Response.ContentType = answer.Content.Headers.ContentType?.ToString();
                        var body = await answer.Content.ReadAsByteArrayAsync();
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
            });
            try
            {
                var output = HostRun.Run(new[] { HostRun.ToMainScreen + "menu home\npick recycler_view 7\nscreen\npick recycler_view 10\nscreen\n",
                    "menu Start\nwait 7\nmenu Pause\nwait 6\nquit\n" }, i => failing = true, url);

                var result = output.After("wait 6");
                Assert.Equal(2, result.Split("Store service: FAILED (500)").Length - 1);
                Assert.DoesNotContain("Store service: OK", result);
            }
            finally { listener.Stop(); }
        }

        // The mail app is another app: what the register hands it is the intent the host sees leave.
        [Fact]
        public void TheLogsAreHandedToTheMailApp()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 7\nscreen\npick recycler_view 8\nscreen\nmenu Mail\nquit\n", service.Url);

            var mailed = output.After("menu Mail");
            Assert.Contains("intent: android.intent.action.SEND type=message/rfc822", mailed);
            Assert.Contains("SUBJECT: Logs", mailed);
        }

        // The intents that leave for the mail app while COMPOSE uses the app's mail service.
        static System.Collections.Generic.IReadOnlyList<string> MailsSent(Action<Intersoft.Crosslight.Mobile.IMailService> compose)
        {
            return Device.Run(() =>
            {
                var mail = Intersoft.Crosslight.ServiceProvider.GetService<Intersoft.Crosslight.Mobile.IMailService>();
                mail.SetOwner(Android.App.Application.Context);
                Android.App.ActivityThread.TakeStartedElsewhere();
                compose(mail);
                return Android.App.ActivityThread.TakeStartedElsewhere();
            });
        }

        // The mail service is one for the app: a mail without attachments after one with an attachment carries none.
        [Fact]
        public void AMailAfterOneWithAnAttachmentCarriesNone()
        {
            var sent = MailsSent(mail =>
            {
                var first = new Intersoft.Crosslight.Mobile.MailMessage { Subject = "Logs", Body = "Logs" };
                first.Attachments.Add(new Intersoft.Crosslight.Mobile.MailAttachment { FileName = "logs.txt", Data = new byte[] { 65 } });
                mail.ComposeMail(first, null);
                mail.ComposeMail(new Intersoft.Crosslight.Mobile.MailMessage { Subject = "Pending changes", Body = "Orders" }, null);
            });

            Assert.Equal(2, sent.Count);
            Assert.Contains("android.intent.extra.STREAM", sent[0]);
            Assert.DoesNotContain("android.intent.extra.STREAM", sent[1]);
        }

        // A mail not marked as HTML carries its body as written.
        [Fact]
        public void APlainTextMailKeepsItsBodyAsWritten()
        {
            var sent = MailsSent(mail => mail.ComposeMail(new Intersoft.Crosslight.Mobile.MailMessage { Subject = "Note", Body = "Orders <5> & more" }, null));

            Assert.Contains("android.intent.extra.TEXT: Orders <5> & more", Assert.Single(sent));
        }

        // Print in the share menu hands the picture to another app as a send of the file.
        [Fact]
        public void PrintFromTheShareMenuSendsThePicture()
        {
            var sent = Device.Run(() =>
            {
                Intersoft.Crosslight.ServiceProvider.AddService<Intersoft.Crosslight.IActionPresenterService>(new FirstOption());
                var social = new Intersoft.Crosslight.Android.MobileServices.SocialService();
                social.SetOwner(Android.App.Application.Context);
                Android.App.ActivityThread.TakeStartedElsewhere();
                social.Share("Receipt", new byte[] { 1 }, new byte[0][], new[] { Intersoft.Crosslight.Mobile.ShareActivityType.Print });
                return Android.App.ActivityThread.TakeStartedElsewhere();
            });

            Assert.Contains("android.intent.action.SEND type=image/png", Assert.Single(sent));
        }

        // An action dialog whose user picks the first option.
        sealed class FirstOption : Intersoft.Crosslight.IActionPresenterService, Intersoft.Crosslight.IActionDialogPresenter
        {
            public Intersoft.Crosslight.IActionDialogPresenter GetActionPresenter() => this;
            public void ShowActionDialog(string title, string destructive, string cancel, string[] others, Action<int> callback) => callback(0);
            public void Dismiss() { }
        }
    }
}

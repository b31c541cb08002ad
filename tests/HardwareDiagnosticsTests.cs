using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace cymeTia.Tests
{
    // Jobs 22-24: a printer added by hand in Settings > Hardware, the sync status, the connection check and the logs'
    // mail of the side menu's Diagnostic.
    public class HardwareDiagnosticsTests : IClassFixture<RemoteService>
    {
        private readonly RemoteService service;

        public HardwareDiagnosticsTests(RemoteService service)
        {
            this.service = service;
        }

        // No Bluetooth device answers on the platform stand-in: the printer's discovery list offers to enter it by hand.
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

        // The store service answers 500 to the check (a proxy passes every other request on): each round, every 5 s
        // until Pause, shows it FAILED.
        [Fact]
        public void TheConnectionCheckRepeatsAndShowsARefusedStatusAsFailed()
        {
            var listener = new HttpListener();
            var url = "http://127.0.0.1:" + new Random().Next(20000, 30000) + "/";
            listener.Prefixes.Add(url);
            listener.Start();
            Task.Run(async () =>
            {
                using (var client = new HttpClient())
                    while (listener.IsListening)
                    {
                        var context = await listener.GetContextAsync();
                        var request = context.Request;
                        if (request.HttpMethod == "GET" && request.Url.AbsolutePath == "/api/") { context.Response.StatusCode = 500; context.Response.Close(); continue; }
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
                var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 7\nscreen\npick recycler_view 10\nscreen\nmenu Start\nwait 7\nmenu Pause\nwait 6\nquit\n", url);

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
    }
}

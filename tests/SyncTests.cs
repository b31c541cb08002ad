using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace cymeTia.Tests
{
    // The sync with the remote service: a sync after a sale and one with nothing new end without an error; a sync that
    // fails (the service stopped) is logged with its message, and the next start signs in and uploads the sale; one the
    // service refuses shows and logs its failure; a deletion it sent is no longer pending.
    public class SyncTests : IClassFixture<RemoteService>
    {
        private const string Sale = "pick recycler_view 0\ntap DoneButton\ntap CartButton\ntap MakePaymentButton\npick recycler_view 0\n" +
            "type \"Amount\" 50000\ntap DialogPositiveButton\ntap DoneButton\n";
        private readonly RemoteService service;

        public SyncTests(RemoteService service)
        {
            this.service = service;
        }

        // Records the register holds and downloads again (its shift, the order) are merged, not refused.
        [Fact]
        public void SyncsAfterASaleAndWithNothingNewEndWithoutAnError()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + Sale + "menu home\ntap SyncButton\nmenu home\npick recycler_view 7\nscreen\n" +
                "pick recycler_view 5\nscreen\nmenu \"Show Sync Status\"\nback\nscreen\npick recycler_view 5\nscreen\nmenu Synchronize\nscreen\n" +
                "back\nscreen\npick recycler_view 7\nscreen\nquit\n", service.Url);

            Assert.Contains("toast: Data Synchronization  Synchronization done", output.After("menu Synchronize"));
            var logs = output.After("pick recycler_view 7");
            Assert.Contains("Synchronization done", logs);
            Assert.DoesNotContain("Error", logs);
        }

        // After a failed sync the next start fetches first (unpaged: the answer has no page total), then Sync uploads.
        [Fact]
        public void AFailedSyncIsLoggedWithItsMessageAndTheNextStartSignsIn()
        {
            string data = Path.Combine(Path.GetTempPath(), "cymeTia-test-" + Guid.NewGuid().ToString("N"));
            var stopped = new RemoteService();
            var output = HostRun.Run(new[] { HostRun.ToMainScreen + Sale, "menu home\ntap SyncButton\nmenu home\npick recycler_view 7\nscreen\npick recycler_view 7\nscreen\npick recycler_view 0\nquit\n" }, i => stopped.Dispose(), stopped.Url, data);

            var detail = output.After("pick recycler_view 0");
            Assert.Contains("fragments: SynchronizationLogDetailFragment", detail);
            Assert.Contains("Exceptions=System.AggregateException: One or more errors have occurred during data synchronization. (Connection refused", detail);

            using (var again = new RemoteService())
            {
                output = HostRun.Run("type PasswordTextField 1234\ntap LoginButton\nscreen\npick recycler_view 0\ntap Button1\ntap Button2\n" +
                    "tap Button3\ntap Button4\nmenu home\ntap SyncButton\nquit\n", again.Url, data);

                Assert.Contains("TextView #TextLabel \"Ani Wijaya\"", output.After("tap LoginButton"));
                Assert.Contains("\"TotalAmount\":32800.0", again.Get("api/Order"));
            }
        }

        // Settings > Tools > Synchronize now says a sync that failed (the service stopped) failed, with its
        // message, as a good one is said to be done.
        [Fact]
        public void SynchronizeNowThatFailsSaysItsError()
        {
            var stopped = new RemoteService();
            var output = HostRun.Run(new[] { HostRun.ToMainScreen + "menu home\npick recycler_view 4\nscreen\npick recycler_view 6\nscreen\ntap \"Synchronize now\"\nscreen\n",
                "tap \"Synchronize now\"\nscreen\nquit\n" }, i => stopped.Dispose(), stopped.Url);

            var good = output.Substring(output.IndexOf("> tap \"Synchronize now\""));
            Assert.Contains("toast: Tools Synchronized.", good.Substring(0, good.IndexOf("> screen")));
            var failed = output.After("tap \"Synchronize now\"");
            Assert.Contains("message: Connection refused", failed);
            Assert.DoesNotContain("Synchronized.", failed);
        }

        // A deletion (a saved cart deleted after it went up) is no longer pending after the Sync that sent it, and
        // the deleted cart stays deleted on the device.
        [Fact]
        public void ADeletionIsNoLongerPendingAfterTheSyncThatSentIt()
        {
            var output = HostRun.Run(HostRun.ToCart + "menu \"Save Cart\"\nscreen\ntap SaveButton\nscreen\nmenu home\ntap SyncButton\nback\ntap CartButton\n" +
                "menu \"Delete Cart\"\nscreen\npick recycler_view 0\nscreen\nback\nmenu home\nmenu home\ntap SyncButton\nmenu home\npick recycler_view 7\nscreen\n" +
                "pick recycler_view 0\nback\nback\ntap CartButton\nmenu \"Retrieve Cart\"\nquit\n", service.Url);

            var pending = output.After("pick recycler_view 0");
            Assert.Contains("fragments: PendingChangesFragment", pending);
            Assert.DoesNotContain("#TextLabel \"Order", pending);
            Assert.DoesNotContain("#TextLabel", output.After("menu \"Retrieve Cart\""));
        }

        // The service answers 500 with a body that is no sync result; the sync shows and logs that failure.
        [Fact]
        public void ASyncTheServiceRefusesShowsItsFailure()
        {
            var refusing = new RemoteService();
            var listener = new HttpListener();
            listener.Prefixes.Add(refusing.Url);
            try
            {
                var output = HostRun.Run(new[] { HostRun.ToMainScreen + "menu home\npick recycler_view 7\nscreen\npick recycler_view 5\nscreen\nmenu \"Show Sync Status\"\nscreen\n",
                    "menu Synchronize\nscreen\nback\nscreen\npick recycler_view 8\nquit\n" }, i =>
                {
                    refusing.Dispose();
                    listener.Start();
                    Task.Run(async () =>
                    {
                        while (listener.IsListening)
                        {
                            var context = await listener.GetContextAsync();
                            var body = Encoding.UTF8.GetBytes("{\"Message\":\"An error has occurred.\"}");
                            context.Response.StatusCode = 500;
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    });
                }, refusing.Url);

                Assert.Contains("toast: Data Synchronization Error: {\"Message\":\"An error has occurred.\"}", output.After("menu Synchronize"));
                Assert.DoesNotContain("Object reference", output);
                Assert.Contains("SynchronizeChanges with status code InternalServerError", output.After("pick recycler_view 8"));
            }
            finally { listener.Close(); }
        }
    }
}

using System;
using System.IO;
using Xunit;

namespace cymeTia.Tests
{
    // The sync with the remote service: a sync after a sale and one with nothing new end without an error; a sync that
    // fails (the service stopped) is logged with its message, and the next start signs in and uploads the sale.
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
    }
}

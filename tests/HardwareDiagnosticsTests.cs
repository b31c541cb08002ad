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

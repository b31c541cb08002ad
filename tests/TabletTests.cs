using Xunit;

namespace cymeTia.Tests
{
    // The host playing a tablet (HOST_DEVICE=tablet): the app's tablet-only screens, the splits that show a list beside
    // the picked item (Register, Settings, Diagnostic and its pending-data families), and the main flow on a tablet.
    public class TabletTests : IClassFixture<RemoteService>
    {
        private const string Tablet = "tablet";
        private readonly RemoteService service;

        public TabletTests(RemoteService service)
        {
            this.service = service;
        }

        // The screen printed after the n-th (from 1) time COMMAND was typed, up to the next command.
        private static string Nth(string output, string command, int n)
        {
            int at = -1;
            for (int i = 0; i < n; i++)
                at = output.IndexOf("> " + command + "\n", at + 1);
            Assert.True(at >= 0, "no step " + command + " #" + n);
            int end = output.IndexOf("\n> ", at + 1);
            return end < 0 ? output.Substring(at) : output.Substring(at, end - at);
        }

        // The main flow on a tablet, then a paid sale; the register's own sale is no point-of-order pending change:
        // Diagnostic > Point of Order Pending Changes shows its split empty.
        [Fact]
        public void ASaleOnATabletIsNoPointOfOrderPendingChange()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 50000\n" +
                "tap DialogPositiveButton\ntap DoneButton\nmenu home\npick recycler_view 7\npick recycler_view 1\nquit\n", service.Url, device: Tablet);

            Assert.StartsWith("device: StandIn Host Phone as a tablet", output);
            Assert.Contains("TextView \"Payment Complete\"", Nth(output, "tap DialogPositiveButton", 2));
            var poo = Nth(output, "pick recycler_view 1", 1);
            Assert.Contains("fragments: PooPendingChangesMasterDetailFragment [PooPendingChangesFragment, EmptyDetailFragment]", poo);
            Assert.DoesNotContain("TextView #TextLabel \"Order\"", poo);
        }

        // Register: the shifts beside the open one's summary; a closed shift picked shows its count.
        [Fact]
        public void RegisterShowsTheShiftsBesideThePickedShift()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 3\ntap CloseShiftButton\ntap DialogPositiveButton\nscreen\n" +
                "tap OpenShiftButton\ntype \"Cash in drawer\" 250\ntap DialogPositiveButton\nmenu home\npick recycler_view 3\npick recycler_view 1\nquit\n",
                service.Url, device: Tablet);

            var open = Nth(output, "pick recycler_view 3", 2);
            Assert.Contains("fragments: NavigationListFragment, RegisterShiftSplitFragment [RegisterShiftFragment, RegisterShiftDetailFragment [RegisterShiftActivityFragment]]", open);
            Assert.Matches(@"\(open\)""\s+TextView #DetailTextLabel ""¤250\.00""", open);
            Assert.DoesNotContain("Closing count", open);
            var closed = Nth(output, "pick recycler_view 1", 1);
            Assert.Contains("RegisterShiftSplitFragment [RegisterShiftFragment, RegisterShiftDetailFragment", closed);
            Assert.Contains("TextView #TextLabel \"Counted cash\"", closed);
            Assert.Contains("TextView #TextLabel \"Closing count\"", closed);
        }

        // Settings: the pages beside the first one; a page picked shows beside them, its Save checks the rate typed;
        // Account opens its dialog.
        [Fact]
        public void SettingsShowThePickedPageBesideThePages()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 4\npick recycler_view 1\ntype \"Tax (%)\" 150\n" +
                "menu Save\nscreen\nbutton1\nscreen\npick recycler_view 4\nquit\n", service.Url, device: Tablet);

            Assert.Contains("fragments: NavigationListFragment, SettingsMasterDetailFragment [SettingsListFragment, GeneralSettingsFragment]", Nth(output, "pick recycler_view 4", 1));
            var payment = Nth(output, "pick recycler_view 1", 1);
            Assert.Contains("SettingsMasterDetailFragment [SettingsListFragment, PaymentSettingsFragment]", payment);
            Assert.Contains("TextView #TitleText \"Tax (%)\"", payment);
            Assert.Contains("message: Enter a tax rate between 0 and 100 percent.", Nth(output, "menu Save", 1));
            var account = Nth(output, "pick recycler_view 4", 2);
            Assert.Contains("activity: DialogActivity   (below: MainDrawerActivity", account);
            Assert.Contains("fragments: UserDetailFragment", account);
        }

        // Settings > Hardware beside the Settings list: a kitchen display added (Connect automatically off) is
        // listed right after Save, and Connect All connects it.
        [Fact]
        public void ADeviceAddedBesideTheSettingsIsListedAndConnectAllConnectsIt()
        {
            int port = PointOfOrderTests.FreePort();
            using (var kitchen = PointOfOrderTests.StartKitchenDisplay(port))
            {
                var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 4\npick recycler_view 5\ntap AddButton\npick recycler_view 4\n" +
                    "pick recycler_view 0\ntype \"Name\" Grill Line Screen\ntype \"Address\" 127.0.0.1\ntype \"Port\" " + port + "\ntap \"Connect automatically\"\n" +
                    "menu Save\nmenu \"Connect All\"\nwait 2\nmenu home\nmenu home\npick recycler_view 0\ntap StatusButton\nquit\n", service.Url, device: Tablet);
                kitchen.Kill(true);

                Assert.Contains("TextView #TextLabel \"Grill Line Screen\"", Nth(output, "menu Save", 1));
                Assert.Contains("TextView #TextLabel \"Grill Line Screen\"\n                      TextView #DetailTextLabel \"Connected\"", output.After("tap StatusButton"));
            }
        }

        // Diagnostic: the entries beside the picked one; Pending Changes opens its split, the kinds beside a kind's records,
        // which its Mail action hands to the mail app.
        [Fact]
        public void DiagnosticShowsThePickedEntryAndThePendingChangesSplit()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 7\npick recycler_view 5\npick recycler_view 0\npick recycler_view 1\nmenu Mail\nquit\n",
                service.Url, device: Tablet);

            Assert.Contains("fragments: DiagnosticMasterDetailFragment [DiagnosticFragment, EmptyDetailFragment]", Nth(output, "pick recycler_view 7", 1));
            var sync = Nth(output, "pick recycler_view 5", 1);
            Assert.Contains("fragments: DiagnosticMasterDetailFragment [DiagnosticFragment, SynchronizationInfoFragment]", sync);
            Assert.Contains("TextView #TextLabel \"All data\"", sync);
            var pending = Nth(output, "pick recycler_view 0", 3);   // after the two of the start
            Assert.Contains("fragments: PendingChangesMasterDetailFragment [PendingChangesFragment, PendingChangesListFragment]", pending);
            Assert.Contains("TextView \"RegisterShift\"", pending);
            var activity = Nth(output, "pick recycler_view 1", 1);
            Assert.Contains("TextView \"ShiftActivity\"", activity);
            Assert.Contains("TextView #TextLabel \"ShiftActivity ", activity);
            // the kind's records are mailed once (the split's two sides share the toolbar's menu)
            var mailed = output.After("menu Mail");
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(mailed, "intent: android.intent.action.SEND"));
            Assert.Contains("SUBJECT: ShiftActivity", mailed);
        }

        // Diagnostic > Voided Orders after an order is voided: the kinds beside the voided order.
        [Fact]
        public void AVoidedOrderShowsInTheVoidedOrdersSplit()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 2\nscreen\npick recycler_view 4\nscreen\nmenu Refund\nscreen\n" +
                "pick recycler_view 2\nscreen\ntype \"Reason\" wrong order\ntap DialogPositiveButton\nscreen\nmenu home\nmenu home\npick recycler_view 7\npick recycler_view 3\nquit\n",
                service.Url, device: Tablet);

            var voided = Nth(output, "pick recycler_view 3", 1);
            Assert.Contains("fragments: VoidInvalidPendingChangesMasterDetailFragment [VoidInvalidPendingChangesFragment, VoidOrderDetailPendingChangesListFragment]", voided);
            Assert.Contains("TextView #TextLabel \"Order 5c000000-0000-4000-8000-000000000001\"", voided);
        }
    }
}

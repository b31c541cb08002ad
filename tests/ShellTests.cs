using Xunit;

namespace cymeTia.Tests
{
    // Jobs 5, 20 and 21: the side menu, the register's shifts and the settings, reached from the main screen.
    public class ShellTests : IClassFixture<RemoteService>
    {
        private readonly RemoteService service;

        public ShellTests(RemoteService service)
        {
            this.service = service;
        }

        [Fact]
        public void ALongPressOnSyncTellsWhenTheLastSyncWas()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\nlong SyncButton\nquit\n", service.Url);

            Assert.Contains("toast: Synchronization Last synced: ", output.After("long SyncButton"));
        }

        // The shift's detail (from the side menu's Register) closes it; with no shift open the register shows closed.
        [Fact]
        public void ClosingTheShiftShowsTheRegisterClosed()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 3\nscreen\npick recycler_view 0\nscreen\n" +
                "tap CloseShiftButton\nscreen\ntype \"Cash in drawer\" 120\ntap DialogPositiveButton\nquit\n", service.Url);

            Assert.Contains("fragments: NavigationListFragment, RegisterShiftDetailFragment [RegisterShiftActivityFragment]", output);
            Assert.Contains("activity: RegisterClosedActivity", output.After("tap DialogPositiveButton"));
        }

        // Issue 17: a refused cash adjustment keeps its dialog with the form's message; the amount entered after it is
        // recorded once.
        [Fact]
        public void ARefusedAdjustmentKeepsItsDialogAndTheNextIsRecorded()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 3\nscreen\npick recycler_view 0\nscreen\n" +
                "tap AdjustmentButton\nscreen\ntap DialogPositiveButton\ntap button1\ntype \"Amount\" 25\ntap DialogPositiveButton\nquit\n", service.Url);

            var refused = output.After("tap AdjustmentButton");
            refused = refused.Substring(0, refused.IndexOf("> tap button1"));
            Assert.Contains("fragments: MessageDialogFragment, MakeAdjustmentFragment", refused);
            Assert.Contains("message: Enter an amount.", refused);
            var detail = output.After("tap DialogPositiveButton");
            Assert.Contains("fragments: NavigationListFragment, RegisterShiftDetailFragment", detail);
            Assert.Contains("TextView #DetailTextLabel \"¤125.00\"", detail);
        }

        [Fact]
        public void APaymentSettingIsSavedAndReadBack()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 4\nscreen\npick recycler_view 1\nscreen\n" +
                "type \"Tax (%)\" 11\nmenu Save\nscreen\npick recycler_view 1\nquit\n", service.Url);

            var reopened = output.After("pick recycler_view 1");
            Assert.Contains("fragments: NavigationListFragment, PaymentSettingsFragment", reopened);
            Assert.Contains("EditText \"11\"", reopened);
        }
    }
}

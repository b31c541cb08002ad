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

        // The side menu's entry of the screen shown (Orders) picked again closes the menu; another entry
        // opens its screen.
        [Fact]
        public void PickingTheShownScreensEntryClosesTheMenu()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 2\nmenu home\npick recycler_view 2\nscreen\n" +
                "menu home\npick recycler_view 3\nquit\n", service.Url);

            var again = output.After("pick recycler_view 2");
            again = again.Substring(0, again.IndexOf("> menu home"));
            Assert.Contains("fragments: NavigationListFragment, OrderListFragment", again);
            Assert.DoesNotContain("#left_navdrawer", again);
            Assert.Contains("fragments: NavigationListFragment, RegisterShiftFragment", output.After("pick recycler_view 3"));
        }

        // Change User, closed with back, opens again when picked again.
        [Fact]
        public void ChangeUserOpensAgainAfterBack()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 5\nback\nmenu home\npick recycler_view 5\nquit\n", service.Url);

            Assert.Contains("activity: ChangeUserActivity", output.After("pick recycler_view 5"));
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

        // A refused cash adjustment keeps its dialog with the form's message; the amount entered after it is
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
            Assert.Matches("\"Cash in\"\\s+TextView #DetailTextLabel \"¤25.00\"", detail);   // the outlet's shift may hold other tests' sales
        }

        // The shift's figures follow from its activities, on the register and on the service, and a cash sale
        // is recorded with its order number.
        [Fact]
        public void ACashSaleIsRecordedInTheShiftWithItsOrderNumber()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 50000\ntap DialogPositiveButton\n" +
                "tap DoneButton\nmenu home\ntap SyncButton\nback\nmenu home\npick recycler_view 3\nscreen\npick recycler_view 0\nquit\n", service.Url);

            Assert.Matches("Expected cash\"\\s+TextView #DetailTextLabel \"¤32,900.00\"", output.After("pick recycler_view 0"));
            Assert.Contains("\"ExpectedCash\":32900.0", service.Get("api/RegisterShift"));
            Assert.Matches("\"Kind\":\"sale\",\"Amount\":32800.0,\"Note\":\"\\d{12}\"", service.Get("api/ShiftActivity"));
        }

        // A cash payment left by going back from the payment screen adds nothing to the shift; the sale paid
        // again is recorded with its full amount.
        [Fact]
        public void ACashPaymentLeftByGoingBackIsNotRecordedInTheShift()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 12345\ntap DialogPositiveButton\n" +
                "back\nback\ntap CartButton\ntap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 50000\ntap DialogPositiveButton\n" +
                "tap DoneButton\nmenu home\npick recycler_view 3\nscreen\npick recycler_view 0\nquit\n", service.Url);

            var shift = output.After("pick recycler_view 0");
            Assert.Matches("Cash sale\"\\s+TextView #DetailTextLabel \"¤32,800.00\"", shift);
            Assert.DoesNotContain("¤12,345.00", shift);   // the outlet's shift may hold other tests' sales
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

using Xunit;

namespace cymeTia.Tests
{
    // Job 13 with the remote service's sync: a cash sale is paid, its status shows, and Sync uploads the order; jobs 14
    // and 15: a card reader added in the settings, and an e-wallet, each ending on the app's own refusal (no reader
    // and no e-wallet provider answer here).
    public class PaymentTests : IClassFixture<RemoteService>
    {
        private readonly RemoteService service;

        public PaymentTests(RemoteService service)
        {
            this.service = service;
        }

        [Fact]
        public void ACashSaleIsPaidAndSyncUploadsTheOrder()
        {
            var output = HostRun.Run(HostRun.ToCart + "screen\ntap MakePaymentButton\nscreen\npick recycler_view 0\nscreen\n" +
                "type \"Amount\" 50000\ntap DialogPositiveButton\nscreen\ntap DoneButton\nmenu home\ntap SyncButton\nquit\n", service.Url);

            var status = output.After("tap DialogPositiveButton");
            Assert.Contains("fragments: TransactionStatusFragment", status);
            Assert.Contains("TextView #ChangeLabel \"¤17,200.00\"", status);
            var uploaded = service.Get("api/Order?$orderby=CreatedDate%20desc&$top=1");
            Assert.Contains("\"Status\":\"completed\"", uploaded);
            Assert.Contains("\"TotalAmount\":32800.0", uploaded);
            Assert.Contains("\"OutletId\":\"10000000-0000-4000-8000-000000000001\"", uploaded);
        }

        // Settings > General "Fulfill orders automatically" saved, then a sale after the next start: the payment's
        // switch shows it and the paid order's line is fulfilled.
        [Fact]
        public void OrdersAreFulfilledAutomaticallyAfterARestart()
        {
            var data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cymeTia-test-" + System.Guid.NewGuid().ToString("N"));
            HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 4\nscreen\npick recycler_view 0\nscreen\n" +
                "tap \"Fulfill orders automatically\"\nmenu Save\nscreen\nquit\n", service.Url, data);
            var output = HostRun.Run("type PasswordTextField 1234\ntap LoginButton\npick recycler_view 0\ntap Button1\ntap Button2\n" +
                "tap Button3\ntap Button4\npick recycler_view 0\ntap DoneButton\ntap CartButton\ntap MakePaymentButton\nscreen\n" +
                "pick recycler_view 0\nscreen\ntype \"Amount\" 50000\ntap DialogPositiveButton\nquit\n", service.Url, data);

            Assert.Contains("\"Fulfill Order\" [x]", output.After("tap MakePaymentButton"));
            Assert.Contains("TextView #FulfillmentStatusLabel \"Fulfilled: 1\"", output.After("tap DialogPositiveButton"));
        }

        [Fact]
        public void AnEWalletPaymentAsksForThePhoneAndTellsWhyItCannotBeTaken()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap MakePaymentButton\nscreen\npick recycler_view 3\nscreen\npick recycler_view 1\nscreen\n" +
                "type \"OVO phone number\" 0812555\ntap DialogPositiveButton\nquit\n", service.Url);

            Assert.Contains("fragments: OvoInputFragment", output.After("pick recycler_view 1"));
            var dialog = output.After("tap DialogPositiveButton");
            Assert.Contains("fragments: PosOvoDialogFragment", dialog);
            Assert.Contains("E-wallet payments (OVO) are not available", dialog);
        }

        // The reader's model is told by its name (MP200): its own payment service answers, not a generic one.
        [Fact]
        public void ACardPaymentGoesToTheAddedReadersServiceAndShowsItsAnswer()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "screen\nmenu home\npick recycler_view 4\nscreen\npick recycler_view 5\n" +
                "tap AddButton\nscreen\npick recycler_view 2\nscreen\npick recycler_view 0\nscreen\ntype \"Name\" MP200 0042\n" +
                "type \"Address\" 00:11:22:33:44:55\nmenu Save\nscreen\nmenu home\nmenu home\npick recycler_view 0\nscreen\n" +
                "pick recycler_view 0\ntap DoneButton\ntap CartButton\ntap MakePaymentButton\nscreen\npick recycler_view 1\nscreen\n" +
                "pick recycler_view 2\nscreen\ntap DialogPositiveButton\nscreen\npick recycler_view 0\nscreen\n" +
                "tap DialogPositiveButton\nscreen\nscreen\nquit\n", service.Url);

            Assert.Contains("\"MP200 0042\"", output.After("menu Save"));
            Assert.Contains("The card reader's payment service is not initialized.", output.After("tap DialogPositiveButton"));
        }
    }
}

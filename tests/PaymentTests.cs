using Xunit;

namespace cymeTia.Tests
{
    // Job 13 with the remote service's sync: a cash sale is paid, its status shows, and Sync uploads the order; jobs 14
    // and 15: a card reader added in the settings (an MP200 refused by its uninitialized service, a CP100 that pays
    // through the card reader SDK stand-in), and an e-wallet ending on the app's own refusal (no provider answers here).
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
            Assert.Contains("TextView #ChangeLabel \"¤20,000.00\"", status);
            var uploaded = service.Get("api/Order?$orderby=CreatedDate%20desc&$top=1");
            Assert.Contains("\"Status\":\"completed\"", uploaded);
            Assert.Contains("\"TotalAmount\":30000.0", uploaded);
            Assert.Contains("\"OutletId\":\"10000000-0000-4000-8000-000000000001\"", uploaded);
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

        // Issue 22: a CP100 reader added in Settings > Hardware logs in and connects through the Jalrania SDK stand-in
        // (as the register's user); then a sale in the cart, Card > CyleTec Pay, and the amount screen.
        private const string ToCardAmount = HostRun.ToMainScreen + "menu home\npick recycler_view 4\nscreen\npick recycler_view 5\n" +
            "tap AddButton\nscreen\npick recycler_view 2\nscreen\npick recycler_view 0\nscreen\ntype \"Name\" CP100S 7781\n" +
            "type \"Address\" 00:11:22:33:44:55\nmenu Save\nscreen\nmenu home\nmenu home\npick recycler_view 0\nscreen\n" +
            "pick recycler_view 0\ntap DoneButton\ntap CartButton\ntap MakePaymentButton\nscreen\npick recycler_view 1\nscreen\n" +
            "pick recycler_view 2\nscreen\n";

        // The amount's card payment on the reader (Start), then its outcome.
        private const string OnTheReader = "tap DialogPositiveButton\nscreen\npick recycler_view 0\nscreen\ntap DialogPositiveButton\nscreen\nscreen\n";

        // Over the reader's signature amount (two Americanos, 58,000) the reader asks for the signature first; signed, it
        // approves with its approval code, the order completes and its payment reaches the service with that code and
        // the signature; voiding the order voids the card payment through the reader (no refusal of the void is shown).
        [Fact]
        public void ACardPaymentOnTheAddedReaderIsSignedApprovedAndVoidedThroughIt()
        {
            var output = HostRun.Run(ToCardAmount.Replace("tap DoneButton\n", "tap DoneButton\npick recycler_view 0\ntap DoneButton\n") + OnTheReader +
                "draw SignatureCanvas\ntap DialogPositiveButton\nscreen\ntap DialogPositiveButton\nscreen\ntap DoneButton\nmenu home\n" +
                "tap SyncButton\nscreen\nmenu home\npick recycler_view 2\nscreen\npick recycler_view 1\nscreen\nmenu Refund\nscreen\n" +
                "pick recycler_view 2\nscreen\ntype \"Reason\" card test\nscreen\nscreen\ntap DialogPositiveButton\nscreen\nquit\n", service.Url);

            Assert.Contains("Button #DialogPositiveButton \"Start\"", output);
            Assert.Contains("fragments: ISellerPaySignatureFragment", output.After("draw SignatureCanvas"));
            Assert.Contains("fragments: ISellerPaySuccesfullFragment", output);
            Assert.Contains("Button #DialogPositiveButton \"Done\"", output);
            var code = System.Text.RegularExpressions.Regex.Match(output, "Approved, reference (\\d{6})").Groups[1].Value;
            Assert.NotEqual("", code);
            Assert.Contains("fragments: TransactionStatusFragment", output);
            var payment = service.Get("api/Payment?$orderby=CreatedDate%20desc&$top=1");
            Assert.Contains("\"Reference\":\"" + code + "\"", payment);
            Assert.DoesNotContain("\"Signature\":null", payment);
            var voided = output.After("type \"Reason\" card test");
            Assert.Contains("(voided)", voided);
            Assert.DoesNotContain("Void Card Payment", voided);
        }

        // An amount the reader's issuer declines shows the failure with the reader's reason; its button tries again.
        [Fact]
        public void ACardPaymentTheIssuerDeclinesShowsTheReadersReason()
        {
            var output = HostRun.Run(ToCardAmount + "type \"Amount\" 10051\n" + OnTheReader + "quit\n", service.Url);

            var failed = output.After("screen");
            Assert.Contains("fragments: CyleTecPayFailedFragment", failed);
            Assert.Contains("Declined by the card issuer: insufficient funds", failed);
            Assert.Contains("Button #DialogPositiveButton \"Try again\"", failed);
        }
    }
}

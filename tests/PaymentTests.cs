using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Xunit;

namespace cymeTia.Tests
{
    // Job 13 with the remote service's sync: a cash sale is paid, its status shows, and Sync uploads the order; jobs 14
    // and 15: a card reader added in the settings (an MP200 refused by its uninitialized service, a CP100 that pays
    // through the card reader SDK stand-in), e-wallets, on account and custom payment types.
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

        // A payment added for part of the amount shows in the list without its actions open.
        [Fact]
        public void APaymentAddedShowsWithoutItsActionsOpen()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap MakePaymentButton\nscreen\npick recycler_view 0\ntype \"Amount\" 10000\n" +
                "tap DialogPositiveButton\nquit\n", service.Url);

            var paying = output.After("tap DialogPositiveButton");
            Assert.Contains("TextView #RemainingLabel \"¤22,800.00\"", paying);
            Assert.DoesNotContain("ActionButton", paying);
        }

        // Settings > General "Fulfill orders automatically" saved, then a sale after the next start: the payment's
        // switch shows it and the paid order's line is fulfilled.
        [Fact]
        public void OrdersAreFulfilledAutomaticallyAfterARestart()
        {
            var data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cymeTia-test-" + System.Guid.NewGuid().ToString("N"));
            HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 4\nscreen\npick recycler_view 0\nscreen\n" +
                "tap \"Fulfill orders automatically\"\nmenu Save\nscreen\nquit\n", service.Url, data);
            var output = HostRun.Run(HostRun.SignInAgain + "pick recycler_view 0\ntap DoneButton\ntap CartButton\ntap MakePaymentButton\nscreen\n" +
                "pick recycler_view 0\nscreen\ntype \"Amount\" 50000\ntap DialogPositiveButton\nquit\n", service.Url, data);

            Assert.Contains("\"Fulfill Order\" [x]", output.After("tap MakePaymentButton"));
            Assert.Contains("TextView #FulfillmentStatusLabel \"Fulfilled: 1\"", output.After("tap DialogPositiveButton"));
        }

        // Job 15: a GoPay, a YAP and an OVO payment (its phone asked) each stay pending, and cancel leaves the amount due,
        // until the provider's customer side pays the charge (the stand-in's pay call); then the order completes. Each
        // charge names its order's number.
        [Fact]
        public void EachEWalletPaymentCompletesOnceTheCustomerPaysIt()
        {
            const string wait = "screen\nscreen\nscreen\n";
            const string nextSale = "tap DoneButton\npick recycler_view 0\ntap DoneButton\ntap CartButton\ntap MakePaymentButton\nscreen\npick recycler_view 3\nscreen\n";
            var parts = new[]
            {
                HostRun.ToCart + "tap MakePaymentButton\nscreen\npick recycler_view 3\nscreen\npick recycler_view 0\n" + wait,
                "tap CancelButton\nscreen\npick recycler_view 3\nscreen\npick recycler_view 0\n" + wait,
                wait + nextSale + "pick recycler_view 2\n" + wait,
                wait + nextSale + "pick recycler_view 1\nscreen\ntype \"OVO phone number\" 0812555\ntap DialogPositiveButton\n" + wait,
                wait + "quit\n",
            };
            var output = HostRun.Run(parts, i =>
            {
                if (i == 1) return;   // the first charge is left unpaid, then cancelled
                var pending = JsonNode.Parse(service.Get("api/ewallet/charges")).AsArray().Last(c => (string)c["Status"] == "pending");
                service.Post("api/ewallet/" + pending["Reference"] + "/pay");
                Thread.Sleep(3500);   // the app checks the charge every 3 s
            }, service.Url);

            int paying = output.IndexOf("> tap MakePaymentButton"), cancel = output.IndexOf("> tap CancelButton");
            var unpaid = output.Substring(paying, output.IndexOf("> pick recycler_view 3", cancel) - paying);
            Assert.Contains("Button #status \"Waiting for the customer\"", unpaid);
            Assert.DoesNotContain("TransactionStatusFragment", unpaid);
            Assert.Contains("TextView #RemainingLabel \"¤32,800.00\"", unpaid.Substring(cancel - paying));
            foreach (var provider in new[] { "GoPay", "YAP", "OVO" })
                Assert.Contains("TextView #TextLabel \"" + provider + "\"", output);
            var charges = JsonNode.Parse(service.Get("api/ewallet/charges")).AsArray();
            Assert.Equal(new[] { "pending", "paid", "paid", "paid" }, charges.Select(c => (string)c["Status"]));
            Assert.All(charges, c => Assert.Matches("^[0-9]{12}$", (string)c["OrderNumber"]));
            Assert.Equal("0812555", (string)charges[3]["Phone"]);
        }

        // The on-account payment is refused until the customer signs on the pad (closed unsigned, the amount stays
        // due); signed, the order completes and the payment reaches the service with the signature.
        [Fact]
        public void AnOnAccountPaymentIsTakenOnlyWithTheDrawnSignature()
        {
            const string onAccount = "pick recycler_view 2\nscreen\npick recycler_view 1\nscreen\ntap DialogPositiveButton\nscreen\n";
            var output = HostRun.Run(HostRun.ToCart + "tap MakePaymentButton\nscreen\nmenu \"Change Customer\"\nscreen\npick recycler_view 0\nscreen\n" +
                onAccount + "tap DoneButton\ntap button1\nback\nscreen\n" + onAccount + "tap AddSignatureButton\nscreen\nsign SignatureCanvas\n" +
                "tap DialogPositiveButton\nscreen\ntap DoneButton\ntap DoneButton\nmenu home\ntap SyncButton\nquit\n", service.Url);

            Assert.Contains("message: The customer has to sign.", output);
            Assert.Contains("TextView #RemainingLabel \"¤32,800.00\"", output.After("back"));
            Assert.Contains("TextView #TitleLabel \"Citra Lestari: 32,800.00\"", output);
            var payments = JsonNode.Parse(service.Get("api/Payment?$filter=Name%20eq%20'On%20account'"))["Results"].AsArray();
            Assert.Single(payments);
            Assert.Equal(32800m, (decimal)payments[0]["Amount"]);
            Assert.NotEmpty(Convert.FromBase64String((string)payments[0]["Signature"]));
        }

        // Each group of custom payment types lists its own types only; so does the Debit group (not the Card
        // group's "Debit card").
        [Theory]
        [InlineData("pick recycler_view 5", "CustomPaymentTypeListFragment", "Gift card", "Voucher")]
        [InlineData("pick recycler_view 4", "DebitCardListFragment", "Mandiri debit", "Debit card")]
        public void APaymentGroupListsOnlyItsOwnTypes(string group, string list, string own, string other)
        {
            var types = HostRun.Run(HostRun.ToCart + "tap MakePaymentButton\nscreen\n" + group + "\nquit\n", service.Url).After(group);

            Assert.Contains("fragments: " + list, types);
            Assert.Contains("TextView #TextLabel \"" + own + "\"", types);
            Assert.DoesNotContain("TextView #TextLabel \"" + other + "\"", types);
        }

        // An MP200 reader (its model told by its name) pays through the Albenix SDK stand-in: the provider logs the
        // register's user in as its developer and approves with its own reference; the order completes, its payment
        // reaches the service with that reference, and voiding the order voids it with the provider.
        [Fact]
        public void AnMp200CardPaymentIsApprovedThroughTheProviderAndVoided()
        {
            var output = HostRun.Run(ToCardAmount.Replace("CP100S 7781", "MP200 0042") + OnTheReader + "tap DialogPositiveButton\nscreen\n" +
                "tap DoneButton\nmenu home\ntap SyncButton\nscreen\nmenu home\npick recycler_view 2\nscreen\npick recycler_view 1\nscreen\n" +
                "menu Refund\nscreen\npick recycler_view 2\nscreen\ntype \"Reason\" card test\nscreen\nscreen\ntap DialogPositiveButton\nscreen\nquit\n", service.Url);

            var code = System.Text.RegularExpressions.Regex.Match(output, "Approved, reference (\\d{6})").Groups[1].Value;
            Assert.NotEqual("", code);
            Assert.Contains("fragments: TransactionStatusFragment", output);
            var payment = service.Get("api/Payment?$orderby=CreatedDate%20desc&$top=1");
            Assert.Contains("\"Amount\":32800.0", payment);
            Assert.Contains("\"Reference\":\"" + code + "\"", payment);
            var voided = output.After("type \"Reason\" card test");
            Assert.Contains("(voided)", voided);
            Assert.DoesNotContain("Void Card Payment", voided);
        }

        // After a restart the MP200 reader connects and logs in for a void as for a payment: the provider voids
        // the payment it approved in the run before, and the order is voided on the screen and on the service.
        [Fact]
        public void ACardVoidAfterARestartGoesThroughTheReader()
        {
            var output = VoidAfterARestart(false);

            Assert.Contains("(voided)", output.After("tap DialogPositiveButton"));
            Assert.Contains("\"Status\":\"voided\"", service.Get("api/Order?$orderby=CreatedDate%20desc&$top=1"));
        }

        // A void the provider refuses (it no longer knows the payment) leaves the order as it was, on the
        // screen and on the service.
        [Fact]
        public void ACardVoidRefusedAfterARestartLeavesTheOrder()
        {
            var output = VoidAfterARestart(true);

            Assert.Contains("message: No approved payment with that reference.", output.After("tap DialogPositiveButton"));
            Assert.DoesNotContain("(voided)", output.After("tap DialogNegativeButton"));
            Assert.Contains("\"Status\":\"completed\"", service.Get("api/Order?$orderby=CreatedDate%20desc&$top=1"));
        }

        // A card sale on an MP200 reader; at the next start (the provider having lost its approvals, when FORGOTTEN) the
        // order is voided from its detail, and the side menu's Sync follows.
        private string VoidAfterARestart(bool forgotten)
        {
            var data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cymeTia-test-" + Guid.NewGuid().ToString("N"));
            HostRun.Run(ToCardAmount.Replace("CP100S 7781", "MP200 0042") + OnTheReader + "tap DialogPositiveButton\nscreen\ntap DoneButton\nquit\n", service.Url, data);
            if (forgotten)
                System.IO.File.Delete(System.IO.Path.Combine(data, "albenix", "approved.json"));
            return HostRun.Run(HostRun.SignInAgain + "menu home\npick recycler_view 2\nscreen\npick recycler_view 1\nscreen\nmenu Refund\nscreen\npick recycler_view 2\nscreen\n" +
                "type \"Reason\" card test\nscreen\nscreen\ntap DialogPositiveButton\nscreen\ntap button1\ntap DialogNegativeButton\nback\nmenu home\ntap SyncButton\nquit\n", service.Url, data);
        }

        // A CP100 reader added in Settings > Hardware logs in and connects through the Jalrania SDK stand-in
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
                "sign SignatureCanvas\ntap DialogPositiveButton\nscreen\ntap DialogPositiveButton\nscreen\ntap DoneButton\nmenu home\n" +
                "tap SyncButton\nscreen\nmenu home\npick recycler_view 2\nscreen\npick recycler_view 1\nscreen\nmenu Refund\nscreen\n" +
                "pick recycler_view 2\nscreen\ntype \"Reason\" card test\nscreen\nscreen\ntap DialogPositiveButton\nscreen\nquit\n", service.Url);

            Assert.Contains("Button #DialogPositiveButton \"Start\"", output);
            Assert.Contains("fragments: ISellerPaySignatureFragment", output.After("sign SignatureCanvas"));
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

        // An MP200 reader saved first, then a CP100: a payment on the CP100 is voided through the CP100.
        [Fact]
        public void ACardPaymentOnTheSecondReaderIsVoidedThroughIt()
        {
            var output = HostRun.Run(ToCardAmount.Replace("tap AddButton\n", "tap AddButton\nscreen\npick recycler_view 2\nscreen\npick recycler_view 0\n" +
                "screen\ntype \"Name\" MP200 0042\ntype \"Address\" 00:11:22:33:44:56\nmenu Save\nscreen\ntap AddButton\n") +
                OnTheReader.Replace("pick recycler_view 0", "pick recycler_view 1") + "tap DialogPositiveButton\nscreen\ntap DoneButton\nmenu home\n" +
                "pick recycler_view 2\nscreen\npick recycler_view 1\nscreen\nmenu Refund\nscreen\npick recycler_view 2\nscreen\n" +
                "type \"Reason\" card test\nscreen\nscreen\ntap DialogPositiveButton\nscreen\nquit\n", service.Url);

            Assert.Contains("Processing on CP100S 7781", output);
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

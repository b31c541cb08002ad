using Xunit;

namespace cymeTia.Tests
{
    // Jobs 8, 9 and 10: a cart line's quantity, an order discount and a new customer, each through its dialog; jobs 18
    // and 19 on a cart line: its swipe actions Void and Later; the cart's tax and additional charges.
    public class CartEditTests : IClassFixture<RemoteService>
    {
        private readonly RemoteService service;

        public CartEditTests(RemoteService service)
        {
            this.service = service;
        }

        [Fact]
        public void ALinesQuantityChangesTheTotal()
        {
            var output = HostRun.Run(HostRun.ToCart + "pick recycler_view 0\nscreen\npick dialog 0\nscreen\n" +
                "tap increase_button\ntap DialogPositiveButton\nquit\n", service.Url);

            Assert.Contains("fragments: QuantityFragment", output.After("pick dialog 0"));
            Assert.Contains("Button #MakePaymentButton \"Pay ¤63,600.00\"", output.After("tap DialogPositiveButton"));
        }

        // A percentage discount is taken from the subtotal; the store's automatic charge stays.
        [Fact]
        public void AnOrderDiscountInPercentLowersTheTotal()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap Discount\nscreen\ntype \"Discount\" 10\ntap \"In percent\"\n" +
                "tap DialogPositiveButton\nquit\n", service.Url);

            var cart = output.After("tap DialogPositiveButton");
            Assert.Contains("TextView \"Discount (10%)\"", cart);
            Assert.Contains("Button #MakePaymentButton \"Pay ¤29,720.00\"", cart);
        }

        // The store's tax (10 %) is the first start's; a rate saved in Settings > Payment is that of the first order after
        // the next start.
        [Fact]
        public void TheStoresTaxThenTheSavedRateTaxTheCart()
        {
            var data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cymeTia-test-" + System.Guid.NewGuid().ToString("N"));
            var first = HostRun.Run(HostRun.ToCart + "menu home\nmenu home\npick recycler_view 4\nscreen\n" +
                "pick recycler_view 1\nscreen\ntype \"Tax (%)\" 5\nmenu Save\nscreen\nquit\n", service.Url, data);
            var output = HostRun.Run(HostRun.SignInAgain + "pick recycler_view 0\ntap DoneButton\ntap CartButton\nquit\n", service.Url, data);

            Assert.Contains("TextView \"Tax (10%)\"\n", first.After("tap CartButton"));
            var cart = output.After("tap CartButton");
            Assert.Contains("TextView \"Tax (5%)\"\n", cart);
            Assert.Contains("Button #MakePaymentButton \"Pay ¤31,400.00\"", cart);
        }

        // The customer list's search item (#2) narrows it to the name typed.
        [Fact]
        public void ACustomerAddedFromTheCartIsListedAndFoundBySearch()
        {
            var output = HostRun.Run(HostRun.ToCart + "menu \"Add Customer\"\nscreen\ntype \"Name\" Sari Dewi\ntype \"Phone\" 0812555\n" +
                "tap DialogPositiveButton\nscreen\nmenu \"Change Customer\"\nscreen\nmenu \"#2\"\nscreen\ntype \"Contains\" Sari\n" +
                "tap DialogPositiveButton\nquit\n", service.Url);

            var list = output.After("menu \"Change Customer\"");
            Assert.Contains("fragments: CustomerListFragment", list);
            Assert.Contains("\"Citra Lestari\"", list);
            var found = output.After("tap DialogPositiveButton");
            Assert.Contains("\"Sari Dewi\"", found);
            Assert.DoesNotContain("\"Citra Lestari\"", found);
        }

        // The footer's charge row lists the store's charges: the Service charge (5 %) is added, the Packaging removed.
        [Fact]
        public void TheStoresChargesAreAddedOrRemovedFromTheFooter()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap Packaging\nscreen\npick dialog 0\nscreen\ntap \"Apply Service charge (5)\"\n" +
                "tap DialogPositiveButton\nscreen\ntap Packaging\nscreen\npick dialog 1\nscreen\ntap \"Apply Packaging (2000)\"\n" +
                "tap DialogPositiveButton\nquit\n", service.Url);

            Assert.Contains("item 0: Service charge (applied)", output.After("tap Packaging"));
            var cart = output.After("tap DialogPositiveButton");
            Assert.Contains("TextView \"Service charge\"", cart);
            Assert.DoesNotContain("\"Packaging\"", cart);
            Assert.Contains("Button #MakePaymentButton \"Pay ¤32,340.00\"", cart);
        }

        // The line's actions show once it is touched; a voided line stays struck through and leaves the total.
        [Fact]
        public void AVoidedLineLeavesTheTotal()
        {
            var output = HostRun.Run(HostRun.ToCart + "pick recycler_view 0\nback\ntap Void\nscreen\ntype \"Reason\" spilled\n" +
                "tap DialogPositiveButton\nquit\n", service.Url);

            var cart = output.After("tap DialogPositiveButton");
            Assert.Contains("TextView #productNameLabel_textview \"Americano\" (struck through)", cart);
            Assert.Contains("Button #MakePaymentButton \"Pay ¤2,000.00\"", cart);
        }

        // A line's swipe actions: one row's open at a time; they close after an action and show anew when touched again.
        [Fact]
        public void OneLinesActionsOpenAtATimeAndCloseAfterAnAction()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "pick recycler_view 0\ntap DoneButton\npick recycler_view 1\nscreen\n" +
                "pick recycler_view 0\nscreen\npick recycler_view 0\nscreen\ntap CartButton\npick recycler_view 0\nback\n" +
                "pick recycler_view 1\nback\nscreen\ntap Later\nscreen\npick recycler_view 1\nback\nscreen\nquit\n", service.Url);

            var beforeLater = output.Substring(0, output.LastIndexOf("> tap Later"));
            var oneOpen = beforeLater.Substring(beforeLater.LastIndexOf("> screen"));
            Assert.Equal(1, oneOpen.Split("ActionButton \"Done\"").Length - 1);
            var afterLater = output.After("tap Later");
            Assert.DoesNotContain("ActionButton", afterLater.Substring(0, afterLater.IndexOf("> pick")));
            var reopened = output.Substring(output.LastIndexOf("> screen"));
            Assert.Contains("ActionButton \"Fire\"", reopened);
            Assert.DoesNotContain("ActionButton \"Later\"", reopened);
        }

        // The first line's actions shown, the second line's discount saved: no row shows its actions (a
        // row view reused for another line does not keep them open).
        [Fact]
        public void ALinesEditSavedLeavesNoRowsActionsOpen()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "pick recycler_view 0\ntap DoneButton\nmenu Coffee\nscreen\n" +
                "pick recycler_view 1\nscreen\npick recycler_view 0\ntap CartButton\npick recycler_view 0\nback\nscreen\n" +
                "pick recycler_view 1\nscreen\npick dialog 1\nscreen\ntype \"Discount\" 1000\ntap DialogPositiveButton\nquit\n", service.Url);

            Assert.Contains("ActionButton \"Void\"", output.After("back"));
            var saved = output.After("tap DialogPositiveButton");
            Assert.Contains("TextView #productNameLabel_textview \"Croissant\"", saved);
            Assert.DoesNotContain("ActionButton", saved);
        }

        // Two Croissants (50,000) with a line discount of 40,000, then a quantity of 1: the discount is lowered to
        // the line's price, so the line is nothing and Pay the charge alone, not below zero.
        [Fact]
        public void ALowerQuantityLowersTheLinesDiscountToItsPrice()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu Coffee\nscreen\npick recycler_view 1\npick recycler_view 0\npick recycler_view 0\n" +
                "tap CartButton\npick recycler_view 0\nscreen\npick dialog 1\nscreen\ntype \"Discount\" 40000\ntap DialogPositiveButton\nscreen\n" +
                "pick recycler_view 0\nscreen\npick dialog 0\nscreen\ntap decrease_button\ntap DialogPositiveButton\nquit\n", service.Url);

            var cart = output.After("tap DialogPositiveButton");
            Assert.Contains("TextView #totalPriceLabel_textview \"¤0.00\"", cart);
            Assert.Contains("Button #MakePaymentButton \"Pay ¤2,000.00\"", cart);
        }

        // A split shares a line's discount between the two lines; a new price lowers it to that price.
        [Theory]
        [InlineData("tap Split\nscreen\n", "¤3,000.00", "Pay ¤8,600.00")]
        [InlineData("pick recycler_view 0\nscreen\npick dialog 2\nscreen\ntype \"Price\" 15000\n", "¤0.00", "Pay ¤2,000.00")]
        public void ASplitOrANewPriceKeepsTheLinesDiscountWithinItsPrice(string action, string line, string pay)
        {
            var output = HostRun.Run(HostRun.ToCart + "pick recycler_view 0\nscreen\npick dialog 0\nscreen\ntap increase_button\ntap DialogPositiveButton\n" +
                "screen\npick recycler_view 0\nscreen\npick dialog 1\nscreen\ntype \"Discount\" 50000\ntap DialogPositiveButton\nscreen\n" + action +
                "tap DialogPositiveButton\nquit\n", service.Url);

            var cart = output.After("tap DialogPositiveButton");
            Assert.Contains("TextView #totalPriceLabel_textview \"" + line + "\"", cart);
            Assert.Contains("Button #MakePaymentButton \"" + pay + "\"", cart);
        }

        // With Happy Hour (10 % off) on, the Americano's (28,000) discount of 3,000, or its new price,
        // shows its row at once with the promotion worked out again (the footer's Subtotal less Promotion).
        [Theory]
        [InlineData("pick dialog 1\nscreen\ntype \"Discount\" 3000\n", "¤22,500.00")]
        [InlineData("pick dialog 2\nscreen\ntype \"Price\" 20000\n", "¤18,000.00")]
        public void ALinesEditUnderAPromotionShowsItsRowAtOnce(string action, string line)
        {
            var output = HostRun.Run(HostRun.ToCart + "menu Promotion\nscreen\npick recycler_view 0\ntap DialogPositiveButton\nscreen\n" +
                "pick recycler_view 0\nscreen\n" + action + "tap DialogPositiveButton\nquit\n", service.Url);

            Assert.Contains("TextView #totalPriceLabel_textview \"" + line + "\"", output.After("tap DialogPositiveButton"));
        }

        // A rate saved in Settings > Payment taxes the open order that has no lines yet.
        [Fact]
        public void ASavedRateTaxesTheOpenOrderWithoutLines()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 4\nscreen\npick recycler_view 1\nscreen\n" +
                "type \"Tax (%)\" 12\nmenu Save\nscreen\nmenu home\nmenu home\npick recycler_view 0\nscreen\n" +
                "pick recycler_view 0\ntap DoneButton\ntap CartButton\nquit\n", service.Url);

            var cart = output.After("tap CartButton");
            Assert.Contains("TextView \"Tax (12%)\"\n", cart);
            Assert.Contains("Button #MakePaymentButton \"Pay ¤33,360.00\"", cart);
        }

        // A line held for later shows in the paid order's fulfilment summary.
        [Fact]
        public void ALineHeldForLaterShowsAfterPayment()
        {
            var output = HostRun.Run(HostRun.ToCart + "pick recycler_view 0\nback\ntap Later\nscreen\ntap MakePaymentButton\nscreen\n" +
                "pick recycler_view 0\nscreen\ntype \"Amount\" 50000\ntap DialogPositiveButton\nquit\n", service.Url);

            Assert.Contains("TextView #FulfillmentStatusLabel \"Later: 1\"", output.After("tap DialogPositiveButton"));
        }
    }
}

using Xunit;

namespace cymeTia.Tests
{
    // Jobs 8, 9 and 10: a cart line's quantity, an order discount and a new customer, each through its dialog; jobs 18
    // and 19 on a cart line: its swipe actions Void and Later.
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
            Assert.Contains("Button #MakePaymentButton \"Pay ¤58,000.00\"", output.After("tap DialogPositiveButton"));
        }

        // A percentage discount is taken from the subtotal; the store's automatic charge stays.
        [Fact]
        public void AnOrderDiscountInPercentLowersTheTotal()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap Discount\nscreen\ntype \"Discount\" 10\ntap \"In percent\"\n" +
                "tap DialogPositiveButton\nquit\n", service.Url);

            var cart = output.After("tap DialogPositiveButton");
            Assert.Contains("TextView \"Discount (10%)\"", cart);
            Assert.Contains("Button #MakePaymentButton \"Pay ¤27,200.00\"", cart);
        }

        [Fact]
        public void ACustomerAddedFromTheCartIsListed()
        {
            var output = HostRun.Run(HostRun.ToCart + "menu \"Add Customer\"\nscreen\ntype \"Name\" Sari Dewi\ntype \"Phone\" 0812555\n" +
                "tap DialogPositiveButton\nscreen\nmenu \"Change Customer\"\nscreen\nquit\n", service.Url);

            var list = output.After("menu \"Change Customer\"");
            Assert.Contains("fragments: CustomerListFragment", list);
            Assert.Contains("\"Sari Dewi\"", list);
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

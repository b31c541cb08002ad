using Xunit;

namespace cymeTia.Tests
{
    // Jobs 8, 9 and 10: a cart line's quantity, an order discount and a new customer, each through its dialog.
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
    }
}

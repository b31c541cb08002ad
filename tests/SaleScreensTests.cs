using Xunit;

namespace cymeTia.Tests
{
    // Screens of jobs 6, 10 and 13 that nothing opened before: the product type list (More > Product Type), the full
    // customer form and its address form (the payment screen's Add Customer), the e-receipt (the payment status's
    // Share).
    public class SaleScreensTests : IClassFixture<RemoteService>
    {
        // The cart's order (an Americano) on the payment screen.
        private const string ToPayment = HostRun.ToCart + "tap MakePaymentButton\n";

        // Paid in cash: the payment status.
        private const string Pay = "pick recycler_view 0\ntype \"Amount\" 50000\ntap DialogPositiveButton\nscreen\n";

        private readonly RemoteService service;

        public SaleScreensTests(RemoteService service)
        {
            this.service = service;
        }

        [Fact]
        public void AProductTypePickedShowsItsProducts()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 9\nscreen\npick recycler_view 8\nscreen\n" +
                "pick recycler_view 1\nquit\n", service.Url);

            var types = output.After("pick recycler_view 8");
            Assert.Contains("fragments: ProductTypeListFragment", types);
            Assert.Contains("TextView #TextLabel \"Pastry\"", types);
            var products = output.After("pick recycler_view 1");
            Assert.Contains("TextView #displayText2 \"Croissant\"", products);
            Assert.DoesNotContain("\"Americano\"", products);
        }

        // The customer saved is the order's: its e-mail is offered for the receipt.
        [Fact]
        public void ACustomerAddedOnThePaymentIsTheOrders()
        {
            var output = HostRun.Run(ToPayment + "menu \"Add Customer\"\nscreen\ntype \"Name\" Budi Santoso\n" +
                "type \"E-mail\" budi@demo.example\ntap DialogPositiveButton\nscreen\n" + Pay + "tap ShareButton\nquit\n", service.Url);

            Assert.Contains("fragments: AddCustomerFragment", output.After("menu \"Add Customer\""));
            Assert.Contains("EditText \"budi@demo.example\"", output.After("tap ShareButton"));
        }

        [Fact]
        public void TheAddressFormFillsTheCustomersAddress()
        {
            var output = HostRun.Run(ToPayment + "menu \"Add Customer\"\nscreen\ntype \"Name\" Budi Santoso\ntap Address\nscreen\n" +
                "type \"Address\" 12 Harbour Street\ntap DialogPositiveButton\nscreen\nquit\n", service.Url);

            Assert.Contains("fragments: AddNewCustomerAddressFragment", output.After("tap Address"));
            var form = output.After("tap DialogPositiveButton");
            Assert.Contains("fragments: AddCustomerFragment", form);
            Assert.Contains("EditText \"Budi Santoso\"", form);
            Assert.Contains("TextView #ValueText \"12 Harbour Street\"", form);
        }

        // The address is kept with the order: the order history finds the order by it.
        [Fact]
        public void TheReceiptAddressIsKeptWithTheOrder()
        {
            var output = HostRun.Run(ToPayment + Pay + "tap ShareButton\nscreen\ntype \"E-mail\" rina@demo.example\n" +
                "tap DialogPositiveButton\nscreen\ntap DoneButton\nmenu home\npick recycler_view 2\nscreen\nmenu Search\n" +
                "type search_src_text rina@demo\nquit\n", service.Url);

            Assert.Contains("fragments: EmailInputFragment", output.After("tap ShareButton"));
            var found = output.After("type search_src_text rina@demo");
            Assert.Contains("TextView #DetailTextLabel \"¤32,800.00\"", found);
            Assert.DoesNotContain("\"1001\"", found);
        }
    }
}

using System;
using Xunit;

namespace cymeTia.Tests
{
    // Jobs 6, 7, 11 and 12: products go into the cart, the cart shows them, a cart is parked and retrieved, a table
    // takes the order.
    public class SaleTests : IClassFixture<RemoteService>
    {
        private readonly RemoteService service;

        public SaleTests(RemoteService service)
        {
            this.service = service;
        }

        // A product without variants: its modifier panel, then the line in the cart with the order's total.
        [Fact]
        public void AProductGoesIntoTheCart()
        {
            var output = HostRun.Run(HostRun.ToCart + "quit\n", service.Url);

            Assert.Contains("Button #CartButton \"Cart (1) ¤32,800.00\"", output.After("tap DoneButton"));
            var cart = output.After("tap CartButton");
            Assert.Contains("fragments: CartFragment", cart);
            Assert.Contains("TextView #productNameLabel_textview \"Americano\"", cart);
            Assert.Contains("Button #MakePaymentButton \"Pay ¤32,800.00\"", cart);
        }

        // A product with variants asks for the variant, then for its modifiers, and adds both to the line.
        [Fact]
        public void AProductWithVariantsAsksForTheVariantThenTheModifiers()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "pick recycler_view 1\nscreen\npick recycler_view 0\nscreen\n" +
                "pick recycler_view 0\nscreen\ntap CartButton\nquit\n", service.Url);

            Assert.Contains("fragments: ProductVariantFragment", output.After("pick recycler_view 1"));
            Assert.Contains("fragments: ProductModifierFragment", output.Substring(output.IndexOf("fragments: ProductVariantFragment")));
            var cart = output.After("tap CartButton");
            Assert.Contains("TextView #variantLabel_textview \"Hot\"", cart);
            Assert.Contains("TextView #modifierTitleLabel_textview \"Full cream\"", cart);
        }

        // The Americano's Extras allow several: both are picked before Done. The toolbar's collection item names the
        // collection shown (the first, Coffee, from the start) and opens the collections again; the cart keeps its line.
        [Fact]
        public void SeveralExtrasArePickedAndTheCollectionItemOpensTheCollections()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "pick recycler_view 0\npick recycler_view 0\npick recycler_view 1\n" +
                "tap DoneButton\nmenu Coffee\nscreen\npick recycler_view 2\nscreen\nmenu Sets\nquit\n", service.Url);

            Assert.Contains("Button #CartButton \"Cart (1) ¤47,100.00\"", output.After("tap DoneButton"));
            Assert.Contains("Toolbar #toolbar menu: \"Search\" | \"List\" | \"Coffee\"\n", output.After("tap DoneButton"));
            Assert.Contains("Toolbar #toolbar menu: \"Search\" | \"List\" | \"Sets\"\n", output.After("pick recycler_view 2"));
            Assert.Contains("fragments: CollectionListFragment", output.After("menu Sets"));
        }

        // The extra picked for the last product, picked again for the next, is added to it too.
        [Fact]
        public void TheSameExtraPickedForTheNextProductIsAdded()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "pick recycler_view 0\npick recycler_view 1\ntap DoneButton\n" +
                "pick recycler_view 0\npick recycler_view 1\ntap DoneButton\nquit\n", service.Url);

            Assert.Contains("Button #CartButton \"Cart (2) ¤74,600.00\"", output.After("tap DoneButton"));
        }

        // The product list shown again after the side menu's Orders keeps its cart button up to date.
        [Fact]
        public void TheCartButtonFollowsTheOrderAfterAnotherScreen()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 2\nscreen\nmenu home\npick recycler_view 0\n" +
                "screen\npick recycler_view 0\ntap DoneButton\nquit\n", service.Url);

            Assert.Contains("Button #CartButton \"Cart (1) ¤32,800.00\"", output.After("tap DoneButton"));
        }

        // The saved cart is uploaded as the outlet's and the cashier's, and comes back (merged by the sync) as it was.
        [Fact]
        public void AParkedCartIsRetrieved()
        {
            var output = HostRun.Run(HostRun.ToCart + "menu \"Save Cart\"\nscreen\ntap SaveButton\nscreen\nmenu home\ntap SyncButton\nback\n" +
                "tap CartButton\nmenu \"Retrieve Cart\"\nscreen\npick recycler_view 0\nquit\n", service.Url);

            Assert.Contains("Button #CartButton \"Cart (0) ¤0.00\"", output.After("tap SaveButton"));
            var retrieved = output.After("pick recycler_view 0");
            Assert.Contains("fragments: CartFragment", retrieved);
            Assert.Contains("TextView #productNameLabel_textview \"Americano\"", retrieved);
            Assert.Contains("TextView #numberLabel_textview \"1\"", retrieved);
            var saved = service.Get("api/Order?$filter=Status%20eq%20'saved'");
            Assert.Contains("\"OutletId\":\"10000000-0000-4000-8000-000000000001\",\"EmployeeId\":\"20000000-0000-4000-8000-000000000001\"", saved);
        }

        // A saved cart deleted after it went up is deleted on the service too (the class's other carts stay).
        [Fact]
        public void ASavedCartDeletedAfterASyncIsDeletedOnTheService()
        {
            Func<int> savedCarts = () => service.Get("api/Order?$filter=Status%20eq%20'saved'").Split("\"Status\":\"saved\"").Length;
            int before = savedCarts();
            HostRun.Run(HostRun.ToCart + "menu \"Save Cart\"\nscreen\ntap SaveButton\nscreen\nmenu home\ntap SyncButton\nback\ntap CartButton\n" +
                "menu \"Delete Cart\"\nscreen\npick recycler_view 0\nscreen\nback\nmenu home\nmenu home\ntap SyncButton\nquit\n", service.Url);

            Assert.Equal(before, savedCarts());
        }

        // The side menu's Tables: a picked table takes the current order (the cart button names it).
        [Fact]
        public void APickedTableTakesTheOrder()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 1\nscreen\npick recycler_view 0\nquit\n", service.Url);

            Assert.Contains("fragments: TableListFragment", output.After("pick recycler_view 1"));
            Assert.Contains("Button #CartButton \"T1 - Cart (0) ¤0.00\"", output.After("pick recycler_view 0"));
        }
    }
}

using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using cyleTec.Data;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Xunit;

namespace cymeTia.Tests
{
    // Jobs 16-19 on the past orders of the remote service's data: the order history and an order's detail, a refund,
    // a void and a fulfilment.
    public class OrderTests : IClassFixture<RemoteService>
    {
        // the side menu's Orders, then order 1001 (the list's rows: a day, 1003, 1002, a day, 1001)
        private const string ToOrder1001 = HostRun.ToMainScreen + "menu home\npick recycler_view 2\nscreen\npick recycler_view 4\nscreen\n";
        private readonly RemoteService service;

        public OrderTests(RemoteService service)
        {
            this.service = service;
        }

        // A search emptied shows every order again, also back from an order it opens, and a status filter
        // picked after it is not narrowed by the old text.
        [Fact]
        public void AnEmptiedSearchShowsTheOrdersAgain()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 2\nscreen\nmenu Search\n" +
                "type search_src_text 1002\nscreen\ntype search_src_text \nscreen\npick recycler_view 1\nscreen\nback\nscreen\n" +
                "menu Filter\nscreen\npick recycler_view 1\nquit\n", service.Url);

            var searched = output.After("type search_src_text 1002");
            Assert.DoesNotContain("\"1001\"", searched.Substring(0, searched.IndexOf("> screen")));
            Assert.Contains("TextView #TextLabel \"1001\"", output.After("type search_src_text"));
            Assert.Contains("TextView #TextLabel \"1001\"", output.After("back"));
            Assert.Contains("TextView #TextLabel \"1003\"", output.After("pick recycler_view 1"));
        }

        // Back from a search's results shows the Orders list itself (every order, no search text, the side menu
        // opens), and a later search left with its text does not narrow a status filter picked after it.
        [Fact]
        public void BackFromASearchShowsTheOrdersUnsearched()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 2\nscreen\nmenu Search\n" +
                "type search_src_text 1003\nscreen\ntype search_src_text \nscreen\npick recycler_view 1\nscreen\nback\nscreen\nback\nscreen\n" +
                "menu home\nscreen\nback\nmenu Search\ntype search_src_text 1002\nscreen\nback\nback\nmenu Filter\nscreen\npick recycler_view 1\nquit\n", service.Url);

            var home = output.After("menu home");
            var orders = output.Substring(0, output.Length - home.Length);
            orders = orders.Substring(orders.LastIndexOf("> back"));
            Assert.DoesNotContain("search_src_text", orders);
            Assert.Contains("TextView #TextLabel \"1001\"", orders);
            Assert.Contains("TextView #TextLabel \"Sales\"", home.Substring(0, home.IndexOf("> back")));
            Assert.Contains("TextView #TextLabel \"1001\"", output.After("pick recycler_view 1"));
        }

        [Fact]
        public void TheOrderHistoryIsGroupedByDayAndOpensAnOrder()
        {
            var output = HostRun.Run(ToOrder1001 + "quit\n", service.Url);

            var list = output.After("pick recycler_view 2");
            Assert.Contains("fragments: NavigationListFragment, OrderListFragment", list);
            Assert.Contains("TextView #TextLabel \"Saturday, 12 December 2026\"", list);
            var detail = output.After("pick recycler_view 4");
            Assert.Contains("TextView \"Order 1001\"", detail);
            Assert.Contains("TextView #TextLabel \"Oat milk\"", detail);
        }

        // A day's header picked opens no (empty) order; the list stays.
        [Fact]
        public void ADayHeaderOpensNoOrder()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 2\nscreen\npick recycler_view 0\nquit\n", service.Url);

            var picked = output.After("pick recycler_view 0");
            Assert.Contains("fragments: NavigationListFragment, OrderListFragment", picked);
            Assert.DoesNotContain("OrderListDetailFragment", picked);
        }

        [Fact]
        public void RefundedItemsMakeARefundOrder()
        {
            var output = HostRun.Run(ToOrder1001 + "menu Refund\nscreen\npick recycler_view 0\nscreen\npick recycler_view 0\n" +
                "tap DialogPositiveButton\nscreen\nback\nquit\n", service.Url);

            Assert.Contains("fragments: RefundFragment", output.After("menu Refund"));
            Assert.Contains("TextView #TextLabel \"R1001\"", output.After("back"));
        }

        // A refunded line is not offered again (the Latte, 2 of 2); the order whose lines are all refunded
        // shows as refunded. The second refund has a number of its own.
        [Fact]
        public void ARefundReturnsOnlyWhatIsStillUnrefunded()
        {
            const string RefundFirstItem = "menu Refund\nscreen\npick recycler_view 0\nscreen\npick recycler_view 0\ntap DialogPositiveButton\nscreen\n";
            var output = HostRun.Run(ToOrder1001 + RefundFirstItem + RefundFirstItem + "back\nquit\n", service.Url);

            var again = output.After("menu Refund");
            again = again.Substring(0, again.IndexOf("> tap DialogPositiveButton"));
            Assert.DoesNotContain("Caffe Latte", again);
            Assert.Contains("TextView #DetailTextLabel \"1 of 1\"", again);
            Assert.Contains("TextView \"Order 1001 (refunded)\"", output.After("tap DialogPositiveButton"));
            Assert.Contains("TextView #TextLabel \"R1001-2\"", output.After("back"));
        }

        // A full refund gives back the order's additional charges too (the Americano's 2,000 packaging).
        [Fact]
        public void AFullRefundGivesBackTheCharges()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 50000\ntap DialogPositiveButton\n" +
                "tap DoneButton\nmenu home\npick recycler_view 2\nscreen\npick recycler_view 1\nscreen\nmenu Refund\nscreen\npick recycler_view 0\n" +
                "screen\npick recycler_view 0\ntap DialogPositiveButton\nscreen\nback\nquit\n", service.Url);

            Assert.Contains("TextView #DetailTextLabel \"(¤32,800.00)\"", output.After("back"));
        }

        // A refund takes back the order discount's share of what it gives back: the Americano (28,000) of an
        // order with a Caffe Latte (35,000) and 10 % off gives back 25,200 and its tax.
        [Fact]
        public void ARefundTakesBackTheOrderDiscountsShare()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "pick recycler_view 0\ntap DoneButton\npick recycler_view 1\nscreen\npick recycler_view 0\nscreen\n" +
                "pick recycler_view 0\nscreen\ntap CartButton\ntap Discount\nscreen\ntype \"Discount\" 10\ntap \"In percent\"\ntap DialogPositiveButton\nscreen\n" +
                "tap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 80000\ntap DialogPositiveButton\ntap DoneButton\nmenu home\npick recycler_view 2\n" +
                "screen\npick recycler_view 1\nscreen\nmenu Refund\nscreen\npick recycler_view 0\nscreen\npick recycler_view 0\ntap DialogPositiveButton\nscreen\nback\nquit\n", service.Url);

            Assert.Contains("TextView #DetailTextLabel \"(¤27,720.00)\"", output.After("back"));
        }

        // The refund that completes an order refunded in parts takes what is left of its discount, tax and
        // promotions: Americano × 3 less 10,000 (83,400) refunded one at a time (27,133.34 twice, then 29,133.32), and
        // Americano × 2 and a Croissant with Member Deal (85,600) refunded an Americano (28,898.76), then the rest (56,701.24).
        // The last refund opened keeps them, in its detail and then in the list.
        private const string RefundOneAmericano = "menu Refund\nscreen\npick recycler_view 1\nscreen\npick recycler_view 0\nscreen\n" +
            "tap increase_button\ntap DialogPositiveButton\nscreen\ntap DialogPositiveButton\nscreen\n";

        [Theory]
        [InlineData("pick recycler_view 0\ntap DoneButton\npick recycler_view 0\ntap DoneButton\ntap CartButton\ntap Discount\nscreen\n" +
            "type \"Discount\" 10000\ntap DialogPositiveButton\n", "83400", RefundOneAmericano + RefundOneAmericano + RefundOneAmericano, "(¤29,133.32)")]
        [InlineData("pick recycler_view 0\ntap DoneButton\nmenu Coffee\nscreen\npick recycler_view 1\npick recycler_view 0\ntap CartButton\n" +
            "menu \"Change Customer\"\nscreen\npick recycler_view 0\nscreen\npick recycler_view 0\n", "85600",
            RefundOneAmericano + "menu Refund\nscreen\npick recycler_view 0\nscreen\npick recycler_view 0\npick recycler_view 1\ntap DialogPositiveButton\nscreen\n", "(¤56,701.24)")]
        public void RefundsInPartsAddUpToWhatTheOrderCharged(string cart, string paid, string refunds, string last)
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "pick recycler_view 0\ntap DoneButton\n" + cart + "screen\ntap MakePaymentButton\npick recycler_view 0\n" +
                "type \"Amount\" " + paid + "\ntap DialogPositiveButton\ntap DoneButton\nmenu home\npick recycler_view 2\nscreen\npick recycler_view 1\nscreen\n" +
                refunds + "back\npick recycler_view 1\nback\nquit\n", service.Url);

            Assert.Matches("TextView \"Total\"\\s+TextView \"" + Regex.Escape(last) + "\"", output.After("pick recycler_view 1"));
            Assert.Contains("TextView #DetailTextLabel \"" + last + "\"", output.After("back"));
        }

        // An order paid with a promotion (an Americano with Happy Hour, 10 % off: 29,720) keeps it when Orders
        // opens it: its detail and then the list show what was paid, not 32,800.
        [Fact]
        public void AnOrderReadBackKeepsItsPromotion()
        {
            var output = HostRun.Run(HostRun.ToCart + "menu Promotion\nscreen\npick recycler_view 0\ntap DialogPositiveButton\nscreen\n" +
                "tap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 30000\ntap DialogPositiveButton\ntap DoneButton\nmenu home\n" +
                "pick recycler_view 2\nscreen\npick recycler_view 1\nscreen\nback\nquit\n", service.Url);

            Assert.Matches("TextView \"Total\"\\s+TextView \"¤29,720.00\"", output.After("pick recycler_view 1"));
            Assert.Contains("TextView #DetailTextLabel \"¤29,720.00\"", output.After("back"));
        }

        // Member Deal (5,000 off) takes off exactly 5,000 from a cart of 118,000 (paid 130,000: change 3,700)
        // and from one of 66,000 (Pay 69,100), not a cent more or less.
        [Fact]
        public void AFixedPromotionTakesOffExactlyItsValue()
        {
            const string memberDeal = "tap CartButton\nmenu \"Change Customer\"\nscreen\npick recycler_view 0\nscreen\npick recycler_view 0\nscreen\n";
            var output = HostRun.Run(HostRun.ToMainScreen + "pick recycler_view 0\npick recycler_view 1\ntap DoneButton\npick recycler_view 1\nscreen\n" +
                "pick recycler_view 0\nscreen\npick recycler_view 0\nscreen\nmenu Coffee\nscreen\npick recycler_view 1\npick recycler_view 0\n" +
                "pick recycler_view 0\n" + memberDeal + "tap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 130000\ntap DialogPositiveButton\n" +
                "tap DoneButton\npick recycler_view 1\nscreen\npick recycler_view 0\nscreen\npick recycler_view 1\nmenu Coffee\nscreen\n" +
                "pick recycler_view 1\npick recycler_view 0\n" + memberDeal + "quit\n", service.Url);

            Assert.Contains("TextView #ChangeLabel \"¤3,700.00\"", output);
            Assert.Contains("Button #MakePaymentButton \"Pay ¤69,100.00\"", output.After("screen"));
            Assert.Contains("TextView #promotionLabel_textview \"Member Deal\"", output.After("screen"));   // the rows show it at once
        }

        [Fact]
        public void AVoidNeedsAReasonAndThenMarksTheOrderVoided()
        {
            var output = HostRun.Run(ToOrder1001 + "menu Refund\nscreen\npick recycler_view 2\nscreen\ntap DialogPositiveButton\ntap button1\n" +
                "type \"Reason\" wrong order\ntap DialogPositiveButton\nquit\n", service.Url);

            var refused = output.Substring(output.IndexOf("> tap DialogPositiveButton"));
            Assert.Contains("message: Enter the reason.", refused);
            Assert.Contains("TextView \"Order 1001 (voided)\"", output.After("tap DialogPositiveButton"));
        }

        // A voided order makes no refund: none of its lines is offered.
        [Fact]
        public void AVoidedOrderIsNotRefunded()
        {
            var output = HostRun.Run(ToOrder1001 + "menu Refund\nscreen\npick recycler_view 2\nscreen\ntype \"Reason\" wrong order\ntap DialogPositiveButton\n" +
                "screen\nmenu Refund\nscreen\npick recycler_view 0\nscreen\npick recycler_view 0\ntap DialogPositiveButton\nquit\n", service.Url);

            var list = output.After("menu Refund");
            list = list.Substring(0, list.IndexOf("> tap DialogPositiveButton"));
            Assert.DoesNotContain("Caffe Latte", list);
            Assert.Contains("message: Choose what to refund.", output.After("tap DialogPositiveButton"));
        }

        // A line voided in the cart (the Americano) is not offered for refund; the order's other line is.
        [Fact]
        public void AVoidedLineIsNotOfferedForRefund()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "pick recycler_view 0\ntap DoneButton\nmenu Coffee\nscreen\npick recycler_view 1\n" +
                "screen\npick recycler_view 0\ntap CartButton\npick recycler_view 0\nback\ntap Void\nscreen\ntype \"Reason\" spilled\n" +
                "tap DialogPositiveButton\ntap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 50000\ntap DialogPositiveButton\n" +
                "tap DoneButton\nmenu home\npick recycler_view 2\nscreen\npick recycler_view 1\nscreen\nmenu Refund\nscreen\npick recycler_view 0\nscreen\nquit\n", service.Url);

            var list = output.After("menu Refund");
            Assert.Contains("Croissant", list);
            Assert.DoesNotContain("Americano", list);
        }

        // An edited order that was paid (117,700) is due only the difference (a second Croissant: 27,500).
        // An edit that lowers its total (the Croissant removed: 90,200) completes at once and gives the
        // difference back as change.
        [Theory]
        [InlineData("increase_button", "TotalLabel \"¤145,200.00\"", "RemainingLabel \"¤27,500.00\"")]
        [InlineData("decrease_button", "TotalLabel \"¤90,200.00\"", "ChangeLabel \"¤27,500.00\"")]
        public void AnEditedPaidOrderIsDueOrGivesBackOnlyTheDifference(string button, string total, string difference)
        {
            var output = HostRun.Run(ToOrder1001 + "menu \"Edit Order\"\nscreen\npick recycler_view 2\nscreen\npick dialog 0\nscreen\n" +
                "tap " + button + "\ntap DialogPositiveButton\nscreen\ntap MakePaymentButton\nquit\n", service.Url);

            var payment = output.After("tap MakePaymentButton");
            Assert.Contains("TextView #" + total, payment);
            Assert.Contains("TextView #" + difference, payment);
        }

        // Back from Edit Order of a paid order (32,800) leaves it as it was, and the cart holds again the sale open
        // before (two Americanos), not the paid order to be paid again.
        [Fact]
        public void BackFromEditOrderGivesTheCartTheSaleOpenBefore()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 40000\ntap DialogPositiveButton\n" +
                "tap DoneButton\npick recycler_view 0\ntap DoneButton\npick recycler_view 0\ntap DoneButton\nmenu home\npick recycler_view 2\nscreen\n" +
                "pick recycler_view 1\nscreen\nmenu \"Edit Order\"\nscreen\nback\nscreen\nmenu home\nmenu home\npick recycler_view 0\nquit\n", service.Url);

            Assert.Matches("TextView \"Total\"\\s+TextView \"¤32,800.00\"", output.After("back"));
            Assert.Contains("Button #CartButton \"Cart (2) ¤63,600.00\"", output.After("pick recycler_view 0"));
        }

        // A Croissant in the cart (29,500), then order 1001 edited (a second Croissant) and paid: New Sale gives the
        // cart the Croissant sale again, not an empty one.
        [Fact]
        public void NewSaleAfterAPaidEditGivesTheCartTheSaleOpenBefore()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu Coffee\nscreen\npick recycler_view 1\npick recycler_view 0\nmenu home\npick recycler_view 2\n" +
                "screen\npick recycler_view 4\nscreen\nmenu \"Edit Order\"\nscreen\npick recycler_view 2\nscreen\npick dialog 0\nscreen\n" +
                "tap increase_button\ntap DialogPositiveButton\nscreen\ntap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 27500\n" +
                "tap DialogPositiveButton\ntap DoneButton\nquit\n", service.Url);

            Assert.Contains("Button #CartButton \"Cart (1) ¤29,500.00\"", output.After("tap DoneButton"));
        }

        // A sale (Americano, Croissant: 60,300) synced, then two paid edits with no Sync between (a second Americano,
        // then the Croissant removed) and a Sync: the service's order has no Croissant line and the device shows 63,600. On a
        // service of its own, as the sync adds an order there.
        [Fact]
        public void ALineRemovedInASecondPaidEditIsDeletedOnTheService()
        {
            using (var own = new RemoteService())
            {
                const string toOrder = "menu home\npick recycler_view 2\nscreen\npick recycler_view 1\nscreen\nmenu \"Edit Order\"\nscreen\n";
                var output = HostRun.Run(HostRun.ToMainScreen + "pick recycler_view 0\ntap DoneButton\nmenu Coffee\nscreen\npick recycler_view 1\n" +
                    "pick recycler_view 0\ntap CartButton\ntap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 60300\ntap DialogPositiveButton\n" +
                    "tap DoneButton\nmenu home\ntap SyncButton\n" + toOrder + "pick recycler_view 0\nscreen\npick dialog 0\nscreen\ntap increase_button\n" +
                    "tap DialogPositiveButton\nscreen\ntap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 30800\ntap DialogPositiveButton\n" +
                    "tap DoneButton\n" + toOrder + "pick recycler_view 1\nscreen\npick dialog 0\nscreen\ntap decrease_button\ntap DialogPositiveButton\n" +
                    "screen\ntap MakePaymentButton\ntap DoneButton\nmenu home\ntap SyncButton\nmenu home\npick recycler_view 2\nscreen\npick recycler_view 1\n" +
                    "screen\nquit\n", own.Url);

                var id = Regex.Match(own.Get("api/Order?$orderby=CreatedDate%20desc&$top=1"), "\"Id\":\"([^\"]+)\"").Groups[1].Value;
                var lines = own.Get("api/OrderDetail?$filter=OrderId%20eq%20guid'" + id + "'");
                Assert.Contains("\"Title\":\"Americano\"", lines);
                Assert.DoesNotContain("Croissant", lines);
                Assert.Matches("TextView \"Total\"\\s+TextView \"¤63,600.00\"", output.After("pick recycler_view 1"));
            }
        }

        // Print Receipt of a stored order (an Americano with its 2,000 packaging) on a 58 mm network printer,
        // here a listening socket reached through the app's printer service: a row a line, 32 characters wide, and the
        // charges, so that the amounts add up. In the test's own device (no printer connects through the host yet).
        [Fact]
        public async Task TheReceiptHasARowALineAndTheCharges()
        {
            Device.EnsureStarted();
            Container.Current.RegisterInstance(new AppSettings { LocalDatabaseName = "receipt-" + Guid.NewGuid().ToString("N") + ".db3" });
            SynchronizationSetup.EnsureRegistered();
            await Container.Current.Resolve<ILocalDataRepository>().CreateTablesAsync(typeof(Order), typeof(OrderDetail), typeof(OrderProperty), typeof(AdditionalCharge), typeof(ModifierOption), typeof(Promotion));
            var order = new Order { Id = Guid.NewGuid(), OrderNumber = "2001", Status = Order.CompletedStatus, CreatedDate = DateTime.UtcNow };
            var charge = new AdditionalCharge { Id = Guid.NewGuid(), Name = "Packaging", Position = "final", Value = 2000 };
            await LocalStore.InsertAsync(order, charge, new OrderDetail { Id = Guid.NewGuid(), OrderId = order.Id, Title = "Americano", Quantity = 1, UnitPrice = 28000 },
                new OrderProperty { Id = Guid.NewGuid(), OrderId = order.Id, Type = OrderProperty.AdditionalChargeType, Name = "Packaging", AdditionalChargeId = charge.Id });

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var printer = new HardwareDevice { Kind = "printer", Name = "Counter printer", Address = "127.0.0.1", Port = ((IPEndPoint)listener.LocalEndpoint).Port, PaperWidth = 58 };
            await new HardwareSettings { Devices = { printer } }.SaveAsync();
            var connected = Device.Run(() => ServiceProvider.GetService<IPrinterService>().ConnectAsync(printer.ToPeripheralDevice()));
            var socket = await listener.AcceptSocketAsync();
            Assert.True(await connected);

            var detail = new OrderListDetailViewModel();
            Device.Run(() => detail.Navigated(new NavigatedParameter { Data = order }));
            Device.Run(() => detail.ReceiptCommand.Execute(null));
            var received = new byte[4096];
            var text = "";
            while (!text.Contains("Total") && socket.Poll(5000000, System.Net.Sockets.SelectMode.SelectRead))
                text += Encoding.ASCII.GetString(received, 0, socket.Receive(received));
            listener.Stop();

            var rows = text.Split('\n');
            Func<string, string, string> row = (left, right) => left + right.PadLeft(32 - left.Length);
            Assert.Contains(row("1 x Americano", "28,000.00"), rows);
            Assert.Contains(row("Packaging", "2,000.00"), rows);
            Assert.Contains(row("Total", "30,000.00"), rows);
        }

        // A fulfilled line is no longer offered to fulfil.
        [Fact]
        public void AFulfilledLineLeavesTheLinesToFulfil()
        {
            var output = HostRun.Run(ToOrder1001 + "menu Fulfill\nscreen\npick recycler_view 0\ntap DialogPositiveButton\nscreen\nmenu Fulfill\nquit\n", service.Url);

            var again = output.After("menu Fulfill");
            Assert.Contains("fragments: FulfillFragment", again);
            Assert.DoesNotContain("TextView #TextLabel \"Caffe Latte\"", again);
            Assert.Contains("TextView #TextLabel \"Croissant\"", again);
        }

        // A fulfilled line takes its modifier lines with it: the Latte's Oat milk goes up fulfilled too. On a
        // service of its own, as the sync changes order 1001 there.
        [Fact]
        public void AFulfilledLineTakesItsModifierLines()
        {
            using (var own = new RemoteService())
            {
                HostRun.Run(ToOrder1001 + "menu Fulfill\nscreen\npick recycler_view 0\ntap DialogPositiveButton\nscreen\nback\nmenu home\ntap SyncButton\nquit\n", own.Url);

                Assert.Matches("\"Title\":\"Oat milk\",[^}]*\"FulfillmentStatus\":\"fulfilled\"", own.Get("api/OrderDetail"));
            }
        }
    }
}

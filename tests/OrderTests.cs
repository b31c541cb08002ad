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

        // A search emptied shows every order again, and a status filter picked after it is not narrowed by the old text.
        [Fact]
        public void AnEmptiedSearchShowsTheOrdersAgain()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 2\nscreen\nmenu Search\n" +
                "type search_src_text 1002\nscreen\ntype search_src_text \nscreen\nmenu Filter\nscreen\npick recycler_view 1\nquit\n", service.Url);

            var searched = output.After("type search_src_text 1002");
            Assert.DoesNotContain("\"1001\"", searched.Substring(0, searched.IndexOf("> screen")));
            Assert.Contains("TextView #TextLabel \"1001\"", output.After("type search_src_text"));
            Assert.Contains("TextView #TextLabel \"1003\"", output.After("pick recycler_view 1"));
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

        [Fact]
        public void RefundedItemsMakeARefundOrder()
        {
            var output = HostRun.Run(ToOrder1001 + "menu Refund\nscreen\npick recycler_view 0\nscreen\npick recycler_view 0\n" +
                "tap DialogPositiveButton\nscreen\nback\nquit\n", service.Url);

            Assert.Contains("fragments: RefundFragment", output.After("menu Refund"));
            Assert.Contains("TextView #TextLabel \"R1001\"", output.After("back"));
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
    }
}

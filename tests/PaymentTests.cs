using Xunit;

namespace cymeTia.Tests
{
    // Job 13 with the remote service's sync: a cash sale is paid, its status shows, and Sync uploads the order.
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
        }
    }
}

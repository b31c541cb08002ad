using System.Text.RegularExpressions;
using Xunit;

namespace cymeTia.Tests
{
    // Issue 19.6: the shift's figures follow from its activities, on the register and on the service, and a cash sale is
    // recorded with its order number.
    public class ShiftTests : IClassFixture<RemoteService>
    {
        private readonly RemoteService service;

        public ShiftTests(RemoteService service)
        {
            this.service = service;
        }

        [Fact]
        public void ACashSaleIsRecordedInTheShiftWithItsOrderNumber()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap MakePaymentButton\npick recycler_view 0\ntype \"Amount\" 50000\ntap DialogPositiveButton\n" +
                "tap DoneButton\nmenu home\ntap SyncButton\nback\nmenu home\npick recycler_view 3\nscreen\npick recycler_view 0\nquit\n", service.Url);

            Assert.Matches("Expected cash\"\\s+TextView #DetailTextLabel \"¤30,100.00\"", output.After("pick recycler_view 0"));
            Assert.Contains("\"ExpectedCash\":30100.0", service.Get("api/RegisterShift"));
            Assert.Matches("\"Kind\":\"sale\",\"Amount\":30000.0,\"Note\":\"\\d{12}\"", service.Get("api/ShiftActivity"));
        }
    }
}

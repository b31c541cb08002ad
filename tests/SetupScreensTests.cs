using System;
using System.IO;
using Xunit;

namespace cymeTia.Tests
{
    // Screens of the setup and diagnostics that a run reaches only after something came before: a second start of a
    // register that holds its data, the printer's paper width, the device's activation, the logs and the pending lists.
    public class SetupScreensTests : IClassFixture<RemoteService>
    {
        private readonly RemoteService service;

        public SetupScreensTests(RemoteService service)
        {
            this.service = service;
        }

        // Job 3: the second start of a register on its own data loads the saved settings and the local data
        // (LoadSettingActivity) instead of the download, then the users show.
        [Fact]
        public void ASecondStartLoadsTheLocalData()
        {
            var data = Path.Combine(Path.GetTempPath(), "cymeTia-test-" + Guid.NewGuid().ToString("N"));
            HostRun.Run(HostRun.ToMainScreen + "quit\n", service.Url, data);

            var output = HostRun.Run("type PasswordTextField 1234\ntap LoginButton\nquit\n", service.Url, data);

            var after = output.After("tap LoginButton");
            Assert.Contains("activity: ChangeUserActivity   (below: LoadSettingActivity)", after);
            Assert.Contains("TextView #TextLabel \"Ani Wijaya\"", after);
            Assert.DoesNotContain("ImportActivity", output);
        }

        // Job 22: the printer form's type row opens the printer types (PrinterTypeListFragment); the width picked
        // shows on the form and the printer saved is listed.
        [Fact]
        public void ThePrinterTypeIsPickedOnThePrinterForm()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 4\nscreen\npick recycler_view 5\nscreen\n" +
                "tap AddButton\nscreen\npick recycler_view 0\nscreen\npick recycler_view 0\nscreen\ntap ChildNavigationLayout\nscreen\n" +
                "pick recycler_view 1\nscreen\ntype \"Name\" Counter printer\ntype \"Address\" 127.0.0.1\nmenu Save\nquit\n", service.Url);

            var types = output.After("tap ChildNavigationLayout");
            Assert.Contains("fragments: PrinterTypeListFragment", types);
            Assert.Contains("TextView #TextLabel \"80 mm receipt printer\"", types);
            var form = output.After("pick recycler_view 1");
            Assert.Contains("fragments: AddNewPrinterFragment", form);
            Assert.Contains("TextView #ValueText \"80 mm receipt printer\"", form);
            Assert.Contains("TextView #TextLabel \"Counter printer\"", output.After("menu Save"));
        }

        // Job 23: a sync writes its entries to the app's log: the synchronization logs and the logs list them, and a
        // tapped entry opens in full (SynchronizationLogDetailFragment, LogDetailFragment).
        [Fact]
        public void ASyncIsLoggedAndItsEntryOpens()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\ntap SyncButton\nmenu home\npick recycler_view 7\nscreen\n" +
                "pick recycler_view 7\nscreen\npick recycler_view 0\nback\nback\nscreen\npick recycler_view 8\nscreen\npick recycler_view 0\nquit\n", service.Url);

            var syncLogs = output.After("pick recycler_view 7");
            Assert.Contains("fragments: SynchronizationLogsDiagnosticFragment", syncLogs);
            Assert.Contains("Synchronization done, fetched entities: ", syncLogs);
            int firstPick = output.IndexOf("> pick recycler_view 0", output.IndexOf("> pick recycler_view 7"));
            var syncDetail = output.Substring(firstPick, output.IndexOf("> back", firstPick) - firstPick);
            Assert.Contains("fragments: SynchronizationLogDetailFragment", syncDetail);
            Assert.Contains("Synchronization done", syncDetail);
            var detail = output.After("pick recycler_view 0");
            Assert.Contains("fragments: LogDetailFragment", detail);
            Assert.Contains("Info Intersoft.AppFramework.Services.SynchronizationService", detail);
        }

        // Job 24: an order voided before the next upload waits among the pending changes: Diagnostic > Voided Orders
        // lists it and its records open (VoidOrderDetailPendingChangesListFragment).
        [Fact]
        public void AnOrderVoidedBeforeTheUploadIsListed()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 2\nscreen\npick recycler_view 4\nscreen\n" +
                "menu Refund\nscreen\npick recycler_view 2\nscreen\ntype \"Reason\" wrong order\ntap DialogPositiveButton\nscreen\n" +
                "menu home\nmenu home\npick recycler_view 7\nscreen\npick recycler_view 3\nscreen\npick recycler_view 0\nquit\n", service.Url);

            var voided = output.After("pick recycler_view 3");
            Assert.Contains("fragments: VoidInvalidPendingChangesFragment", voided);
            Assert.Contains("TextView #TextLabel \"Order\"", voided);
            var records = output.After("pick recycler_view 0");
            Assert.Contains("fragments: VoidOrderDetailPendingChangesListFragment", records);
            Assert.Contains("TextView #TextLabel \"Order 5c000000-0000-4000-8000-000000000001\"", records);
        }
    }
}

using Xunit;

namespace cymeTia.Tests
{
    // Faults seen in earlier runs, each run again from the start: the diagnostics' check items, signing out, going
    // back from a diagnostic screen, a voided cart line, amounts in lists, and the host's report of a menu item.
    public class FaultTests : IClassFixture<RemoteService>
    {
        private const string ToDiagnostic = HostRun.ToMainScreen + "menu home\npick recycler_view 7\nscreen\n";
        private readonly RemoteService service;

        public FaultTests(RemoteService service)
        {
            this.service = service;
        }

        // The check items of the shared toolbar are kept (checked again when the screen is opened again) and the sync
        // status then shows on a synchronization.
        [Fact]
        public void TheDiagnosticCheckItemsAreKeptAndTheSyncStatusShows()
        {
            var output = HostRun.Run(ToDiagnostic + "pick recycler_view 5\nscreen\nmenu \"Show Sync Status\"\nback\nscreen\n" +
                "pick recycler_view 5\nscreen\nmenu Synchronize\nscreen\nback\nscreen\npick recycler_view 8\nscreen\n" +
                "menu \"Enable Debug Info\"\nback\nscreen\npick recycler_view 8\nquit\n", service.Url);

            Assert.Contains("\"Show Sync Status\" [x]", output.After("pick recycler_view 5"));
            Assert.Contains("toast: Data Synchronization", output.After("menu Synchronize"));
            Assert.Contains("\"Enable Debug Info\" [x]", output.After("pick recycler_view 8"));
        }

        [Fact]
        public void AfterSignOutBackLeavesTheApp()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 8\nscreen\nback\nquit\n", service.Url);

            Assert.Contains("activity: HomeActivity", output.After("pick recycler_view 8"));
            Assert.Contains("(the app has no activity left on the screen)", output.After("back"));
        }

        // The data of the session signed out of is loaded again on the next sign-in, without a hang.
        [Fact]
        public void AfterSignOutTheNextSignInShowsTheUsers()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 8\ntype PasswordTextField 1234\ntap LoginButton\n" +
                "screen\nquit\n", service.Url);

            Assert.Contains("TextView #TextLabel \"Ani Wijaya\"", output.After("tap LoginButton"));
        }

        // Signing out while another user's account is still stored (budi's, of the run before) shows the
        // sign-in screen at once, and budi then signs in.
        [Fact]
        public void SignOutWithAnotherUsersAccountStoredShowsTheSignIn()
        {
            var data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cymeTia-test-" + System.Guid.NewGuid().ToString("N"));
            const string SignOutToBudi = "menu home\npick recycler_view 8\nscreen\ntype UsernameTextField budi\ntype PasswordTextField 5678\n" +
                "tap LoginButton\nscreen\nquit\n";
            HostRun.Run(HostRun.ToMainScreen + SignOutToBudi, service.Url, data);
            var output = HostRun.Run("type UsernameTextField ani\ntype PasswordTextField 1234\ntap LoginButton\npick recycler_view 0\n" +
                "tap Button1\ntap Button2\ntap Button3\ntap Button4\n" + SignOutToBudi, service.Url, data);

            Assert.Contains("activity: HomeActivity", output.After("pick recycler_view 8"));
            Assert.Contains("activity: ChangeUserActivity", output.After("tap LoginButton"));
        }

        [Fact]
        public void BackFromPendingChangesReturnsToTheDiagnostics()
        {
            var output = HostRun.Run(ToDiagnostic + "pick recycler_view 0\nscreen\nback\nquit\n", service.Url);

            Assert.Contains("activity: PendingChangesActivity", output.After("pick recycler_view 0"));
            Assert.Contains("fragments: DiagnosticFragment", output.After("back"));
        }

        [Fact]
        public void AVoidedCartLineAddsNothing()
        {
            var output = HostRun.Run(HostRun.ToCart + "pick recycler_view 0\nback\ntap Void\nscreen\ntype \"Reason\" spilled\n" +
                "tap DialogPositiveButton\nquit\n", service.Url);

            var cart = output.After("tap DialogPositiveButton");
            Assert.Contains("TextView #totalPriceLabel_textview \"¤0.00\"", cart);
            Assert.DoesNotContain("¤28,000.00", cart);
        }

        // The Americano's modifiers (shown when it is picked) and a partial cash payment on the payment screen.
        [Fact]
        public void ModifierPricesAndPaymentsShowAsMoney()
        {
            var output = HostRun.Run(HostRun.ToCart + "tap MakePaymentButton\nscreen\npick recycler_view 0\nscreen\n" +
                "type \"Amount\" 10000\ntap DialogPositiveButton\nquit\n", service.Url);

            Assert.Contains("TextView #DetailTextLabel \"¤8,000.00\"", output);
            Assert.Contains("TextView #DetailTextLabel \"¤10,000.00\"", output.After("tap DialogPositiveButton"));
        }

        // The cart's up button closes it: the host does not call that unhandled.
        [Fact]
        public void AnUpButtonThatClosesTheCartIsNotReportedUnhandled()
        {
            var output = HostRun.Run(HostRun.ToCart + "menu home\nquit\n", service.Url);

            var closed = output.After("menu home");
            Assert.Contains("activity: MainDrawerActivity", closed);
            Assert.DoesNotContain("nothing handled it", closed);
        }
    }
}

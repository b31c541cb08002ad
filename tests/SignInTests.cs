using Xunit;

namespace cymeTia.Tests
{
    // Job 1: sign in to the store, on the sign-in screen the start shows, against the remote service stand-in.
    public class SignInTests : IClassFixture<RemoteService>
    {
        private const string Fields = "type edtStoreId demo\ntype UsernameTextField ani\n";
        private readonly RemoteService service;

        public SignInTests(RemoteService service)
        {
            this.service = service;
        }

        [Fact]
        public void AUserOfTheStoreSignsInAndTheDataDownloadStarts()
        {
            var output = HostRun.Run(Fields + "type PasswordTextField 1234\ntap LoginButton\nquit\n", service.Url);

            Assert.Contains("ImportActivity", output.Substring(output.IndexOf("> tap LoginButton")));
            Assert.DoesNotContain("FATAL EXCEPTION", output);
        }

        // Job 3: the data download fills the local database; the first start asks for the outlet, then the users of
        // the store show to pick from.
        [Fact]
        public void TheDownloadedOutletAndUsersShowToPickFrom()
        {
            var output = HostRun.Run(Fields + "type PasswordTextField 1234\ntap LoginButton\npick recycler_view 0\nquit\n", service.Url);

            var outlets = output.After("tap LoginButton");
            Assert.Contains("fragments: OutletListFragment", outlets);
            Assert.Contains("TextView #TextLabel \"Demo Coffee Central\"", outlets);
            var after = output.After("pick recycler_view 0");
            Assert.Contains("activity: ChangeUserActivity", after);
            Assert.Contains("TextView #TextLabel \"Ani Wijaya\"", after);
            Assert.Contains("TextView #TextLabel \"Budi Santoso\"", after);
        }

        // Job 3: back on the outlet list leaves the register without its outlet: it does not go on to the users.
        [Fact]
        public void BackOnTheOutletListDoesNotGoOnToTheUsers()
        {
            var output = HostRun.Run(Fields + "type PasswordTextField 1234\ntap LoginButton\nback\nscreen\nquit\n", service.Url);

            var after = output.After("back");
            Assert.Contains("activity: ImportActivity", after);
            Assert.DoesNotContain("ChangeUserActivity", after);
        }

        // Job 4: the cashier picks themself and enters their PIN; with no shift open the register shows closed.
        [Fact]
        public void APickedUserSignsInWithTheirPin()
        {
            var output = HostRun.Run(Fields + "type PasswordTextField 1234\ntap LoginButton\npick recycler_view 0\npick recycler_view 0\n" +
                "tap Button1\ntap Button2\ntap Button3\ntap Button4\nquit\n", service.Url);

            Assert.Contains("TextView #TextLabel \"Enter the PIN of Ani Wijaya\"", output);
            Assert.Contains("activity: RegisterClosedActivity", output.Substring(output.IndexOf("> tap Button4")));
            Assert.DoesNotContain("FATAL EXCEPTION", output);
        }

        // Job 20 then 6: the cashier opens a shift with the cash counted; the main screen lists the downloaded products.
        [Fact]
        public void OpeningAShiftShowsTheDownloadedProducts()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "quit\n", service.Url);
            var after = output.Substring(output.IndexOf("> tap DialogPositiveButton"));

            Assert.Contains("activity: MainDrawerActivity", after);
            Assert.Contains("ProductListFragment", after);
            Assert.Contains("\"Americano\"", after);
        }

        // Job 4: another cashier takes over from the side menu's Change User; the main screen comes back with them.
        [Fact]
        public void ChangingTheUserReturnsToTheMainScreenWithTheNewCashier()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 5\nscreen\npick recycler_view 1\nscreen\n" +
                "tap Button5\ntap Button6\ntap Button7\ntap Button8\nmenu home\npick recycler_view 4\nscreen\npick recycler_view 7\nquit\n", service.Url);

            Assert.Contains("activity: MainDrawerActivity", output.After("tap Button8"));
            var about = output.After("pick recycler_view 7");
            Assert.Contains("fragments: NavigationListFragment, AboutFragment", about);
            Assert.Contains("TextView \"Budi Santoso\"", about);
        }

        [Fact]
        public void AWrongPinIsRefusedWithTheAppsMessage()
        {
            var output = HostRun.Run(Fields + "type PasswordTextField 9999\ntap LoginButton\nquit\n", service.Url);

            Assert.Contains("message: The store id, user name or password is not correct.", output);
            Assert.DoesNotContain("ImportActivity", output);
        }
    }

    // Its own remote service: a changed PIN must not reach the other sign-in tests' store.
    public class ChangePinTests : IClassFixture<RemoteService>
    {
        private readonly RemoteService service;

        public ChangePinTests(RemoteService service)
        {
            this.service = service;
        }

        // Job 4: the cashier changes their PIN (current, new, new again); the old one no longer signs in.
        [Fact]
        public void AChangedPinReplacesTheOldOne()
        {
            const string OldPin = "tap Button1\ntap Button2\ntap Button3\ntap Button4\n", NewPin = "tap Button4\ntap Button3\ntap Button2\ntap Button1\n";
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 6\nscreen\n" + OldPin + NewPin + NewPin +
                "screen\nmenu home\npick recycler_view 5\nscreen\npick recycler_view 0\nscreen\n" + OldPin + "screen\nquit\n", service.Url);

            Assert.Contains("fragments: ChangeUserPinFragment", output);
            var signIn = output.After("pick recycler_view 0");
            Assert.Contains("message: The PIN is not correct.", signIn);
        }
    }
}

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

        [Fact]
        public void AWrongPinIsRefusedWithTheAppsMessage()
        {
            var output = HostRun.Run(Fields + "type PasswordTextField 9999\ntap LoginButton\nquit\n", service.Url);

            Assert.Contains("message: The store id, user name or password is not correct.", output);
            Assert.DoesNotContain("ImportActivity", output);
        }
    }
}

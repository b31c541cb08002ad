using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Xunit;

namespace cymeTia.Tests
{
    // Push messages. After sign-in the register registers with Google's messaging (the stand-in) and the
    // token it gets is registered with the remote service for the signed-in user; a message reaches the app.
    public class PushTests : IClassFixture<RemoteService>
    {
        private const string SignIn = "type edtStoreId demo\ntype UsernameTextField ani\ntype PasswordTextField 1234\ntap LoginButton\n";
        private readonly RemoteService service;

        public PushTests(RemoteService service)
        {
            this.service = service;
        }

        [Fact]
        public void AfterSignInTheServiceListsTheTokenForTheUserAndASyncCarriesIt()
        {
            var data = Path.Combine(Path.GetTempPath(), "cymeTia-test-" + Guid.NewGuid().ToString("N"));
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\ntap SyncButton\nquit\n", service.Url, data);

            Assert.DoesNotContain("FATAL EXCEPTION", output);
            var token = File.ReadAllText(Path.Combine(data, "gsf", "registration_ids")).Trim().Split('=', 2)[1];
            // ani's user id (her employee record)
            var devices = JsonNode.Parse(service.Get("api/push/Devices?UserId=20000000-0000-4000-8000-000000000001")).AsArray();
            var device = devices.Single(d => (string)d["Token"] == token);
            Assert.NotNull(device["LastSyncDate"]);
        }

        [Fact]
        public void AMessageShowsOnTheScreenOrAsANotificationInTheBackground()
        {
            var output = HostRun.Run(SignIn + "push title=\"Order 17\" message=\"Table 4 is waiting\"\ntap button1\nhome\n" +
                "push title=Stock message=\"Milk is low\"\nquit\n", service.Url);

            var shown = output.After("push title=\"Order 17\"");
            Assert.Contains("dialog: AlertDialog \"Order 17\"\n  message: Table 4 is waiting", shown.Substring(0, shown.IndexOf("> tap button1")));
            Assert.DoesNotContain("notification", shown.Substring(0, shown.IndexOf("> home")));
            Assert.Contains("notification 1: Stock Milk is low", output.After("push title=Stock"));
        }
    }
}

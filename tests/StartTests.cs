using Xunit;

namespace cymeTia.Tests
{
    public class StartTests
    {
        // The program's start, as the host runs it: AndroidApp, LaunchActivity (StartActivity's initializers, the
        // licence check, the app service's OnStart) and the navigation to the root view: the sign-in screen.
        [Fact]
        public void StartReachesTheSignInScreen()
        {
            var output = HostRun.Run("screen\nquit\n");

            Assert.Contains("HomeActivity", output);
            Assert.Contains("Evaluation Mode", output);
            Assert.DoesNotContain("FATAL EXCEPTION", output);
        }
    }
}

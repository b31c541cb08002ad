using Xunit;

namespace cymeTia.Tests
{
    // A settings page saved inside a screen returns to that screen's list: on a phone, Diagnostic > Settings (a page pushed
    // inside the Diagnostic screen, opened modally) goes back to the Diagnostic list; on a tablet, a page beside its list in
    // a split (Settings, Diagnostic) stays beside it.
    public class ModalSaveTests : IClassFixture<RemoteService>
    {
        private readonly RemoteService service;

        public ModalSaveTests(RemoteService service)
        {
            this.service = service;
        }

        [Fact]
        public void DiagnosticSettingsSavedReturnToTheDiagnosticList()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 7\npick recycler_view 11\n" +
                "tap \"Log debug information\"\nmenu Save\nscreen\npick recycler_view 11\nquit\n", service.Url);

            var saved = output.After("menu Save");
            Assert.Contains("activity: DiagnosticActivity   (below: MainDrawerActivity)\nfragments: DiagnosticFragment\n", saved);
            Assert.Matches(@"""Log debug information""\s+LinearLayout #EditorContainer\s+Switch #Switch \[x\]", output.After("pick recycler_view 11"));
        }

        [Fact]
        public void ATabletSettingsPageSavedStaysBesideTheSettings()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 4\npick recycler_view 1\nmenu Save\nquit\n",
                service.Url, device: "tablet");

            Assert.Contains("fragments: NavigationListFragment, SettingsMasterDetailFragment [SettingsListFragment, PaymentSettingsFragment]",
                output.After("menu Save"));
        }

        [Fact]
        public void ATabletDiagnosticSettingsSavedStayBesideTheDiagnostics()
        {
            var output = HostRun.Run(HostRun.ToMainScreen + "menu home\npick recycler_view 7\npick recycler_view 11\n" +
                "tap \"Log debug information\"\nmenu Save\nquit\n", service.Url, device: "tablet");

            var saved = output.After("menu Save");
            Assert.Contains("activity: DiagnosticActivity   (below: MainDrawerActivity)", saved);
            Assert.Contains("DiagnosticMasterDetailFragment [DiagnosticFragment, DiagnosticGeneralSettingsFragment]", saved);
        }
    }
}

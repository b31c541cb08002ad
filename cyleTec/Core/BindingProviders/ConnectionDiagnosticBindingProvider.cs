using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the connection checks (ConnectionDiagnosticFragment) to ConnectionDiagnosticViewModel:
    /// the result text and the start, pause, clear and filter buttons.
    /// </summary>
    public class ConnectionDiagnosticBindingProvider : BindingProvider
    {
        public ConnectionDiagnosticBindingProvider()
        {
            AddBinding("ResultText", BindableProperties.TextProperty, "Result");
            AddBinding("StartButton", BindableProperties.CommandProperty, "StartCommand");
            AddBinding("PauseButton", BindableProperties.CommandProperty, "PauseCommand");
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
            AddBinding("FilterButton", BindableProperties.CommandProperty, "FilterCommand");
        }
    }
}

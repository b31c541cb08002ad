using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// An entry of the diagnostics menu: its name (the diagnostic lists show rows by name) and the
    /// screen it opens.
    /// </summary>
    public class DiagnosticItem : NavigationItem
    {
        public DiagnosticItem(string title, NavigationTarget target)
            : base(title, target)
        {
        }

        public string Name
        {
            get { return this.Title; }
        }

        public override string ToString()
        {
            return this.Title;
        }
    }
}
